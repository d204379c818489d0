// Stand-in for the Unity engine: saved settings, the data folder and the log, with only the members
// that the game's scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Settings saved between runs. The stand-in keeps them in memory for the run, as the engine
    /// would write them out when the game quits.
    /// </summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        /// <summary>
        /// The keys set so far, for the example to show.
        /// </summary>
        public static IEnumerable<string> keys
        {
            get { return values.Keys; }
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }

        /// <summary>
        /// Nothing to write: the stand-in keeps every value it was given.
        /// </summary>
        public static void Save()
        {
        }
    }

    public static class Application
    {
        private static string dataPath = Path.Combine(Path.GetTempPath(), "persistentData-" + Environment.ProcessId);

        /// <summary>
        /// The folder where the game stores its own files, made when first asked for. It is new
        /// for each process; the example and the tests may point it elsewhere.
        /// </summary>
        public static string persistentDataPath
        {
            get { return Directory.CreateDirectory(dataPath).FullName; }
            set { dataPath = value; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
