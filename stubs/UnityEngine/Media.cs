// Stand-in for the Unity engine: animation, sound and the 2D collider, with only the members that
// the game's scripts call. Nothing is drawn or heard; each keeps what it was asked to play.
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Plays the states of its controller, named in states by the scene.
    /// </summary>
    public class Animator : Behaviour
    {
        public string[] states = new string[0];

        /// <summary>
        /// The state last played, or null while none was found.
        /// </summary>
        public string playingState;

        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            playingState = states.FirstOrDefault(state => StringToHash(state) == stateNameHash);
        }

        /// <summary>
        /// The same number for the same name in every run (FNV-1a over the UTF-16 code units).
        /// </summary>
        public static int StringToHash(string name)
        {
            uint hash = 2166136261;
            foreach (char c in name)
            {
                hash = (hash ^ c) * 16777619;
            }
            return (int)hash;
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    /// <summary>
    /// The tap area of an object: Engine.Tap reaches the object only while this is enabled.
    /// </summary>
    public class Collider2D : Behaviour
    {
    }
}
