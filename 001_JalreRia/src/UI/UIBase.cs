using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// A screen's view: the object of its interface (m_objUI, m_uiTrans), the controller that
    /// drives it (m_ctrl) and the UI system it lives in. Its controller creates it, shows,
    /// refreshes, updates and hides it, and destroys it at the end.
    /// </summary>
    public partial class UIBase : IMsgPipe
    {
        public GameObject m_objUI;
        public Transform m_uiTrans;
        public UIController m_ctrl;
        public UISystem m_system;

        /// <summary>The view's root object (m_objUI).</summary>
        public GameObject UIGameObject
        {
            get { return m_objUI; }
        }

        /// <summary>The key of this view's controller in the UI system; empty without one.</summary>
        public string strCtrl
        {
            get { return m_ctrl != null ? m_ctrl.strCtrl : ""; }
        }

        /// <summary>The asset id whose prefab this view is made of.</summary>
        public string strAssetID { get; set; }

        /// <summary>True between Show and Hide.</summary>
        public bool IsShow { get; set; }

        /// <summary>Set while the view belongs to a pool, which keeps its object for reuse.</summary>
        public bool UsePool { get; set; }

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI == null)
            {
                Debug.LogError("SetObjUI objUI == null");
                return;
            }
            m_objUI = objUI;
            m_uiTrans = objUI.transform;
        }

        public GameObject GetUIObj()
        {
            return m_objUI;
        }

        public virtual void SetCtrl(UIController ctrl)
        {
            m_ctrl = ctrl;
        }

        public void SetSystem(UISystem system)
        {
            m_system = system;
        }

        /// <summary>
        /// Gives the view its object when it has none: an instance of its asset id's prefab, under
        /// the UI system's layer of its controller's impower, hidden until shown. False when there
        /// is no prefab.
        /// </summary>
        public bool LoadObjUI()
        {
            if (m_objUI != null)
                return true;
            GameObject prefab = AssetManager.globalAssetManager.LoadPrefab(strAssetID);
            if (prefab == null)
            {
                Debug.LogError(GetType().Name + ": no prefab for " + strAssetID);
                return false;
            }
            Transform parent = m_system != null ? m_system.GetLayerRoot(m_ctrl != null ? m_ctrl.impower : eUIImpower.immediately) : null;
            GameObject obj = Object.Instantiate(prefab, parent, false);
            obj.name = prefab.name;
            obj.SetActive(false);
            SetObjUI(obj);
            return m_objUI != null;
        }

        /// <summary>Builds the view; false when it can't be.</summary>
        public virtual bool Create()
        {
            return m_objUI != null;
        }

        public virtual void Show(object arg = null)
        {
            IsShow = true;
            if (m_objUI != null)
                m_objUI.SetActive(true);
        }

        public virtual void Hide()
        {
            IsShow = false;
            if (m_objUI != null)
                m_objUI.SetActive(false);
        }

        public virtual void RefreshUI(object arg = null)
        {
        }

        /// <summary>Fills the view's data again from its models; the views that hold data override it.</summary>
        public virtual void initData(object arg = null)
        {
        }

        public virtual void Update()
        {
        }

        public virtual void LateUpdate()
        {
        }

        /// <summary>Destroys the view's object. (The controller runs OnDestroy before it; a view's
        /// OnDestroy may call Destroy itself.)</summary>
        public override void Destroy()
        {
            base.Destroy();
            IsShow = false;
            if (m_objUI != null)
                Object.Destroy(m_objUI);
            m_objUI = null;
            m_uiTrans = null;
        }

        public virtual void OnDestroy()
        {
        }

        /// <summary>Destroys the view (as Destroy).</summary>
        public void DoDestory()
        {
            Destroy();
        }

        private bool m_bResFinished;

        /// <summary>Runs once, after the first Show, when everything the view loads is in.</summary>
        protected virtual void ResBundleFinished()
        {
        }

        // Called by the controller after each Show; the first one completes the load.
        internal void CheckResBundleFinished()
        {
            if (m_bResFinished || m_objUI == null)
                return;
            m_bResFinished = true;
            ResBundleFinished();
        }
    }
}
