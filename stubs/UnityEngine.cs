// Stand-in for the Unity engine, which is not rebuilt: only the members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class ScriptableObject
    {
    }

    public class SerializeField : Attribute
    {
    }

    public class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static string version;
        public static string persistentDataPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Game")).FullName;
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> _ints = new Dictionary<string, int>();

        public static bool HasKey(string key)
        {
            return _ints.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return _ints[key];
        }

        public static void SetInt(string key, int value)
        {
            _ints[key] = value;
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    // The sign-in service is not rebuilt: signed out until the caller sets it.
    public static class Social
    {
        public static LocalUser localUser = new LocalUser();
    }

    public class LocalUser
    {
        public bool authenticated;
    }
}
