// Stand-in for the Unity engine: the value types, Mathf and what a coroutine yields, with only the
// members that the game's scripts call.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return System.Math.Abs(f);
        }
    }

    /// <summary>
    /// Yielded by a coroutine to resume once that many simulated seconds have passed.
    /// </summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Yielded by a coroutine while an operation runs. The stand-in's operations finish before
    /// they are handed back, so the coroutine resumes on the next frame.
    /// </summary>
    public class AsyncOperation
    {
    }
}
