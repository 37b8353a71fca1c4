/*
 * Binds one team slot's GameObject and exposes four of its child widgets, found by name under the
 * bound transform and cached on first read. Create binds through SetObjUI and then calls OnCreate,
 * which here only reports success. The getters depend on m_uiTrans, so binding must come first.
 */
namespace JalreRia
{
    /// <summary>
    /// One team slot; unlike the roster entry it registers no handlers and clears its cache on
    /// rebind.
    /// </summary>
    public class UE_sport_teamItem_base : IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        private UEGUI.UETMPText _txt_haoma_s40_t2;
        private UEGUI.UEImage _img_icon_zhenwei;
        private UEGUI.UEImage _img_wj_sunwukong_size80;
        private UEGUI.UEImage _img_xuan;
        public UEGUI.UETMPText txt_haoma_s40_t2
        {
            get
            {
                if (_txt_haoma_s40_t2 == null)
                {
                    // Paths are relative to the bound root itself with no intermediate node, so
                    // each widget must be a direct child of that object.
                    _txt_haoma_s40_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("haoma_s40_t2");
                }
                return _txt_haoma_s40_t2;
            }
        }

        public UEGUI.UEImage img_icon_zhenwei
        {
            get
            {
                if (_img_icon_zhenwei == null)
                {
                    _img_icon_zhenwei = m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon_zhenwei");
                }
                return _img_icon_zhenwei;
            }
        }

        public UEGUI.UEImage img_wj_sunwukong_size80
        {
            get
            {
                if (_img_wj_sunwukong_size80 == null)
                {
                    _img_wj_sunwukong_size80 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wj_sunwukong_size80");
                }
                return _img_wj_sunwukong_size80;
            }
        }

        public UEGUI.UEImage img_xuan
        {
            get
            {
                if (_img_xuan == null)
                {
                    _img_xuan = m_uiTrans.FindUEComponent<UEGUI.UEImage>("xuan");
                }
                return _img_xuan;
            }
        }
        /// <summary>
        /// Cached components are cleared here, so after binding a new object the getters
        /// return parts of the new one.
        /// </summary>
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                _txt_haoma_s40_t2 = null;
                _img_icon_zhenwei = null;
                _img_wj_sunwukong_size80 = null;
                _img_xuan = null;
            }
            else
            {
                // A null object only logs an error; the previous binding and any cached widgets
                // stay as they were.
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even when SetObjUI rejected a null object, and its result is what
            // Create returns.
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // There is nothing to set up, so it returns true; a derived class can override it to
            // add setup and report failure with false.
            return true;
        }

    }
}
