// Stands in for the Unity engine: only the members the Soldevio scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get
            {
                return null;
            }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public void Reset()
        {
        }
    }

    public static class Application
    {
        /// <summary>
        /// The working directory here; Unity gives a per-app writable folder.
        /// </summary>
        public static readonly string persistentDataPath = Environment.CurrentDirectory;
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Memory only here; Unity saves these across runs.
        /// </summary>
        private static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }
}
