/*
 * Wraps a store-type tab item attached to an existing GameObject, with three button states named
 * normal, highlight and suo, each holding a Text child. Create stores the root through SetObjUI,
 * then OnCreate connects all three buttons to empty virtual click hooks for a subclass. Controls
 * are found by path relative to the root on first read and cached in private fields.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_storeTypeBaseItem : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        /// <summary>
        /// If objUI is null it logs and returns without changing m_objUI or m_uiTrans, so a
        /// following OnCreate finds controls under whatever transform was set before.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return;
            }

            Debug.LogError("SetObjUI objUI == null");
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// On repeat calls, the remove-then-add sequence keeps each hook registered once per
        /// button; the first call skips removal because bCreate starts false.
        /// </summary>
        protected virtual bool OnCreate()
        {
            if (bCreate)
            {
				btn_normal.RemoveClickAction(On_ClickBtn_normal);
				btn_highlight.RemoveClickAction(On_ClickBtn_highlight);
				btn_suo.RemoveClickAction(On_ClickBtn_suo);
            }
            bCreate = true;
			btn_normal.AddClickAction(On_ClickBtn_normal);
			btn_highlight.AddClickAction(On_ClickBtn_highlight);
			btn_suo.AddClickAction(On_ClickBtn_suo);
            
            return true;
        }

        public virtual void On_ClickBtn_normal(GameObject btnGo) { }
        public virtual void On_ClickBtn_highlight(GameObject btnGo) { }
        public virtual void On_ClickBtn_suo(GameObject btnGo) { }
        
        /// <summary>
        /// Cached references are never cleared, so after Create with a different root they still
        /// point at the components found first.
        /// </summary>
        private UEGUI.UETMPButton _btn_normal;
        public UEGUI.UETMPButton btn_normal
        {
            get {
                if (_btn_normal == null)
                {
                    _btn_normal = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("normal");
                }
                return _btn_normal;
            }
        }
        /// <summary>
        /// All three children are named Text, so the properties are told apart by suffix: txt_Text
        /// under normal, txt_Text_1 under highlight and txt_Text_2 under suo.
        /// </summary>
        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("normal/Text");
                }
                return _txt_Text;
            }
        }
        private UEGUI.UETMPButton _btn_highlight;
        public UEGUI.UETMPButton btn_highlight
        {
            get {
                if (_btn_highlight == null)
                {
                    _btn_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("highlight");
                }
                return _btn_highlight;
            }
        }
        private UEGUI.UETMPText _txt_Text_1;
        public UEGUI.UETMPText txt_Text_1
        {
            get {
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("highlight/Text");
                }
                return _txt_Text_1;
            }
        }
        private UEGUI.UETMPButton _btn_suo;
        public UEGUI.UETMPButton btn_suo
        {
            get {
                if (_btn_suo == null)
                {
                    _btn_suo = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("suo");
                }
                return _btn_suo;
            }
        }
        private UEGUI.UETMPText _txt_Text_2;
        public UEGUI.UETMPText txt_Text_2
        {
            get {
                if (_txt_Text_2 == null)
                {
                    _txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("suo/Text");
                }
                return _txt_Text_2;
            }
        }
            private bool bCreate = false;
    }
}
