// Stand-in for UnityEngine.SceneManagement: one scene at a time; loading a scene destroys the objects not kept by DontDestroyOnLoad.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        internal string m_Name;
        internal int m_BuildIndex;

        public string name { get { return m_Name ?? ""; } set { m_Name = value; } }
        public string path { get { return "Assets/Scenes/" + name + ".unity"; } }
        public int buildIndex { get { return m_BuildIndex; } }
        public bool isLoaded { get { return m_Name != null; } }
        public GameObject[] GetRootGameObjects() { return FrameLoop.SceneRoots().ToArray(); }
        public void GetRootGameObjects(List<GameObject> rootGameObjects) { rootGameObjects.Clear(); rootGameObjects.AddRange(FrameLoop.SceneRoots()); }
        public override int GetHashCode() { return name.GetHashCode(); }
        public override bool Equals(object other) { return other is Scene s && s.name == name; }
        public static bool operator ==(Scene a, Scene b) { return a.name == b.name; }
        public static bool operator !=(Scene a, Scene b) { return a.name != b.name; }
    }

    public static class SceneManager
    {
        static Scene s_Active = new Scene { m_Name = "Main", m_BuildIndex = 0 };

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        public static event Action<Scene, Scene> activeSceneChanged;

        public static Scene GetActiveScene() { return s_Active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        /// <summary>
        /// The scene change and all its events happen inside this call, before it returns, while
        /// Unity loads the scene at the next frame. The async overloads below likewise finish
        /// before returning.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) { Load(sceneName, -1, mode); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode) { Load("Scene" + sceneBuildIndex, sceneBuildIndex, mode); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { Load(sceneName, -1, mode); return new AsyncOperation(); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync(sceneBuildIndex, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode) { Load("Scene" + sceneBuildIndex, sceneBuildIndex, mode); return new AsyncOperation(); }
        /// <summary>
        /// These unload overloads only return a new AsyncOperation and leave the scene as it is,
        /// while Unity unloads the given scene.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) { return new AsyncOperation(); }
        public static AsyncOperation UnloadSceneAsync(Scene scene) { return new AsyncOperation(); }

        static void Load(string name, int index, LoadSceneMode mode)
        {
            Scene old = s_Active;
            Scene next = new Scene { m_Name = name, m_BuildIndex = index };
            if (mode == LoadSceneMode.Single)
            {
                FrameLoop.UnloadScene();
                sceneUnloaded?.Invoke(old);
                s_Active = next;
                activeSceneChanged?.Invoke(old, next);
            }
            sceneLoaded?.Invoke(next, mode);
        }
    }
}
