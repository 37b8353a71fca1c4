/*
 * Wraps a prefab instance whose root is passed to Create. It exposes two containers, a scroll
 * view, two texts, an image and an arrow button, each found by a path relative to that root and
 * cached on first read. Create stores the root through SetObjUI and then calls OnCreate. OnCreate
 * reads btn_Arrow at once and registers On_ClickBtn_Arrow with AddClickAction, while the other
 * nodes are looked up only when first used. On_ClickBtn_Arrow is empty and virtual, so a derived
 * class supplies the arrow's behaviour.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System.Diagnostics.CodeAnalysis;
using DG.Tweening;

namespace JalreRia
{
    //xmlType:player_info.xml
    public class UE_playerInfo_matixDetailItemBase : IMsgPipe
    {
        /// <summary>
        /// The root instance. Each lookup path below is relative to its Transform, held in
        /// m_uiTrans.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        #region 变量

        /// <summary>
        /// Each backing field is null until its property's first read.
        /// </summary>
        private UEContainer _cont_itemNode;
        private UEContainer _cont_buddyNode;
        private UEScrollView _scv_shuxing;
        private UETMPText _txt_shuoming_h34_t1;
        private UEImage _img_cmn_xinxishuoming_di02;
        private UETMPButton _btn_Arrow;
        private UETMPText _txt_zhanlizhi_h38_t2;

        #endregion

        #region 属性

        public UEContainer cont_itemNode
        {
            get
            {
                if (_cont_itemNode == null)
                {
                    _cont_itemNode = m_uiTrans.FindUEComponent<UEContainer>("itemNode");
                }
                return _cont_itemNode;
            }
        }


        public UEContainer cont_buddyNode
        {
            get
            {
                if (_cont_buddyNode == null)
                {
                    _cont_buddyNode = m_uiTrans.FindUEComponent<UEContainer>("buddyNode");
                }
                return _cont_buddyNode;
            }
        }


        public UEScrollView scv_shuxing
        {
            get
            {
                if (_scv_shuxing == null)
                {
                    _scv_shuxing = m_uiTrans.FindUEComponent<UEScrollView>("shuxing");
                }
                return _scv_shuxing;
            }
        }


        public UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }


        public UEImage img_cmn_xinxishuoming_di02
        {
            get
            {
                if (_img_cmn_xinxishuoming_di02 == null)
                {
                    _img_cmn_xinxishuoming_di02 = m_uiTrans.FindUEComponent<UEImage>("cmn_xinxishuoming_di02");
                }
                return _img_cmn_xinxishuoming_di02;
            }
        }


        public UETMPButton btn_Arrow
        {
            get
            {
                if (_btn_Arrow == null)
                {
                    // The only nested path in this class. Arrow lives inside the shuxing node, so
                    // renaming shuxing breaks both scv_shuxing and this lookup.
                    _btn_Arrow = m_uiTrans.FindUEComponent<UETMPButton>("shuxing/Arrow");
                }
                return _btn_Arrow;
            }
        }


        public UETMPText txt_zhanlizhi_h38_t2
        {
            get
            {
                if (_txt_zhanlizhi_h38_t2 == null)
                {
                    _txt_zhanlizhi_h38_t2 = m_uiTrans.FindUEComponent<UETMPText>("zhanlizhi_h38_t2");
                }
                return _txt_zhanlizhi_h38_t2;
            }
        }

        #endregion

        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI!=null)
            {
                // Only a non-null object replaces the root. On null, an error is logged and the
                // earlier values stay.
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
            SetObjUI(objUI);
            // OnCreate runs even after a rejected null root, and it reads btn_Arrow, so m_uiTrans
            // must already hold a root by then.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            btn_Arrow.AddClickAction(On_ClickBtn_Arrow);
            return true;
        }

        /// <summary>
        /// An empty handler registered in OnCreate. A derived class overrides it to act on the
        /// arrow.
        /// </summary>
        public virtual void On_ClickBtn_Arrow(GameObject btnGo)
        {
        }



    }
}
