/*
 * Binds a demon spirit item's UI prefab to typed widget properties and wires its one button.
 * Callers pass the prefab root to Create, which stores its transform through SetObjUI and then
 * runs OnCreate to hook the click handler. Each widget property searches under that stored
 * transform by child path on first use and caches what it finds. The click handler does nothing
 * here; it is virtual so a derived class can supply the response.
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
    public class UE_demonSpiritItem_base : IMsgPipe
    {
        public GameObject m_objUI;
        /// <summary>
        /// Only SetObjUI sets this, and every lazy property dereferences it. Reading any property
        /// before a successful SetObjUI therefore throws a NullReferenceException.
        /// </summary>
        protected Transform m_uiTrans;
        private UETMPButton _btn_cmn_xinxi_pinzhi_di03;

        public UETMPButton btn_cmn_xinxi_pinzhi_di03
        {
            get
            {
                // Only a non-null lookup is cached. If the lookup yields null, the next read
                // searches again.
                if (_btn_cmn_xinxi_pinzhi_di03 == null)
                {
                    _btn_cmn_xinxi_pinzhi_di03 = m_uiTrans.FindUEComponent<UETMPButton>("cmn_xinxi_pinzhi_di03");
                }
                return _btn_cmn_xinxi_pinzhi_di03;
            }
        }

        private UEImage _img_icon_yaoling_shui_03_size40;

        public UEImage img_icon_yaoling_shui_03_size40
        {
            get
            {
                if (_img_icon_yaoling_shui_03_size40 == null)
                {
                    // A path with a slash addresses a nested child relative to m_uiTrans, here
                    // icon_yaoling_shui_03_size40 under the yaoling node.
                    _img_icon_yaoling_shui_03_size40 = m_uiTrans.FindUEComponent<UEImage>("yaoling/icon_yaoling_shui_03_size40");
                }
                return _img_icon_yaoling_shui_03_size40;
            }
        }

        private UEImage _img_cmn_icon_shui01_size40;

        public UEImage img_cmn_icon_shui01_size40
        {
            get
            {
                if (_img_cmn_icon_shui01_size40 == null)
                {
                    _img_cmn_icon_shui01_size40 = m_uiTrans.FindUEComponent<UEImage>("wuxing/cmn_icon_shui01_size40");
                }
                return _img_cmn_icon_shui01_size40;
            }
        }

        private UETMPText _txt_xingji_h34_t1;

        public UETMPText txt_xingji_h34_t1
        {
            get
            {
                if (_txt_xingji_h34_t1 == null)
                {
                    _txt_xingji_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("xingji/xingji_h34_t1");
                }
                return _txt_xingji_h34_t1;
            }
        }

        private UETMPText _txt_name_h30_t1;

        public UETMPText txt_name_h30_t1
        {
            get
            {
                if (_txt_name_h30_t1 == null)
                {
                    _txt_name_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("name_h30_t1");
                }
                return _txt_name_h30_t1;
            }
        }

        private UETMPText _txt_lv_h22_t1;

        public UETMPText txt_lv_h22_t1
        {
            get
            {
                if (_txt_lv_h22_t1 == null)
                {
                    _txt_lv_h22_t1 = m_uiTrans.FindUEComponent<UETMPText>("lv_h22_t1");
                }
                return _txt_lv_h22_t1;
            }
        }

        private UEContainer _cont_buddyNode;

        public UEContainer cont_buddyNode
        {
            get
            {
                if (_cont_buddyNode == null)
                {
                    _cont_buddyNode = m_uiTrans.FindUEComponent<UEContainer>("zengjia/buddyNode");
                }
                return _cont_buddyNode;
            }
        }
        private UEContainer _cont_selectedNode;

        public UEContainer cont_selectedNode
        {
            get
            {
                if (_cont_selectedNode == null)
                {
                    _cont_selectedNode = m_uiTrans.FindUEComponent<UEContainer>("selectedNode");
                }
                return _cont_selectedNode;
            }
        }
        private UEContainer _con_hongdian;

        public UEContainer con_hongdian
        {
            get
            {
                if (_con_hongdian == null)
                {
                    _con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");
                }
                return _con_hongdian;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // On null the error is logged, and m_objUI and m_uiTrans keep whatever they held
            // before. A later property read then uses the old transform or fails on null.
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
            // SetObjUI must run first because OnCreate reads btn_cmn_xinxi_pinzhi_di03, whose
            // lookup needs m_uiTrans.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Each Create call makes this registration again, reusing the cached button if an
            // earlier lookup found it.
            this.btn_cmn_xinxi_pinzhi_di03.AddClickAction(On_ClickBtn_cmn_xinxi_pinzhi_di03);
            // The base always reports success. An override of OnCreate can return false to pass a
            // failure out through Create.
            return true;
        }

        /// <summary>
        /// Receives the clicked button's GameObject; the base version has an empty body.
        /// </summary>
        public virtual void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo)
        {
        }
    }
}
