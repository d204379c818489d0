// Stand-in for the Unity engine's player loop. It keeps the running scene, calls the scripts'
// messages as the engine does, resumes coroutines in simulated time and passes on the player's
// taps. It is the small public way for the example and the tests to run a scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// Runs the scene frame by frame in simulated time.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Simulated seconds from one frame to the next.
        /// </summary>
        private const float FrameTime = 1f / 30f;

        internal static readonly List<GameObject> objects = new List<GameObject>();

        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static int frame;

        // Simulated seconds since the scene was reset.
        private static float time;

        /// <summary>
        /// Drops the scene, its coroutines, the saved PlayerPrefs and the scene asked for, and sets
        /// the clock back to 0.
        /// </summary>
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            PlayerPrefs.values.Clear();
            SceneManager.requestedScene = null;
            time = 0f;
            frame = 0;
        }

        /// <summary>
        /// One frame: Start for each enabled script that has not started, then every coroutine
        /// whose wait is over and that has not run in this frame. A coroutine stops once its object
        /// is inactive.
        /// </summary>
        public static void Step()
        {
            time += FrameTime;
            frame++;
            foreach (GameObject gameObject in objects.ToList().Where(o => o.activeInHierarchy))
            {
                foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToList())
                {
                    if (script.awake && script.enabled && !script.started && gameObject.activeInHierarchy)
                    {
                        script.started = true;
                        Send(script, "Start");
                    }
                }
            }
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (!coroutine.owner.gameObject.activeInHierarchy)
                {
                    coroutines.Remove(coroutine);
                }
                else if (coroutine.frame < frame && time >= coroutine.resumeAt)
                {
                    Resume(coroutine);
                }
            }
        }

        /// <summary>
        /// Runs frames until that many simulated seconds have passed.
        /// </summary>
        public static void Run(float seconds)
        {
            float end = time + seconds;
            while (time < end)
            {
                Step();
            }
        }

        /// <summary>
        /// The player taps the object: its scripts get OnMouseDown, but only while it is active and
        /// its Collider2D is enabled.
        /// </summary>
        public static void Tap(GameObject target)
        {
            Collider2D collider = target.GetComponent<Collider2D>();
            if (collider != null && collider.enabled && target.activeInHierarchy)
            {
                foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
                {
                    Send(script, "OnMouseDown");
                }
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        /// <summary>
        /// Wakes each script of the object, then of its active children, that has never been awake.
        /// </summary>
        internal static void Awaken(GameObject gameObject)
        {
            foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (!script.awake)
                {
                    script.awake = true;
                    Send(script, "Awake");
                }
            }
            ForEachActiveChild(gameObject, Awaken);
        }

        /// <summary>
        /// OnDisable for each enabled, awake script of the object and of its active children.
        /// </summary>
        internal static void Disable(GameObject gameObject)
        {
            foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (script.awake && script.enabled)
                {
                    Send(script, "OnDisable");
                }
            }
            ForEachActiveChild(gameObject, Disable);
        }

        private static void ForEachActiveChild(GameObject gameObject, Action<GameObject> action)
        {
            for (int i = 0; i < gameObject.transform.childCount; i++)
            {
                GameObject child = gameObject.transform.GetChild(i).gameObject;
                if (child.activeSelf)
                {
                    action(child);
                }
            }
        }

        /// <summary>
        /// Moves the coroutine on to its next yield and works out when it resumes: WaitForSeconds
        /// after that much simulated time, anything else on the next frame.
        /// </summary>
        private static void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutines.Remove(coroutine);
                return;
            }
            coroutine.frame = frame;
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.resumeAt = time + (wait != null ? wait.seconds : 0f);
        }

        /// <summary>
        /// Calls the script's message method, public or not, the way the engine does; a script
        /// without it is left alone. Exceptions reach the caller as they are.
        /// </summary>
        private static void Send(MonoBehaviour script, string message)
        {
            for (Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }

        private class Coroutine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public float resumeAt;
            public int frame;
        }
    }
}
