// A plain stand-in of the Unity engine, not the engine itself: it holds only what the scripts in
// src/ call, and what the example and the tests need to see a result. It has no frame loop.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Frames passed so far: each yield of a coroutine stands for one.
        internal static int frames;

        // Runs the routine to its end at once.
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
                frames++;
            }
        }

        // Calls the named method of this component, a private one too, as the engine calls Start
        // and a button's handler.
        public void SendMessage(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                Console.Error.WriteLine($"SendMessage {methodName} has no receiver on {GetType().Name}");
                return;
            }
            object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
            method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }

    public class GameObject
    {
        public string name;

        public GameObject(string name)
        {
            this.name = name;
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Camera
    {
        public bool enabled = true;
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return Math.Clamp(value, 0f, 1f);
        }

        // The lower bound is checked first, so with max below min the result is max.
        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }

    public static class Application
    {
        public static event Action quitting;

        // The system's URL handler: the URL goes to the standard output.
        public static void OpenURL(string url)
        {
            Console.WriteLine(url);
        }

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index)
        {
            level = index;
        }

        public static int GetQualityLevel()
        {
            return level;
        }
    }
}
