// Stand-in for Unity's scene management: the host registers a builder for each scene name; loads and
// unloads are queued and done at the end of the frame, as in Unity. A single load replaces every
// loaded scene, an additive one goes on top; objects marked DontDestroyOnLoad stay.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal int handle;
        internal string mName;
        public string name => mName;

        public GameObject[] GetRootGameObjects()
        {
            int h = handle;
            return Runtime.sObjects.FindAll(g => !g.mDestroyed && g.transform.parent == null && g.mScene == h).ToArray();
        }
    }

    public static class SceneManager
    {
        internal const int PersistentHandle = -1;
        static readonly Dictionary<string, Action> sBuilders = new Dictionary<string, Action>();
        static readonly List<Scene> sLoaded = new List<Scene>();
        static readonly List<(string name, LoadSceneMode mode, bool unload)> sRequests = new List<(string, LoadSceneMode, bool)>();
        static int sNextHandle;

        internal static void Reset()
        {
            sBuilders.Clear();
            sLoaded.Clear();
            sRequests.Clear();
            sNextHandle = 0;
        }

        /// <summary>Registers how the scene of that name is built.</summary>
        public static void AddScene(string name, Action build) => sBuilders[name] = build;

        public static int sceneCount => sLoaded.Count;

        public static Scene GetSceneAt(int index) => sLoaded[index];

        internal static int ActiveHandle => sLoaded.Count > 0 ? sLoaded[0].handle : 0;

        internal static Scene SceneOf(int handle)
        {
            if (handle == PersistentHandle) return new Scene { handle = handle, mName = "DontDestroyOnLoad" };
            return sLoaded.Find(s => s.handle == handle);
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode) => sRequests.Add((sceneName, mode, false));

        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            sRequests.Add((sceneName, LoadSceneMode.Additive, true));
            // The operation handed back is empty, and the unload happens in ProcessRequests
            // whatever the caller does with it, whereas Unity's AsyncOperation reports progress
            // and isDone.
            return new AsyncOperation();
        }

        public static void MoveGameObjectToScene(GameObject go, Scene scene) => Runtime.Root(go).mScene = scene.handle;

        internal static void ProcessRequests()
        {
            while (sRequests.Count > 0)
            {
                var request = sRequests[0];
                sRequests.RemoveAt(0);
                if (request.unload)
                {
                    int index = sLoaded.FindIndex(s => s.name == request.name);
                    if (index >= 0) sLoaded.RemoveAt(index);
                }
                else
                {
                    if (request.mode == LoadSceneMode.Single) sLoaded.Clear();
                    Load(request.name);
                }
                Runtime.DestroyScene(h => h != PersistentHandle && !sLoaded.Exists(s => s.handle == h));
            }
        }

        static void Load(string name)
        {
            if (!sBuilders.TryGetValue(name, out Action build))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            Scene scene = new Scene { handle = ++sNextHandle, mName = name };
            sLoaded.Add(scene);
            Runtime.Build(scene.handle, build);
        }
    }
}
