using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// A view made of a UGUI prefab: its object is an instance of its asset id's prefab (loaded by
    /// its controller before Create, or given to SetObjUI); Create calls OnCreate, where the
    /// generated views find their children by path and wire their buttons. OnUpdate runs each
    /// frame while the view is shown. Each Create calls OnCreate: a controller creates its view
    /// once, and a list item bound again to an entry's object (SetObjUI) is wired again by it.
    /// </summary>
    public partial class UGUIBase : UIBase
    {
        private UEGUI.UEPage m_page;

        /// <summary>The page component on the view's root, null while it has none.</summary>
        public UEGUI.UEPage page
        {
            get
            {
                if (m_page == null && m_uiTrans != null)
                    m_page = m_uiTrans.GetComponent<UEGUI.UEPage>();
                return m_page;
            }
        }

        public override bool Create()
        {
            if (!LoadObjUI())
                return false;
            return OnCreate();
        }

        /// <summary>Finds the children and wires the buttons; false stops the creation.</summary>
        protected virtual bool OnCreate()
        {
            return true;
        }

        public override void Update()
        {
            if (IsShow)
                OnUpdate();
        }

        protected virtual void OnUpdate()
        {
        }

        /// <summary>The node at this path under the view, or null (logged when bLogMissing).</summary>
        public Transform GetTransform(string path, bool bLogMissing = false)
        {
            Transform node = m_uiTrans != null ? m_uiTrans.Find(path) : null;
            if (node == null && bLogMissing)
                Debug.LogWarning(GetType().Name + ": no child " + path);
            return node;
        }

        public GameObject GetChild(string path, bool bLogMissing = false)
        {
            Transform node = GetTransform(path, bLogMissing);
            return node != null ? node.gameObject : null;
        }

        /// <summary>The Wwise event of a standard button's click.</summary>
        public const string STANDARD_BUTTON_SOUND = "Play_UI_Button";

        /// <summary>Plays the standard button sound (the argument is the clicked object, unused).</summary>
        public void PlayStandardButtonSound(object arg = null)
        {
            WwiseManager.Instance.PlayAudio(STANDARD_BUTTON_SOUND);
        }

        public override void Destroy()
        {
            base.Destroy();
            AssetManager.UnloadAndRemoveUsedAsset(this);
        }
    }
}
