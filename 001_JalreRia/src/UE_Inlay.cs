/*
 * Gives typed access to the parts of an inlay panel, found under one root transform by
 * slash-separated child paths. SetObjUI stores the root. Each getter searches for its part the
 * first time it is read and keeps the result in a private field. Create binds the root first and
 * then runs OnCreate, which registers the three button handlers. The handlers are virtual with
 * empty bodies, so any click behavior comes from an override. Every getter depends on m_uiTrans,
 * so it must not be read before a non-null object has gone through SetObjUI.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_Inlay : IMsgPipe
    {
        /// <summary>
        /// Set only together with m_uiTrans in SetObjUI. Assigning it directly leaves m_uiTrans
        /// unchanged, and the getters search from m_uiTrans, not from this field.
        /// </summary>
        public GameObject m_objUI;

        /// <summary>
        /// This is the root of every path lookup below. Rebinding through SetObjUI does not clear
        /// the cached fields, so a getter already read keeps returning the part it found under the
        /// earlier root.
        /// </summary>
        protected Transform m_uiTrans;

        /// <summary>
        /// This is the only item-level part stored as a container, and it is looked up as
        /// "InlayItem0". The text and button parts below all reach into "InlayItem1/..." instead,
        /// and no field holds InlayItem1 itself.
        /// </summary>
        private UEContainer _cont_InlayItem0;
        public UEContainer cont_InlayItem0
        {
            get
            {
                // The search runs only while the cached field compares equal to null. A lookup
                // that comes back null is therefore repeated on the next read, and a found part is
                // never searched for again.
                if (_cont_InlayItem0 == null)
                {
                    _cont_InlayItem0 = m_uiTrans.FindUEComponent<UEContainer>("InlayItem0");
                }

                return _cont_InlayItem0;
            }
        }

        private UETMPText _txt_caowei1_h30;

        public UETMPText txt_caowei1_h30
        {
            get
            {
                if (_txt_caowei1_h30 == null)
                {
                    // Paths are relative to m_uiTrans. "InlayItem1/caowei1_h30" is the child
                    // caowei1_h30 of the child InlayItem1.
                    _txt_caowei1_h30 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/caowei1_h30");
                }

                return _txt_caowei1_h30;
            }
        }

        private UETMPText _txt_tishi_h24;

        public UETMPText txt_tishi_h24
        {
            get
            {
                if (_txt_tishi_h24 == null)
                {
                    _txt_tishi_h24 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_01/tishi_h24");
                }

                return _txt_tishi_h24;
            }
        }

        private UETMPText _txt_shuxin02_h34;

        public UETMPText txt_shuxin02_h34
        {
            get
            {
                if (_txt_shuxin02_h34 == null)
                {
                    _txt_shuxin02_h34 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_01/gongjili/shuxin02_h34");
                }

                return _txt_shuxin02_h34;
            }
        }

        private UETMPText _txt_shuxing02_zhi01_h30;

        public UETMPText txt_shuxing02_zhi01_h30
        {
            get
            {
                if (_txt_shuxing02_zhi01_h30 == null)
                {
                    _txt_shuxing02_zhi01_h30 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_01/gongjili/shuxing02_zhi01_h30");
                }

                return _txt_shuxing02_zhi01_h30;
            }
        }

        private UETMPText _txt_dengji_h34;

        public UETMPText txt_dengji_h34
        {
            get
            {
                if (_txt_dengji_h34 == null)
                {
                    _txt_dengji_h34 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_01/lv/dengji_h34");
                }

                return _txt_dengji_h34;
            }
        }

        private UETMPText _txt_dengjizhi01_h30;

        public UETMPText txt_dengjizhi01_h30
        {
            get
            {
                if (_txt_dengjizhi01_h30 == null)
                {
                    _txt_dengjizhi01_h30 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_01/lv/dengjizhi01_h30");
                }

                return _txt_dengjizhi01_h30;
            }
        }

        /// <summary>
        /// The _1 suffix separates this field from txt_dengji_h34, because both parts have the same
        /// leaf name dengji_h34.
        /// </summary>
        private UETMPText _txt_dengji_h34_1;

        public UETMPText txt_dengji_h34_1
        {
            get
            {
                if (_txt_dengji_h34_1 == null)
                {
                    // This path differs from txt_dengji_h34 only in its parent, baoshi_02 instead
                    // of baoshi_01. On the first read it calls FindUEComponent<UETMPText> with
                    // this full path, and later reads return the stored field.
                    _txt_dengji_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_02/lv/dengji_h34");
                }

                return _txt_dengji_h34_1;
            }
        }

        private UETMPText _txt_dengjizhi02_h30;

        public UETMPText txt_dengjizhi02_h30
        {
            get
            {
                if (_txt_dengjizhi02_h30 == null)
                {
                    _txt_dengjizhi02_h30 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_02/lv/dengjizhi02_h30");
                }

                return _txt_dengjizhi02_h30;
            }
        }

        /// <summary>
        /// Same pattern as above: this is the shuxin02_h34 leaf under baoshi_02, while
        /// txt_shuxin02_h34 is the one under baoshi_01.
        /// </summary>
        private UETMPText _txt_shuxin02_h34_1;

        public UETMPText txt_shuxin02_h34_1
        {
            get
            {
                if (_txt_shuxin02_h34_1 == null)
                {
                    _txt_shuxin02_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_02/gongjili/shuxin02_h34");
                }

                return _txt_shuxin02_h34_1;
            }
        }

        private UETMPText _txt_shuxing02_zhi02_h30;

        public UETMPText txt_shuxing02_zhi02_h30
        {
            get
            {
                if (_txt_shuxing02_zhi02_h30 == null)
                {
                    _txt_shuxing02_zhi02_h30 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/baoshi_02/gongjili/shuxing02_zhi02_h30");
                }

                return _txt_shuxing02_zhi02_h30;
            }
        }

        private UETMPText _txt_cailiao_h28;

        public UETMPText txt_cailiao_h28
        {
            get
            {
                if (_txt_cailiao_h28 == null)
                {
                    _txt_cailiao_h28 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/xiangqiantishi/cailiao_h28");
                }

                return _txt_cailiao_h28;
            }
        }

        private UETMPText _txt_baoshi_h28;

        public UETMPText txt_baoshi_h28
        {
            get
            {
                if (_txt_baoshi_h28 == null)
                {
                    _txt_baoshi_h28 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/xiangqiantishi/baoshi_h28");
                }

                return _txt_baoshi_h28;
            }
        }

        private UETMPText _txt_xiaohao_h28;

        public UETMPText txt_xiaohao_h28
        {
            get
            {
                if (_txt_xiaohao_h28 == null)
                {
                    _txt_xiaohao_h28 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/xiangqiantishi/xiaohao_h28");
                }

                return _txt_xiaohao_h28;
            }
        }

        private UETMPText _txt_shuzhi_h30;

        public UETMPText txt_shuzhi_h30
        {
            get
            {
                if (_txt_shuzhi_h30 == null)
                {
                    _txt_shuzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("InlayItem1/xiangqiantishi/shuzhi_h30");
                }

                return _txt_shuzhi_h30;
            }
        }

        /// <summary>
        /// The two buttons under InlayItem1 are UETMPButton, while btn_store is a UEButton, so each
        /// getter passes its own component type to FindUEComponent.
        /// </summary>
        private UETMPButton _btn_xiangqian;

        public UETMPButton btn_xiangqian
        {
            get
            {
                if (_btn_xiangqian == null)
                {
                    _btn_xiangqian = m_uiTrans.FindUEComponent<UETMPButton>("InlayItem1/xiangqian");
                }

                return _btn_xiangqian;
            }
        }

        private UETMPButton _btn_shengji;

        public UETMPButton btn_shengji
        {
            get
            {
                if (_btn_shengji == null)
                {
                    _btn_shengji = m_uiTrans.FindUEComponent<UETMPButton>("InlayItem1/shengji");
                }

                return _btn_shengji;
            }
        }

        private UETMPText _txt_title_s34;

        public UETMPText txt_title_s34
        {
            get
            {
                if (_txt_title_s34 == null)
                {
                    // Found directly under the root, not under InlayItem1.
                    _txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("title_s34");
                }

                return _txt_title_s34;
            }
        }

        private UEButton _btn_store;

        public UEButton btn_store
        {
            get
            {
                if (_btn_store == null)
                {
                    _btn_store = m_uiTrans.FindUEComponent<UEButton>("store");
                }

                return _btn_store;
            }
        }

        private UETMPText _txt_title;

        public UETMPText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    // This text sits under the store object that btn_store is found on, but it is
                    // looked up with its own full path from the root.
                    _txt_title = m_uiTrans.FindUEComponent<UETMPText>("store/txt_title");
                }

                return _txt_title;
            }
        }

        /// <summary>
        /// A null argument only logs an error and keeps the previous m_objUI and m_uiTrans, so
        /// getters then keep using the earlier root, if there was one.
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
        /// Returns whatever OnCreate returns. That is always true in this class, but an override
        /// may return otherwise.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate reads the button getters, so the root must be set first. It still runs when
            // objUI was null, because SetObjUI does not stop the call.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Reading each button property here triggers its lookup and caches it. Calling Create
            // again registers each handler again through AddClickAction.
            btn_xiangqian.AddClickAction(On_ClickBtn_xiangqian);
            btn_shengji.AddClickAction(On_ClickBtn_shengji);
            btn_store.AddClickAction(On_ClickBtn_store);

            return true;
        }

        /// <summary>
        /// The body is empty, so clicking the xiangqian button does nothing unless an override
        /// handles it. The btnGo argument is supplied by whatever invokes the registered action.
        /// </summary>
        public virtual void On_ClickBtn_xiangqian(GameObject btnGo)
        {
        }

        /// <summary>
        /// The body is empty, so the shengji button click has no effect here.
        /// </summary>
        public virtual void On_ClickBtn_shengji(GameObject btnGo)
        {
        }

        /// <summary>
        /// The body is empty, so the store button click has no effect here.
        /// </summary>
        public virtual void On_ClickBtn_store(GameObject btnGo)
        {
        }
    }
}
