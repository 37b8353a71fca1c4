using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The game's start: the MonoBehaviour the host puts on a GameObject. It reads the tables,
    /// makes the world with its layers and managers, the camera manager and the SDK bridge, then
    /// the interface (StartUI, written beside the UI layer), and drives the world each frame.
    /// </summary>
    public partial class GameStart : MonoBehaviour
    {
        public WorldManager m_world;

        /// <summary>
        /// The interface's start: makes the UI layer (UIManager, UILayer), adds it to the world with
        /// the managers that need its canvas (UIPoolManager) and shows the first screen. Written
        /// where the UI layer is.
        /// </summary>
        partial void StartUI(WorldManager world);

        /// <summary>the interface's part of each frame and of the end (written with StartUI)</summary>
        partial void UpdateUI();
        partial void LateUpdateUI();
        partial void DestroyUI();

        void Awake()
        {
            global::tablemgr.Instance.Load();
            m_world = WorldManager.CreateInstance();
            m_world.AddLayer(new AssetLayer());
            m_world.AddLayer(new StageLayer());
            LSSingleton<CameraManager>.SetInstance(new CCameraManager());
            SDKBridge.Init();
        }

        void Start()
        {
            StartUI(m_world);
        }

        void Update()
        {
            // answers, pushes and connection events reach their callbacks here, on the main loop
            RpcNet.Instance.Update();
            if (WorldManager.Instance() != null)
                WorldManager.Instance().Update();
            UpdateUI();
        }

        void LateUpdate()
        {
            if (WorldManager.Instance() != null)
                WorldManager.Instance().LateUpdate();
            LateUpdateUI();
        }

        void OnDestroy()
        {
            DestroyUI();
            SDKBridge.Release();
            WorldManager.ReleaseInstance();
        }
    }
}
