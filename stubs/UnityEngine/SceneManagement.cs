// A plain stand-in of the Unity engine, not the engine itself: no scene is really loaded, loading
// one only makes it the active scene.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name, int buildIndex)
        {
            this.name = name;
            this.buildIndex = buildIndex;
        }

        public string name { get; }

        // -1 for a scene loaded by name: the stand-in has no build settings.
        public int buildIndex { get; }
    }

    public static class SceneManager
    {
        static Scene active = new Scene("", -1);

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            active = new Scene(sceneName, -1);
        }

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            return new AsyncOperation(() => active = new Scene("", sceneBuildIndex));
        }
    }
}

namespace UnityEngine
{
    // A load that takes Steps frames, reporting at most 0.9 until the scene activates.
    public class AsyncOperation
    {
        const int Steps = 4;

        readonly int startFrame = MonoBehaviour.frames;
        readonly Action activate;

        internal AsyncOperation(Action activate)
        {
            this.activate = activate;
        }

        int FramesPassed => MonoBehaviour.frames - startFrame;

        public float progress => 0.9f * Math.Min(FramesPassed, Steps) / Steps;

        public bool isDone
        {
            get
            {
                if (FramesPassed <= Steps)
                {
                    return false;
                }
                activate();
                return true;
            }
        }
    }
}
