using System;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Drives one screen: registered under an asset id with the type of its view, it creates the
    /// view the first time it is shown (or ahead, when preloaded), then shows, refreshes, updates,
    /// hides and at the end destroys it. Its key in the UI system is strCtrl, its class name.
    /// </summary>
    public partial class UIController : IMsgPipe
    {
        public string strCtrl = "";
        public string strAssetID = "";
        /// <summary>Which layer of the UI root the view goes to.</summary>
        public eUIImpower impower = eUIImpower.immediately;
        /// <summary>Whether this show plays its effects; a screen brought back from history shows without.</summary>
        public bool bEffect = true;

        protected UISystem m_uiSystem;
        protected bool m_bLocal = true;
        protected Type m_typeViewer;
        protected bool m_bDelayHide;
        /// <summary>True while the screen is shown.</summary>
        protected bool m_bIsShow;

        private UIBase m_viewer;

        /// <summary>The view, null until it is created.</summary>
        public UIBase viewer
        {
            get { return m_viewer; }
        }

        public void SetBaseInfo(string assetId, UISystem system, bool bLocal, Type typeViewer, string ctrlName)
        {
            strAssetID = assetId;
            m_uiSystem = system;
            m_bLocal = bLocal;
            m_typeViewer = typeViewer;
            strCtrl = ctrlName;
        }

        /// <summary>Runs once when the controller is registered.</summary>
        public virtual void InitCtrl()
        {
        }

        /// <summary>Runs once when the UI system ends.</summary>
        public virtual void Finalized()
        {
        }

        /// <summary>Runs after Finalized, at the very end: the view goes.</summary>
        public override void Destroy()
        {
            FinalViewer();
            base.Destroy();
        }

        /// <summary>
        /// Shows the view with the argument, creating it on first use. After a ShowNew over
        /// another screen, that screen is hidden once this one is up.
        /// </summary>
        public virtual void Show(object arg = null)
        {
            // a page shown inside another screen goes with that screen's object when it unloads
            if (m_viewer != null && m_viewer.m_objUI == null)
                FinalViewer();
            if (m_viewer == null)
            {
                if (!CreateViewer(arg, true))
                    return;
            }
            else
            {
                m_viewer.Show(arg);
                // a view may unload itself as it shows (UNLOAD_VIEW, e.g. a banner with nothing to show)
                if (m_viewer != null)
                    m_viewer.CheckResBundleFinished();
            }
            m_bIsShow = m_viewer != null && m_viewer.IsShow;
            if (m_uiSystem != null)
                m_uiSystem.RecoredShow(strCtrl);
            if (m_bDelayHide)
            {
                m_bDelayHide = false;
                Global.Messenger.Broadcast<string>(DgMsgID.HideLateToShowUI, strCtrl);
            }
        }

        /// <summary>Hides the view, also one that showed itself by its object (the item tip does).</summary>
        public virtual void Hide()
        {
            m_bIsShow = false;
            if (m_viewer != null && (m_viewer.IsShow || (m_viewer.m_objUI != null && m_viewer.m_objUI.activeSelf)))
                m_viewer.Hide();
        }

        public virtual void RefershUI(object arg = null)
        {
            if (m_viewer != null)
                m_viewer.RefreshUI(arg);
        }

        /// <summary>Shows a hidden screen, hides a shown one.</summary>
        public virtual void OnShowOrHideUI(object arg)
        {
            if (m_viewer != null && m_viewer.IsShow)
                Hide();
            else
                Show(arg);
        }

        public void SetDelayHide(bool bDelay)
        {
            m_bDelayHide = bDelay;
        }

        public virtual void Update()
        {
            if (m_viewer != null && m_viewer.IsShow)
                m_viewer.Update();
        }

        public virtual void LateUpdate()
        {
            if (m_viewer != null && m_viewer.IsShow)
                m_viewer.LateUpdate();
        }

        /// <summary>True when the screen is ready for the newbie guide: its view is built and shown.</summary>
        public bool CheckNewBieGuideAllOK()
        {
            return m_viewer != null && m_viewer.m_objUI != null && m_viewer.IsShow;
        }

        /// <summary>True once the view is built.</summary>
        public bool IsViewLoadedComplete()
        {
            return m_viewer != null && m_viewer.m_objUI != null;
        }

        /// <summary>Builds the view without showing it (preload).</summary>
        public void PreLoadViewer()
        {
            if (m_viewer == null)
                CreateViewer(null, false);
        }

        /// <summary>Runs after the view is built, before it is shown.</summary>
        public virtual void DoCreateEx()
        {
        }

        /// <summary>The view is ready: shows it with the argument when bflag is set.</summary>
        protected virtual void initViewerComplete(object arg, bool bflag = true)
        {
            if (bflag && m_viewer != null)
            {
                m_viewer.Show(arg);
                // a view may unload itself as it shows (UNLOAD_VIEW, e.g. a banner with nothing to show)
                if (m_viewer != null)
                    m_viewer.CheckResBundleFinished();
            }
        }

        /// <summary>Destroys the view; the next Show builds a new one.</summary>
        public virtual void FinalViewer()
        {
            if (m_viewer == null)
                return;
            UIBase old = m_viewer;
            m_viewer = null;
            PlugOutMsgPipe(old);
            old.Destroy();
        }

        private bool CreateViewer(object arg, bool bShow)
        {
            if (m_typeViewer == null)
            {
                Debug.LogError("UIController " + strCtrl + ": no view type");
                return false;
            }
            UIBase view = (UIBase)Activator.CreateInstance(m_typeViewer);
            view.strAssetID = strAssetID;
            view.SetSystem(m_uiSystem);
            view.SetCtrl(this);
            // The view's object is there before Create: views find their children in it first.
            if (!view.LoadObjUI() || !view.Create())
            {
                Debug.LogError("UIController " + strCtrl + ": view " + m_typeViewer.Name + " not created");
                if (view.m_objUI != null)
                    view.Destroy();
                return false;
            }
            m_viewer = view;
            PlugInMsgPipe(view);
            DoCreateEx();
            initViewerComplete(arg, bShow);
            return true;
        }
    }
}
