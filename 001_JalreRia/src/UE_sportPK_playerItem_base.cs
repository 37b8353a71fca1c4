/*
 * Binds one list item, a player slot with a button, selection highlights, head, texts and role and
 * ready images, to a GameObject supplied at runtime. SetObjUI stores the root, and the properties
 * then resolve child paths under it on first read and cache them. Create runs SetObjUI and then
 * OnCreate, which wires the item's only click handler.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;
using protocol;
using DG.Tweening;
using UnityEngine.EventSystems;

namespace JalreRia
{
    /// <summary>
    /// Unlike the screen class, this item keeps its own root fields. It does not inherit them, and
    /// it implements IMsgPipe.
    /// </summary>
    public class UE_sportPK_playerItem_base : IMsgPipe
    {
        #region UI成员声明
        /// <summary>
        /// m_objUI and m_uiTrans are only assigned in SetObjUI. Their values stay as they were when
        /// a null root is passed.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        #endregion

        #region UI成员
        /// <summary>
        /// Paths here are relative to the item root, for example "xuanshou" rather than a full
        /// screen path. This lets the same class bind to any instance of the item.
        /// </summary>
        private UETMPButton _btn_xuanshou; // xuanshou
        public UETMPButton btn_xuanshou
        {
            get
            {
                if (_btn_xuanshou == null)
                {
                    _btn_xuanshou = m_uiTrans.FindUEComponent<UETMPButton>("xuanshou");
                }
                return _btn_xuanshou;
            }
        }
        private UEImage _img_1pxuanzhong_size160; // 1pxuanzhong_size160
        public UEImage img_1pxuanzhong_size160
        {
            get
            {
                if (_img_1pxuanzhong_size160 == null)
                {
                    _img_1pxuanzhong_size160 = m_uiTrans.FindUEComponent<UEImage>("1pxuanzhong_size160");
                }
                return _img_1pxuanzhong_size160;
            }
        }
        private UEImage _img_2pxuanzhong_size160; // 2pxuanzhong_size160
        public UEImage img_2pxuanzhong_size160
        {
            get
            {
                if (_img_2pxuanzhong_size160 == null)
                {
                    _img_2pxuanzhong_size160 = m_uiTrans.FindUEComponent<UEImage>("2pxuanzhong_size160");
                }
                return _img_2pxuanzhong_size160;
            }
        }
        private UEContainer _cont_ugui_common_playerHead; // ugui_common_playerHead
        public UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if (_cont_ugui_common_playerHead == null)
                {
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }
        private UETMPText _txt_xinxi_h30_t2; // xinxi_h30_t2
        public UETMPText txt_xinxi_h30_t2
        {
            get
            {
                if (_txt_xinxi_h30_t2 == null)
                {
                    _txt_xinxi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi_h30_t2");
                }
                return _txt_xinxi_h30_t2;
            }
        }
        private UEImage _img_cmn_role_1p; // cmn_role_1p
        public UEImage img_cmn_role_1p
        {
            get
            {
                if (_img_cmn_role_1p == null)
                {
                    _img_cmn_role_1p = m_uiTrans.FindUEComponent<UEImage>("cmn_role_1p");
                }
                return _img_cmn_role_1p;
            }
        }
        private UEImage _img_cmn_role_2p; // cmn_role_2p
        public UEImage img_cmn_role_2p
        {
            get
            {
                if (_img_cmn_role_2p == null)
                {
                    _img_cmn_role_2p = m_uiTrans.FindUEComponent<UEImage>("cmn_role_2p");
                }
                return _img_cmn_role_2p;
            }
        }
        private UETMPText _txt_haoma_s50_t2; // haoma_s50_t2
        public UETMPText txt_haoma_s50_t2
        {
            get
            {
                if (_txt_haoma_s50_t2 == null)
                {
                    _txt_haoma_s50_t2 = m_uiTrans.FindUEComponent<UETMPText>("haoma_s50_t2");
                }
                return _txt_haoma_s50_t2;
            }
        }
        private UEImage _img_zhunbei; // zhunbei
        public UEImage img_zhunbei
        {
            get
            {
                if (_img_zhunbei == null)
                {
                    _img_zhunbei = m_uiTrans.FindUEComponent<UEImage>("zhunbei");
                }
                return _img_zhunbei;
            }
        }
        #endregion

        #region 生命周期
        /// <summary>
        /// Changing the root does not clear the cached component fields. Components already
        /// resolved keep pointing into the previous root, so rebinding an existing instance to a
        /// new object leaves stale references.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On a null root this only logs. It neither throws nor returns a failure, and
                // Create goes on to call OnCreate either way.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// The return value comes solely from OnCreate. A null objUI is reported through the log,
        /// not through this result.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // This first read of btn_xuanshou performs its lookup under m_uiTrans. Each Create
            // call registers another click action on the same button.
            btn_xuanshou.AddClickAction(On_ClickBtn_xuanshou);
        return true;
        }
        #endregion

        #region 事件响应函数
        /// <summary>
        /// An empty virtual; a subclass overrides it to react when this item's button is pressed.
        /// </summary>
        public virtual void On_ClickBtn_xuanshou(GameObject btnGo){}
        #endregion
    }
}
