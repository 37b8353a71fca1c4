/*
 * Gives typed access to the parts of a single inlay item, found by path under the transform stored
 * by SetObjUI. Each getter searches the first time it is read and caches what it finds. Its text
 * and button paths are the same as UE_Inlay's "InlayItem1/..." paths with that prefix removed, so
 * it fits a root laid out like that subtree, and it adds image and container parts. Create binds
 * the root, then OnCreate registers the two button handlers. The handlers are virtual and empty.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_InlayItem0 : IMsgPipe
    {
        /// <summary>
        /// Assigned only in SetObjUI, alongside m_uiTrans. Lookups use m_uiTrans, so setting this
        /// field alone changes no getter.
        /// </summary>
        public GameObject m_objUI;

        /// <summary>
        /// This is the root that every relative path in this class is resolved against. Cached
        /// fields are not cleared when it changes.
        /// </summary>
        protected Transform m_uiTrans;

        private UETMPText _txt_caowei1_h30;

        public UETMPText txt_caowei1_h30
        {
            get
            {
                // The lookup is retried on each read while the field compares equal to null. Once
                // something is found, it is returned without searching.
                if (_txt_caowei1_h30 == null)
                {
                    _txt_caowei1_h30 = m_uiTrans.FindUEComponent<UETMPText>("caowei1_h30");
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
                    // Relative to the item root: the child tishi_h24 of the child baoshi_01.
                    _txt_tishi_h24 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_01/tishi_h24");
                }

                return _txt_tishi_h24;
            }
        }

        private UEImage _img_4053;

        public UEImage img_4053
        {
            get
            {
                if (_img_4053 == null)
                {
                    // The image is found by its object name under baoshi_01. The name is used as
                    // it stands.
                    _img_4053 = m_uiTrans.FindUEComponent<UEImage>("baoshi_01/4053");
                }

                return _img_4053;
            }
        }

        private UETMPText _txt_shuxin02_h34;

        public UETMPText txt_shuxin02_h34
        {
            get
            {
                if (_txt_shuxin02_h34 == null)
                {
                    _txt_shuxin02_h34 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_01/gongjili/shuxin02_h34");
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
                    _txt_shuxing02_zhi01_h30 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_01/gongjili/shuxing02_zhi01_h30");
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
                    _txt_dengji_h34 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_01/lv/dengji_h34");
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
                    _txt_dengjizhi01_h30 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_01/lv/dengjizhi01_h30");
                }

                return _txt_dengjizhi01_h30;
            }
        }

        /// <summary>
        /// The container for baoshi_02 and the parts inside it are looked up separately. For
        /// example, img_4002 searches "baoshi_02/4002" from the root rather than from this
        /// container, so reading one does not fill the other.
        /// </summary>
        private UEContainer _cont_baoshi_02;

        public UEContainer cont_baoshi_02
        {
            get
            {
                if (_cont_baoshi_02 == null)
                {
                    _cont_baoshi_02 = m_uiTrans.FindUEComponent<UEContainer>("baoshi_02");
                }

                return _cont_baoshi_02;
            }
        }

        private UEImage _img_4002;

        public UEImage img_4002
        {
            get
            {
                if (_img_4002 == null)
                {
                    // This is a full path from m_uiTrans, not a search inside cont_baoshi_02.
                    _img_4002 = m_uiTrans.FindUEComponent<UEImage>("baoshi_02/4002");
                }

                return _img_4002;
            }
        }

        /// <summary>
        /// The suffix distinguishes this field from txt_dengji_h34, because both parts are named
        /// dengji_h34 and differ only by parent, baoshi_02 versus baoshi_01.
        /// </summary>
        private UETMPText _txt_dengji_h34_1;

        public UETMPText txt_dengji_h34_1
        {
            get
            {
                if (_txt_dengji_h34_1 == null)
                {
                    _txt_dengji_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_02/lv/dengji_h34");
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
                    _txt_dengjizhi02_h30 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_02/lv/dengjizhi02_h30");
                }

                return _txt_dengjizhi02_h30;
            }
        }

        /// <summary>
        /// The leaf name matches txt_shuxin02_h34, but this one is found under baoshi_02.
        /// </summary>
        private UETMPText _txt_shuxin02_h34_1;

        public UETMPText txt_shuxin02_h34_1
        {
            get
            {
                if (_txt_shuxin02_h34_1 == null)
                {
                    _txt_shuxin02_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_02/gongjili/shuxin02_h34");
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
                    _txt_shuxing02_zhi02_h30 = m_uiTrans.FindUEComponent<UETMPText>("baoshi_02/gongjili/shuxing02_zhi02_h30");
                }

                return _txt_shuxing02_zhi02_h30;
            }
        }

        private UEImage _img_zhuangbei_jiantou2;

        public UEImage img_zhuangbei_jiantou2
        {
            get
            {
                if (_img_zhuangbei_jiantou2 == null)
                {
                    // Found directly under the item root, outside both baoshi groups.
                    _img_zhuangbei_jiantou2 = m_uiTrans.FindUEComponent<UEImage>("zhuangbei_jiantou2");
                }

                return _img_zhuangbei_jiantou2;
            }
        }

        /// <summary>
        /// Like cont_baoshi_02, the four text parts and the image inside xiangqiantishi are each
        /// searched from the root with their own paths.
        /// </summary>
        private UEContainer _cont_xiangqiantishi;

        public UEContainer cont_xiangqiantishi
        {
            get
            {
                if (_cont_xiangqiantishi == null)
                {
                    _cont_xiangqiantishi = m_uiTrans.FindUEComponent<UEContainer>("xiangqiantishi");
                }

                return _cont_xiangqiantishi;
            }
        }

        private UETMPText _txt_cailiao_h28;

        public UETMPText txt_cailiao_h28
        {
            get
            {
                if (_txt_cailiao_h28 == null)
                {
                    _txt_cailiao_h28 = m_uiTrans.FindUEComponent<UETMPText>("xiangqiantishi/cailiao_h28");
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
                    _txt_baoshi_h28 = m_uiTrans.FindUEComponent<UETMPText>("xiangqiantishi/baoshi_h28");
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
                    _txt_xiaohao_h28 = m_uiTrans.FindUEComponent<UETMPText>("xiangqiantishi/xiaohao_h28");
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
                    _txt_shuzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("xiangqiantishi/shuzhi_h30");
                }

                return _txt_shuzhi_h30;
            }
        }

        private UEImage _img_7_size38;

        public UEImage img_7_size38
        {
            get
            {
                if (_img_7_size38 == null)
                {
                    // This image is looked up under xiangqiantishi by its object name, used as it
                    // stands.
                    _img_7_size38 = m_uiTrans.FindUEComponent<UEImage>("xiangqiantishi/7_size38");
                }

                return _img_7_size38;
            }
        }

        /// <summary>
        /// Both buttons are UETMPButton, and both are read in OnCreate, so their lookups run as
        /// part of Create.
        /// </summary>
        private UETMPButton _btn_xiangqian;

        public UETMPButton btn_xiangqian
        {
            get
            {
                if (_btn_xiangqian == null)
                {
                    _btn_xiangqian = m_uiTrans.FindUEComponent<UETMPButton>("xiangqian");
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
                    _btn_shengji = m_uiTrans.FindUEComponent<UETMPButton>("shengji");
                }

                return _btn_shengji;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // The root is replaced only for a non-null argument. Otherwise the error is logged and
            // the earlier root stays in use.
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
        /// Returns OnCreate's result, which this class always makes true.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even after SetObjUI has rejected a null object. Any button lookup then
            // uses whatever root was set before, if one was.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Each call registers the handler through AddClickAction, so a second Create call
            // registers it again.
            btn_xiangqian.AddClickAction(On_ClickBtn_xiangqian);
            btn_shengji.AddClickAction(On_ClickBtn_shengji);

            return true;
        }

        /// <summary>
        /// The empty body means the xiangqian click has no effect here.
        /// </summary>
        public virtual void On_ClickBtn_xiangqian(GameObject btnGo)
        {
        }

        /// <summary>
        /// The empty body means the shengji click has no effect here.
        /// </summary>
        public virtual void On_ClickBtn_shengji(GameObject btnGo)
        {
        }
    }
}
