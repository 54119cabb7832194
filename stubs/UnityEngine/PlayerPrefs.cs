// A plain stand-in of the Unity engine, not the engine itself: ints by key, kept in a text file of
// "key=value" lines, read and written on each call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

        static Dictionary<string, int> Read()
        {
            if (!File.Exists(FilePath))
            {
                return new Dictionary<string, int>();
            }
            return File.ReadLines(FilePath).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]));
        }

        // 0 for a key never saved.
        public static int GetInt(string key)
        {
            return Read().GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            File.WriteAllLines(FilePath, values.Select(pair => $"{pair.Key}={pair.Value}"));
        }
    }
}
