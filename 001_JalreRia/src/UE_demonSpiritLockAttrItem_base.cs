/*
 * Gives a lockable attribute row typed access to its attack label, value text, icon and lock
 * toggle, and routes lock button clicks to an overridable handler. Create stores the prefab root
 * via SetObjUI, and OnCreate then registers On_btn_lockBtn. Each widget property looks up its
 * child by path under the stored transform on first read and caches the result; a null result is
 * searched for again on the next read.
 */
using DG.Tweening;
using UnityEngine;
using JalreRia;
using UnityEngine.UI;
using GameData;
using Global;
using protocol;
using net;
using ProtoBuf;
using UEGUI;

namespace JalreRia
{
    public class UE_demonSpiritLockAttrItem_base : IMsgPipe
    {
        public GameObject m_objUI;
        /// <summary>
        /// SetObjUI must set this before any widget property is read, since every lookup starts
        /// from it.
        /// </summary>
        protected Transform m_uiTrans;
        private UETMPText _txt_gongji_h30_t2;

        public UETMPText txt_gongji_h30_t2
        {
            get
            {
                if (_txt_gongji_h30_t2 == null)
                {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }

        private UETMPText _txt_gongjili01_left;

        public UETMPText txt_gongjili01_left
        {
            get
            {
                if (_txt_gongjili01_left == null)
                {
                    _txt_gongjili01_left = m_uiTrans.FindUEComponent<UETMPText>("gongjili01_left");
                }
                return _txt_gongjili01_left;
            }
        }

        private UEImage _img_cmn_icon_shuxing_gongji;

        public UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji == null)
                {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }

        private UETMPButton _btn_lockBtn;

        public UETMPButton btn_lockBtn
        {
            get
            {
                if (_btn_lockBtn == null)
                {
                    _btn_lockBtn = m_uiTrans.FindUEComponent<UETMPButton>("lockBtn");
                }
                return _btn_lockBtn;
            }
        }

        private UEImage _img_Checkmark;

        public UEImage img_Checkmark
        {
            get
            {
                if (_img_Checkmark == null)
                {
                    // Resolved as a child of lockBtn, so it depends on the same button node as
                    // btn_lockBtn.
                    _img_Checkmark = m_uiTrans.FindUEComponent<UEImage>("lockBtn/Checkmark");
                }
                return _img_Checkmark;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument only logs an error; the previous UI references are kept.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            // Order matters here: OnCreate reads btn_lockBtn, which needs m_uiTrans from SetObjUI.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            this.btn_lockBtn.AddClickAction(On_btn_lockBtn);
            return true;
        }

        /// <summary>
        /// Empty in the base class. It receives the lock button's GameObject and does not touch
        /// img_Checkmark here.
        /// </summary>
        public virtual void On_btn_lockBtn(GameObject go)
        {
        }
    }
}
