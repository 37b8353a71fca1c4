/*
 * Binds the magic gift panel's widgets and routes its button clicks. Each property finds its
 * component under m_uiTrans by child path on first read and caches it in the matching private
 * field, so m_uiTrans must be set before any property is read. OnCreate wires the mask, left and
 * right buttons to virtual handlers that do nothing here. The two scroll views are looked up only
 * when first used.
 */
namespace JalreRia
{
    public class UE_ugui_magicGift : UGUIBase
    {
        private UEGUI.UETMPButton _btn_cmn_black9_mask;
        public UEGUI.UETMPButton btn_cmn_black9_mask
        {
            get
            {
                // A null result is not cached, so a failed lookup is tried again on every read
                // until the child exists.
                if (_btn_cmn_black9_mask == null)
                    _btn_cmn_black9_mask = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("cmn_black9_mask");
                return _btn_cmn_black9_mask;
            }
        }
        private UEGUI.UETMPButton _btn_leftBtn;
        public UEGUI.UETMPButton btn_leftBtn
        {
            get
            {
                if (_btn_leftBtn == null)
                    _btn_leftBtn = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("left/leftBtn");
                return _btn_leftBtn;
            }
        }
        private UEGUI.UETMPButton _btn_rightBtn;
        public UEGUI.UETMPButton btn_rightBtn
        {
            get
            {
                if (_btn_rightBtn == null)
                    _btn_rightBtn = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("right/rightBtn");
                return _btn_rightBtn;
            }
        }
        private UEGUI.UEScrollView_horizontal _cont_pointScrollView;
        public UEGUI.UEScrollView_horizontal cont_pointScrollView
        {
            get
            {
                if (_cont_pointScrollView == null)
                    _cont_pointScrollView = this.m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("bottom/pointScrollView");
                return _cont_pointScrollView;
            }
        }
        private UEGUI.UEScrollView_horizontal _cont_ScrollView;
        public UEGUI.UEScrollView_horizontal cont_ScrollView
        {
            get
            {
                if (_cont_ScrollView == null)
                    _cont_ScrollView = this.m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("center/ScrollView");
                return _cont_ScrollView;
            }
        }
        /// <summary>
        /// Reading each button property here performs its lookup at creation time, before any click
        /// can arrive.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            this.btn_cmn_black9_mask.AddClickAction(this.On_ClickBtn_cmn_black9_mask);
            this.btn_leftBtn.AddClickAction(this.On_ClickBtn_leftBtn);
            this.btn_rightBtn.AddClickAction(this.On_ClickBtn_rightBtn);
            return true;
        }
        /// <summary>
        /// These are empty here; a subclass overrides them to react, and the delegates made in
        /// OnCreate call the override because the methods are virtual.
        /// </summary>
        public virtual void On_ClickBtn_cmn_black9_mask(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_leftBtn(UnityEngine.GameObject btnGo) { }
        public virtual void On_ClickBtn_rightBtn(UnityEngine.GameObject btnGo) { }
    }
}
