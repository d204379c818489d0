// Stand-in for the Unity engine's UI: Text and Image, with only the members that the game's scripts
// call. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
        public float lineSpacing = 1f;
    }

    public class Image : Behaviour
    {
        public float fillAmount = 1f;
    }
}
