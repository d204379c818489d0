using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    private static LevelScene StartLevel(int level)
    {
        Game.New();
        LevelScene scene = LevelScene.Build(level, Game.Objects(level), null);
        // A single step starts the level, which makes slot 0 clickable.
        Engine.Step();
        return scene;
    }

    private static int[] ClickableSlots(LevelScene scene)
    {
        return Enumerable.Range(0, scene.HiddenObjects.Count).Where(slot => LevelScene.IsClickable(scene.HiddenObjects[slot])).ToArray();
    }

    [Fact]
    public void ALevelStartsWithTheFirstWordAndOnlyThatObjectClickable()
    {
        LevelScene scene = StartLevel(4);

        // Reads private fields of the scene script by reflection.
        object FieldOfScene(string name) => typeof(LevelXGameXBaseClass).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(scene.sceneScript);
        Assert.Equal(Enums.WorldLevels.LEVEL_4, FieldOfScene("level"));
        Assert.Equal(Enums.WorldLevels.LEVEL_4_TA, FieldOfScene("levelTA"));
        Assert.Equal("Round Gift Box", scene.HiddenObjects[(int)Enums.Level4Objects.RoundGiftBox].GetComponent<HiddenObject>().translatedWord);
        Assert.Equal("Chain", scene.objectToFind.text);
        // At the start only slot 0 is clickable.
        Assert.Equal(new[] { 0 }, ClickableSlots(scene));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    [InlineData(10)]
    public void EachTapFindsTheObjectAndMakesTheNextSlotClickable(int level)
    {
        LevelScene scene = StartLevel(level);

        // The objects are named in slot order, so each switch case must enable the next slot.
        for (int slot = 0; slot < scene.HiddenObjects.Count; slot++)
        {
            GameObject hiddenObject = scene.HiddenObjects[slot];
            // The check that the word equals the object's name is made only for levels 1 to 8.
            if (level <= 8)
            {
                Assert.Equal(hiddenObject.name, hiddenObject.GetComponent<HiddenObject>().translatedWord);
                Assert.Equal(hiddenObject.name, scene.objectToFind.text);
            }
            // Exactly one slot is clickable at a time, and it is the slot being found.
            Assert.Equal(new[] { slot }, ClickableSlots(scene));
            Engine.Tap(hiddenObject);
            // A step after the tap lets the found object be hidden.
            Engine.Step();
            Assert.False(hiddenObject.activeSelf);
        }
        // When every object has been found, nothing is clickable and the word is empty.
        Assert.Empty(ClickableSlots(scene));
        Assert.Equal("", scene.objectToFind.text);
    }

    [Fact]
    public void AnUnknownNameIsDroppedAndAnEmptyQueueEnablesNothing()
    {
        // Built but not started, so no object is clickable yet.
        Game.New();
        LevelScene scene = LevelScene.Build(9, Game.Objects(9), null);
        // Each EnableCollider call takes one entry, in order, and makes that entry's slot
        // clickable.
        scene.controller.hiddenObjectsDictionary = new Dictionary<string, int> { { "Clock", 1 }, { "No Such Object", 5 }, { "Hat", 3 } };

        scene.controller.EnableCollider();
        Assert.Equal(new[] { 1 }, ClickableSlots(scene));
        // The unknown name is removed without enabling anything, and slot 1 stays clickable.
        scene.controller.EnableCollider();
        Assert.Equal(new[] { 1 }, ClickableSlots(scene));
        Assert.Single(scene.controller.hiddenObjectsDictionary);
        scene.controller.EnableCollider();
        Assert.Equal(new[] { 1, 3 }, ClickableSlots(scene));

        // With the dictionary empty, the call enables nothing and does not throw.
        scene.controller.EnableCollider();
        Assert.Equal(new[] { 1, 3 }, ClickableSlots(scene));

        // A tap on an object that is not clickable finds nothing.
        Engine.Tap(scene.HiddenObjects[2]);
        Assert.True(scene.HiddenObjects[2].activeSelf);
    }
}
