/*
 * Wraps one selectable entry's UI object. SetObjUI binds a GameObject and its transform, and the
 * getters lazily find and cache eleven widgets at or under node, relative to that transform.
 * OnCreate hooks the button to On_ClickBtn_wj_sunwukong_1_size75. Create must run with a non-null
 * object before any getter is read, since every lookup goes through m_uiTrans. Rebinding to
 * another object detaches the click handler and drops all cached widgets; the handler is attached
 * again only when OnCreate runs again.
 */
namespace JalreRia
{
    public class UE_sport_selectedItem_base : IMsgPipe
    {
        /// <summary>
        /// This is the bound root object. It is non-null only after a successful SetObjUI, and
        /// SetObjUI uses that to tell a first bind from a rebind.
        /// </summary>
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        private UEGUI.UEContainer _cont_node;
        private UEGUI.UEImage _img_jiaose_di;
        private UEGUI.UEImage _img_wu;
        private UEGUI.UETMPButton _btn_wj_sunwukong_1_size75;
        private UEGUI.UEImage _img_shuoming;
        private UEGUI.UEImage _img_xuan2p;
        private UEGUI.UEImage _img_xuanzhong2p;
        private UEGUI.UEImage _img_xuan1p;
        private UEGUI.UEImage _img_xuanzhong1p;
        private UEGUI.UEImage _img_random;
        private UEGUI.UEImage _img_mask;
        public UEGUI.UEContainer cont_node
        {
            get
            {
                if (_cont_node == null)
                {
                    _cont_node = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("node");
                }
                return _cont_node;
            }
        }

        public UEGUI.UEImage img_jiaose_di
        {
            get
            {
                if (_img_jiaose_di == null)
                {
                    _img_jiaose_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/jiaose_di");
                }
                return _img_jiaose_di;
            }
        }

        public UEGUI.UEImage img_wu
        {
            get
            {
                if (_img_wu == null)
                {
                    _img_wu = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/wu");
                }
                return _img_wu;
            }
        }

        public UEGUI.UETMPButton btn_wj_sunwukong_1_size75
        {
            get
            {
                if (_btn_wj_sunwukong_1_size75 == null)
                {
                    _btn_wj_sunwukong_1_size75 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("node/wj_sunwukong_1_size75");
                }
                return _btn_wj_sunwukong_1_size75;
            }
        }

        public UEGUI.UEImage img_shuoming
        {
            get
            {
                if (_img_shuoming == null)
                {
                    _img_shuoming = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/shuoming");
                }
                return _img_shuoming;
            }
        }

        public UEGUI.UEImage img_xuan2p
        {
            get
            {
                if (_img_xuan2p == null)
                {
                    // Four state images share the node/zhuangtai parent, one for each of 2p and 1p
                    // in a xuan and a xuanzhong variant.
                    _img_xuan2p = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/zhuangtai/xuan2p");
                }
                return _img_xuan2p;
            }
        }

        public UEGUI.UEImage img_xuanzhong2p
        {
            get
            {
                if (_img_xuanzhong2p == null)
                {
                    _img_xuanzhong2p = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/zhuangtai/xuanzhong2p");
                }
                return _img_xuanzhong2p;
            }
        }

        public UEGUI.UEImage img_xuan1p
        {
            get
            {
                if (_img_xuan1p == null)
                {
                    _img_xuan1p = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/zhuangtai/xuan1p");
                }
                return _img_xuan1p;
            }
        }

        public UEGUI.UEImage img_xuanzhong1p
        {
            get
            {
                if (_img_xuanzhong1p == null)
                {
                    _img_xuanzhong1p = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/zhuangtai/xuanzhong1p");
                }
                return _img_xuanzhong1p;
            }
        }

        public UEGUI.UEImage img_random
        {
            get
            {
                if (_img_random == null)
                {
                    _img_random = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/random");
                }
                return _img_random;
            }
        }

        public UEGUI.UEImage img_mask
        {
            get
            {
                if (_img_mask == null)
                {
                    _img_mask = m_uiTrans.FindUEComponent<UEGUI.UEImage>("node/mask");
                }
                return _img_mask;
            }
        }
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            if (objUI != null)
            {
                // The flag records whether an object was bound before this call, because m_objUI
                // is overwritten before the cache reset below decides whether to run.
                bool isHandleUI = false;
                if (m_objUI != null)
                {
                    isHandleUI = true;

                    // The handler is removed before m_uiTrans is replaced, so the button getter
                    // still resolves against the old object rather than the new one.
                    btn_wj_sunwukong_1_size75.RemoveClickAction(On_ClickBtn_wj_sunwukong_1_size75);
                }

                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                if (isHandleUI)
                {
                    // Clearing after the swap makes each getter look up its widget again under the
                    // new transform; on a first bind nothing is cleared.
                    _cont_node = null;
                    _img_jiaose_di = null;
                    _img_wu = null;
                    _btn_wj_sunwukong_1_size75 = null;
                    _img_shuoming = null;
                    _img_xuan2p = null;
                    _img_xuanzhong2p = null;
                    _img_xuan1p = null;
                    _img_xuanzhong1p = null;
                    _img_random = null;
                    _img_mask = null;

                }
            }
            else
            {
                // A null object is rejected with a logged error, and any earlier binding, cache
                // and click handler are left unchanged.
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            // Binding comes first because OnCreate reads the button getter, which needs m_uiTrans.
            // If objUI is null, SetObjUI only logs and OnCreate still runs.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // On a repeat Create, SetObjUI has already removed the earlier registration of this
            // method before it is added here.
            btn_wj_sunwukong_1_size75.AddClickAction(On_ClickBtn_wj_sunwukong_1_size75);
            return true;
        }
        /// <summary>
        /// This is empty by default; the clicked button's GameObject is passed in for a derived
        /// class that overrides it.
        /// </summary>
        public virtual void On_ClickBtn_wj_sunwukong_1_size75(UnityEngine.GameObject btnGo)
        {
        }

    }
}
