/*
 * Binds a card prefab instance to typed components, found by path below the root transform and
 * cached the first time each is read. Create stores the root through SetObjUI and then OnCreate
 * attaches the single click handler to the card button. That handler is an empty virtual method,
 * so a subclass supplies what a click does.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using TMPro;

namespace JalreRia {
    public class UE_roleCarditem : IMsgPipe {

        #region generated code by mono, do not modify !!!

        /// <summary>
        /// Root object and its transform. Every lookup path is relative to m_uiTrans, so SetObjUI
        /// must run with a non-null object before any property is read.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        /// <summary>
        /// Backing fields start null and are filled on first read. A lookup that yields null leaves
        /// its field null, and the next read searches again.
        /// </summary>
        private UEButton _btn_yingxiong_ka;
        private UEImage _img_YX_ka_di03;
        private UEImage _img_drawing_chest_card;
        private UEImage _img_FiveElements;
        private UEContainer _cont_xingiji_big02_size70;
        private UEImage _img_newIcon;
        private UEImage _img_yx_xuanzhong;
        private UEImage _img_zhenweidi;
        private UEImage _img_zhenwei_num01;
        private UEContainer _cont_shangzhen;
        private UETMPText _txt_zhenwei_h28;
        private UEContainer _cont_weihuode;
        private UETMPText _txt_weihuode_h28;

        public UEButton btn_yingxiong_ka {
            get {
                if (_btn_yingxiong_ka == null) {
                    _btn_yingxiong_ka = m_uiTrans.FindUEComponent<UEButton>("yingxiong_ka");
                }
                return _btn_yingxiong_ka;
            }
        }

        /// <summary>
        /// The path runs through intermediate nodes such as jiaose_daojukuang that have no property
        /// of their own and are never cached.
        /// </summary>
        public UEImage img_YX_ka_di03 {
            get {
                if (_img_YX_ka_di03 == null) {
                    _img_YX_ka_di03 = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/jiaose_daojukuang/YX_ka_di03");
                }
                return _img_YX_ka_di03;
            }
        }

        public UEImage img_drawing_chest_card {
            get {
                if (_img_drawing_chest_card == null) {
                    _img_drawing_chest_card = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/jiaose/drawing_chest_card");
                }
                return _img_drawing_chest_card;
            }
        }

        public UEImage img_FiveElements {
            get {
                if (_img_FiveElements == null) {
                    _img_FiveElements = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/wuxing/FiveElements");
                }
                return _img_FiveElements;
            }
        }

        public UEContainer cont_xingiji_big02_size70 {
            get {
                if (_cont_xingiji_big02_size70 == null) {
                    _cont_xingiji_big02_size70 = m_uiTrans.FindUEComponent<UEContainer>("yingxiong_ka/xingiji_big02_size70");
                }
                return _cont_xingiji_big02_size70;
            }
        }

        public UEImage img_newIcon {
            get {
                if (_img_newIcon == null) {
                    _img_newIcon = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/newIcon");
                }
                return _img_newIcon;
            }
        }

        public UEImage img_yx_xuanzhong {
            get {
                if (_img_yx_xuanzhong == null) {
                    _img_yx_xuanzhong = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/yx_xuanzhong");
                }
                return _img_yx_xuanzhong;
            }
        }

        public UEImage img_zhenweidi {
            get {
                if (_img_zhenweidi == null) {
                    _img_zhenweidi = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/zhenweidi");
                }
                return _img_zhenweidi;
            }
        }

        /// <summary>
        /// Nested two levels below zhenweidi, so it resolves only when the zhenweidi/zhenwei_num
        /// chain exists.
        /// </summary>
        public UEImage img_zhenwei_num01 {
            get {
                if (_img_zhenwei_num01 == null) {
                    _img_zhenwei_num01 = m_uiTrans.FindUEComponent<UEImage>("yingxiong_ka/zhenweidi/zhenwei_num/zhenwei_num01");
                }
                return _img_zhenwei_num01;
            }
        }

        /// <summary>
        /// This container and weihuode are direct children of the root, outside the yingxiong_ka
        /// button's subtree.
        /// </summary>
        public UEContainer cont_shangzhen {
            get {
                if (_cont_shangzhen == null) {
                    _cont_shangzhen = m_uiTrans.FindUEComponent<UEContainer>("shangzhen");
                }
                return _cont_shangzhen;
            }
        }

        public UETMPText txt_zhenwei_h28 {
            get {
                if (_txt_zhenwei_h28 == null) {
                    _txt_zhenwei_h28 = m_uiTrans.FindUEComponent<UETMPText>("shangzhen/zhenwei_h28");
                }
                return _txt_zhenwei_h28;
            }
        }

        public UEContainer cont_weihuode {
            get {
                if (_cont_weihuode == null) {
                    _cont_weihuode = m_uiTrans.FindUEComponent<UEContainer>("weihuode");
                }
                return _cont_weihuode;
            }
        }

        public UETMPText txt_weihuode_h28 {
            get {
                if (_txt_weihuode_h28 == null) {
                    _txt_weihuode_h28 = m_uiTrans.FindUEComponent<UETMPText>("weihuode/weihuode_h28");
                }
                return _txt_weihuode_h28;
            }
        }

        /// <summary>
        /// Stores the root and its transform. A null argument logs an error and changes nothing.
        /// Cached components are not cleared, so rebinding to another object keeps any components
        /// that were already fetched.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI) {
            if (objUI != null)  {
                this.m_objUI = objUI;
                this.m_uiTrans = m_objUI.transform;
            } else {
                Debug.LogError("SetObjUI objUI == null");
                return;
            }
        }

        /// <summary>
        /// OnCreate runs whatever SetObjUI did, and its property read needs m_uiTrans to be set.
        /// </summary>
        public virtual bool Create(GameObject objUI) {
            SetObjUI(objUI);

            return OnCreate();
        }

        /// <summary>
        /// Reading btn_yingxiong_ka here resolves and caches the button at creation time. The base
        /// version always returns true.
        /// </summary>
        protected virtual bool OnCreate() {
            btn_yingxiong_ka.AddClickAction(On_ClickBtn_yingxiong_ka);

            return true;
        }

        /// <summary>
        /// The base click handler does nothing and ignores btnGo, so an override supplies the
        /// behaviour.
        /// </summary>
        public virtual void On_ClickBtn_yingxiong_ka(GameObject btnGo) {
        }

        #endregion
    }

}
