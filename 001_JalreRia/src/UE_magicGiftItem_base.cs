/*
 * Binds a gift item's UI hierarchy to typed accessors. After SetObjUI stores the root transform,
 * each property finds its component by a fixed path under that transform on first read and caches
 * it; almost every path runs through the posNode child. Create binds the root, then OnCreate
 * attaches the two buttons to virtual click handlers, which are empty here for subclasses to
 * override. No property may be read before a non-null object has been bound, since m_uiTrans is
 * only assigned in SetObjUI.
 */
using GameData;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UEGUI;

namespace JalreRia
{
    public class UE_magicGiftItem_base : IMsgPipe
    {
        /// <summary>
        /// Root of the bound UI; only SetObjUI sets it, and a null argument leaves it as it was.
        /// </summary>
        public GameObject m_objUI = null;
        /// <summary>
        /// Search root for every property lookup; null until a non-null object is bound.
        /// </summary>
        protected Transform m_uiTrans = null;
        #region ui property
        private UEContainer _cont_posNode = null;
        public UEContainer cont_posNode
        {
            get
            {
                // A found component is cached for the life of this object; while the lookup yields
                // null, it is repeated on each read.
                if (_cont_posNode == null)
                {
                    _cont_posNode = m_uiTrans.FindUEComponent<UEContainer>("posNode");
                }

                return _cont_posNode;
            }
        }

        private UEScrollView _scv_daojuScrollView = null;
        public UEScrollView scv_daojuScrollView
        {
            get
            {
                if (_scv_daojuScrollView == null)
                {
                    _scv_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("posNode/daoju.ScrollView");
                }

                return _scv_daojuScrollView;
            }
        }

        private UETMPButton _btn_qiyugoumai01 = null;
        public UETMPButton btn_qiyugoumai01
        {
            get
            {
                if (_btn_qiyugoumai01 == null)
                {
                    _btn_qiyugoumai01 = m_uiTrans.FindUEComponent<UETMPButton>("posNode/qiyugoumai01");
                }

                return _btn_qiyugoumai01;
            }
        }

        private UETMPButton _btn_qiyugoumai02 = null;
        public UETMPButton btn_qiyugoumai02
        {
            get
            {
                if (_btn_qiyugoumai02 == null)
                {
                    _btn_qiyugoumai02 = m_uiTrans.FindUEComponent<UETMPButton>("posNode/qiyugoumai02");
                }

                return _btn_qiyugoumai02;
            }
        }

        private UEContainer _cont_qiyugoumai03 = null;
        public UEContainer cont_qiyugoumai03
        {
            get
            {
                if (_cont_qiyugoumai03 == null)
                {
                    _cont_qiyugoumai03 = m_uiTrans.FindUEComponent<UEContainer>("posNode/qiyugoumai03");
                }

                return _cont_qiyugoumai03;
            }
        }

        private UETMPText _txt_Text = null;
        public UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("posNode/qiyugoumai02/Text");
                }

                return _txt_Text;
            }
        }

        private UEImage _txt_icon_54_size38 = null;
        public UEImage txt_icon_54_size38
        {
            get
            {
                if (_txt_icon_54_size38 == null)
                {
                    _txt_icon_54_size38 = m_uiTrans.FindUEComponent<UEImage>("posNode/qiyugoumai02/Text");
                }

                return _txt_icon_54_size38;
            }
        }

        private UEContainer _cont_suo = null;
        public UEContainer cont_suo
        {
            get
            {
                if (_cont_suo == null)
                {
                    _cont_suo = m_uiTrans.FindUEComponent<UEContainer>("posNode/suo");
                }

                return _cont_suo;
            }
        }

        private UEContainer _cont_jiantou = null;
        public UEContainer cont_jiantou
        {
            get
            {
                if (_cont_jiantou == null)
                {
                    _cont_jiantou = m_uiTrans.FindUEComponent<UEContainer>("posNode/jiantou");
                }

                return _cont_jiantou;
            }
        }

        private UEContainer _cont_node = null;
        public UEContainer cont_node
        {
            get
            {
                if (_cont_node == null)
                {
                    _cont_node = m_uiTrans.FindUEComponent<UEContainer>("posNode/jiantou/node");
                }

                return _cont_node;
            }
        }

        private UEImage _img_icon_zhiyin01 = null;
        public UEImage img_icon_zhiyin01
        {
            get
            {
                if (_img_icon_zhiyin01 == null)
                {
                    _img_icon_zhiyin01 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiantou/node/icon_zhiyin01");
                }

                return _img_icon_zhiyin01;
            }
        }

        private UEContainer _cont_hongdian = null;
        public UEContainer cont_hongdian
        {
            get
            {
                if (_cont_hongdian == null)
                {
                    _cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("posNode/qiyugoumai01/hongdian");
                }

                return _cont_hongdian;
            }
        }
        #endregion

        #region init / ondie API

        /// <summary>
        /// Rebinding does not reset the cached fields, so components already found under an earlier
        /// root keep being returned.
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
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// OnCreate runs even if objUI was null, and its button lookups then search from the
        /// previously bound root, if there is one.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Records that OnCreate has already attached the click handlers, so a later call knows to
        /// detach them first.
        /// </summary>
        private bool bCreate = false;
        protected virtual bool OnCreate()
        {
            // Detaching before re-attaching keeps a repeated Create from registering each handler
            // twice; the first call skips this step because nothing has been added yet.
            if (bCreate)
            {
                btn_qiyugoumai01.RemoveClickAction(On_ClickBtn_qiyugoumai01);
                btn_qiyugoumai02.RemoveClickAction(On_ClickBtn_qiyugoumai02);
            }
            bCreate = true;
            // These are the first reads of the button properties, so their lookups under posNode
            // happen here.
            btn_qiyugoumai01.AddClickAction(On_ClickBtn_qiyugoumai01);
            btn_qiyugoumai02.AddClickAction(On_ClickBtn_qiyugoumai02);
            return true;
        }
        #endregion

        #region ui event

        /// <summary>
        /// Empty hook for clicks on btn_qiyugoumai01, attached in OnCreate; a subclass overrides it
        /// to act on the click.
        /// </summary>
        public virtual void On_ClickBtn_qiyugoumai01(GameObject btnGo)
        {

        }

        /// <summary>
        /// Matching empty hook for btn_qiyugoumai02, also attached in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_qiyugoumai02(GameObject btnGo)
        {

        }
        #endregion
    }
}
