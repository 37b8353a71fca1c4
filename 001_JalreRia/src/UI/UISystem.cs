using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace JalreRia
{
    /// <summary>
    /// The UI system under the UI layer: the root canvas with a layer node for each impower, the
    /// registered controllers by key (their class name), the asset info of the interface assets
    /// and the type environment of each view type. It updates the controllers each frame, opens
    /// and closes screens asked for by message, and ends them all in Finalized.
    /// </summary>
    public partial class UISystem
    {
        /// <summary>The running UI system.</summary>
        public static UISystem m_sys;

        /// <summary>Set while a loading process counts the assets it waits for.</summary>
        public static bool bStartProcess;
        public static int CurAssetCount;
        public static int MaxAssetCount;
        public static int CurUISceneCount;
        public static int MaxUISceneCount;

        /// <summary>Every registered screen by controller key.</summary>
        public Dictionary<string, sUIUseInfo> m_dictAllUICtrl = new Dictionary<string, sUIUseInfo>();

        private readonly Dictionary<string, sAssetInfo> m_dictAssetInfo = new Dictionary<string, sAssetInfo>();
        private readonly Dictionary<Type, eUseEnvir> m_dictUITypeEnv = new Dictionary<Type, eUseEnvir>();
        private readonly Dictionary<string, Texture> m_dictDownloadTexture = new Dictionary<string, Texture>();
        // listeners added through AddUIListener and by the system itself, removed in Finalized
        private readonly List<Action> m_listRemoveListener = new List<Action>();

        private GameObject m_objRoot;
        private Canvas m_rootCanvas;
        private GraphicRaycaster m_raycaster;
        private GameObject m_objScenarioMask;
        private readonly Dictionary<eUIImpower, Transform> m_dictLayerRoot = new Dictionary<eUIImpower, Transform>();
        private bool m_bTouchEnable = true;

        /// <summary>The canvas all views are under; its camera is the UI camera.</summary>
        public Canvas RootCanvas
        {
            get { return m_rootCanvas; }
        }

        /// <summary>How far the safe area lies inside each edge of the screen.</summary>
        public RectOffset GetSafesizeDelta
        {
            get
            {
                Rect safe = Screen.safeArea;
                return new RectOffset((int)safe.xMin, (int)(Screen.width - safe.xMax),
                    (int)(Screen.height - safe.yMax), (int)safe.yMin);
            }
        }

        public bool Initialize()
        {
            m_sys = this;
            CreateRoot();
            AddUIMessages();
            return true;
        }

        // The scene's UI layer: "UILayer" with its camera and its "Canvas", under which the
        // screens of each impower go (the pools and the loading screen look for "UILayer/Canvas").
        private void CreateRoot()
        {
            m_objRoot = new GameObject("UILayer");
            Object.DontDestroyOnLoad(m_objRoot);

            GameObject objCamera = new GameObject("UICamera");
            objCamera.transform.SetParent(m_objRoot.transform, false);
            Camera camera = objCamera.AddComponent<Camera>();
            camera.orthographic = true;

            GameObject objCanvas = new GameObject("Canvas", typeof(RectTransform));
            objCanvas.transform.SetParent(m_objRoot.transform, false);
            m_rootCanvas = objCanvas.AddComponent<Canvas>();
            m_rootCanvas.renderMode = RenderMode.ScreenSpaceCamera;
            m_rootCanvas.worldCamera = camera;
            objCanvas.AddComponent<CanvasScaler>();
            m_raycaster = objCanvas.AddComponent<GraphicRaycaster>();

            // One node per impower, from the back to the front.
            foreach (eUIImpower impower in Enum.GetValues(typeof(eUIImpower)))
            {
                GameObject objLayer = new GameObject(impower.ToString(), typeof(RectTransform));
                objLayer.transform.SetParent(objCanvas.transform, false);
                m_dictLayerRoot[impower] = objLayer.transform;
            }

            // The scene's loading panel (UGUI_LoadingGame), hidden when the loading ends.
            GameObject objLoading = Object.Instantiate(AssetManager.globalAssetManager.LoadPrefab("ugui_download"), objCanvas.transform, false);
            objLoading.name = "ugui_download";

            m_objScenarioMask = new GameObject("ScenarioMask", typeof(RectTransform));
            m_objScenarioMask.transform.SetParent(objCanvas.transform, false);
            m_objScenarioMask.SetActive(false);
        }

        /// <summary>The node that the views of this impower go under.</summary>
        public Transform GetLayerRoot(eUIImpower impower)
        {
            Transform root;
            if (m_dictLayerRoot.TryGetValue(impower, out root))
                return root;
            return m_rootCanvas != null ? m_rootCanvas.transform : null;
        }

        /// <summary>After the main program is loaded: builds the views marked for preload.</summary>
        public void InitializeAfterMain()
        {
            List<UIController> preload = new List<UIController>();
            foreach (sUIUseInfo info in m_dictAllUICtrl.Values)
            {
                if (info.bReload && info.uiCtrl != null)
                    preload.Add(info.uiCtrl);
            }
            MaxUISceneCount += preload.Count;
            foreach (UIController ctrl in preload)
            {
                ctrl.PreLoadViewer();
                CurUISceneCount++;
            }
        }

        /// <summary>True when a screen is registered under this asset id.</summary>
        public bool HasUIClass(string strAssetID)
        {
            foreach (sUIUseInfo info in m_dictAllUICtrl.Values)
            {
                if (info.strAsset == strAssetID)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Fills the asset info of an asset id. An id the table doesn't hold yet is entered with
        /// its own name as path, no environment and no preload; false in that case.
        /// </summary>
        public bool GetAssetInfo(string strAssetID, ref sAssetInfo info)
        {
            ReadAssetTable();
            sAssetInfo found;
            bool known = m_dictAssetInfo.TryGetValue(strAssetID, out found);
            if (!known)
            {
                found = sAssetInfo.zero;
                found.strAssetID = strAssetID;
                found.strPath = strAssetID;
                m_dictAssetInfo[strAssetID] = found;
            }
            info = found;
            return known;
        }

        public void AddUITypeEnvToDict(Type type, eUseEnvir env)
        {
            if (type != null)
                m_dictUITypeEnv[type] = env;
        }

        public bool HasUIController(string strCtrl)
        {
            return strCtrl != null && m_dictAllUICtrl.ContainsKey(strCtrl);
        }

        public void AddUIController(string strCtrl, sUIUseInfo info)
        {
            m_dictAllUICtrl[strCtrl] = info;
        }

        /// <summary>The controller registered under this key, or null.</summary>
        public UIController GetUIControllerById(string strCtrl)
        {
            sUIUseInfo info;
            if (strCtrl != null && m_dictAllUICtrl.TryGetValue(strCtrl, out info))
                return info.uiCtrl;
            return null;
        }

        public void Update()
        {
            foreach (UIController ctrl in Controllers())
                ctrl.Update();
        }

        public void LateUpdate()
        {
            foreach (UIController ctrl in Controllers())
                ctrl.LateUpdate();
        }

        private List<UIController> Controllers()
        {
            List<UIController> list = new List<UIController>(m_dictAllUICtrl.Count);
            foreach (sUIUseInfo info in m_dictAllUICtrl.Values)
            {
                if (info.uiCtrl != null)
                    list.Add(info.uiCtrl);
            }
            return list;
        }

        /// <summary>Puts the scenario mask over the scene (or takes it away).</summary>
        public void SetScenarioCameraMask(bool bSet)
        {
            if (m_objScenarioMask != null)
                m_objScenarioMask.SetActive(bSet);
        }

        /// <summary>Turns touch on the interface on or off.</summary>
        public void UGUITouchEnable(bool bEnable)
        {
            m_bTouchEnable = bEnable;
            OnRefreshTouch();
        }

        /// <summary>Applies the touch setting to the root canvas.</summary>
        public void OnRefreshTouch()
        {
            if (m_raycaster != null)
                m_raycaster.enabled = m_bTouchEnable;
        }

        /// <summary>A screen has been shown: its view comes to the front of its layer.</summary>
        public void RecoredShow(string strCtrl)
        {
            UIController ctrl = GetUIControllerById(strCtrl);
            if (ctrl != null && ctrl.viewer != null && ctrl.viewer.m_uiTrans != null)
                ctrl.viewer.m_uiTrans.SetAsLastSibling();
        }

        /// <summary>Builds the view of another screen ahead of its use.</summary>
        public void AddpreLoadOtherAsset(string strCtrl)
        {
            UIController ctrl = GetUIControllerById(strCtrl);
            if (ctrl != null)
                ctrl.PreLoadViewer();
        }

        /// <summary>
        /// True when every screen on the show list has its view built and shown. A screen that its
        /// own controller hid (the login hides itself) stays on the list and is not waited for.
        /// </summary>
        public bool CheckNewBieGuideAllOK()
        {
            foreach (string key in UIHistory.showList)
            {
                UIController ctrl = GetUIControllerById(key);
                if (ctrl != null && (ctrl.viewer == null || ctrl.viewer.IsShow) && !ctrl.CheckNewBieGuideAllOK())
                    return false;
            }
            return true;
        }

        /// <summary>Hangs a node of the caller's (a world-space group) under the UI root.</summary>
        public void AddChildUI(Transform child)
        {
            if (child != null && m_rootCanvas != null)
                child.SetParent(m_rootCanvas.transform, false);
        }

        public void RemoveChildUI(Transform child)
        {
            if (child != null && m_rootCanvas != null && child.parent == m_rootCanvas.transform)
                child.SetParent(null, false);
        }

        /// <summary>Loads an interface asset (an atlas, a prefab ...) and hands it to the callback.</summary>
        public void LoadUIAsset(string strAssetID, Callback<string, Object> onLoaded)
        {
            AssetManager.globalAssetManager.LoadAssetObject(strAssetID, onLoaded);
        }

        public void DownloadTextureDone(string path, Texture texture)
        {
            if (string.IsNullOrEmpty(path) || texture == null)
                return;
            m_dictDownloadTexture[path] = texture;
        }

        /// <summary>A texture downloaded before to this path, or null.</summary>
        public Texture GetDownloadTexture(string path)
        {
            Texture texture;
            if (path != null && m_dictDownloadTexture.TryGetValue(path, out texture) && texture != null)
                return texture;
            return null;
        }

        /// <summary>A messenger listener that lives as long as the UI system.</summary>
        public void AddUIListener(Enum eventType, Callback handler)
        {
            Global.Messenger.AddListener(eventType, handler);
            m_listRemoveListener.Add(() => Global.Messenger.RemoveListener(eventType, handler));
        }

        public void AddUIListener<T>(Enum eventType, Callback<T> handler)
        {
            Global.Messenger.AddListener<T>(eventType, handler);
            m_listRemoveListener.Add(() => Global.Messenger.RemoveListener<T>(eventType, handler));
        }

        /// <summary>Ends every controller and its view, the listeners and the root.</summary>
        public void Finalized()
        {
            foreach (UIController ctrl in Controllers())
            {
                ctrl.Finalized();
                ctrl.Destroy();
            }
            m_dictAllUICtrl.Clear();
            foreach (Action remove in m_listRemoveListener)
                remove();
            m_listRemoveListener.Clear();
            m_dictDownloadTexture.Clear();
            UIHistory.ClearTotalHistory();
            if (m_objRoot != null)
                Object.Destroy(m_objRoot);
            m_objRoot = null;
            m_rootCanvas = null;
            m_dictLayerRoot.Clear();
            if (m_sys == this)
                m_sys = null;
        }
    }
}
