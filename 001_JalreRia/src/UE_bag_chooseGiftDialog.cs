/*
 * Binds the choose-gift dialog prefab to lazily cached typed accessors and hooks its two buttons
 * to overridable click handlers. All of its controls sit under safetyarea/center. Setup goes
 * through the UGUIBase OnCreate path, which this class extends after calling the base version.
 */
namespace JalreRia
{ 
	public class UE_bag_chooseGiftDialog: UGUIBase
	{
        #region UI控件变量
        private UEGUI.UETMPText _txt_title_h44_t5;
		public UEGUI.UETMPText txt_title_h44_t5
		{
			get
			{
                if (_txt_title_h44_t5 == null)
                {
					// As in the other accessors, a found component is cached, and a null lookup is
					// retried on the next read.
					_txt_title_h44_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_h44_t5");
                }
				return _txt_title_h44_t5;
			}
		}
		private UEGUI.UETMPButton _btn_BTN_quxiao;
		public UEGUI.UETMPButton btn_BTN_quxiao
		{
			get
			{
                if (_btn_BTN_quxiao == null)
                {
					_btn_BTN_quxiao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_quxiao");
                }
				return _btn_BTN_quxiao;
			}
		}
		private UEGUI.UETMPButton _btn_BTN_queren;
		public UEGUI.UETMPButton btn_BTN_queren
		{
			get
			{
                if (_btn_BTN_queren == null)
                {
					_btn_BTN_queren = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_queren");
                }
				return _btn_BTN_queren;
			}
		}
		private UEGUI.UETMPText _txt_shouming_h34_t5;
		public UEGUI.UETMPText txt_shouming_h34_t5
		{
			get
			{
                if (_txt_shouming_h34_t5 == null)
                {
					_txt_shouming_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shouming_h34_t5");
                }
				return _txt_shouming_h34_t5;
			}
		}
		private UEGUI.UEScrollView_horizontal _cont_daojuScrollView;
		public UEGUI.UEScrollView_horizontal cont_daojuScrollView
		{
			get
			{
                if (_cont_daojuScrollView == null)
                {
					_cont_daojuScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/center/daoju.ScrollView");
                }
				return _cont_daojuScrollView;
			}
		}
		#endregion
        protected override bool OnCreate()
        {
			// The base result is ignored, and this override returns true whatever the base
			// returned, after registering both button handlers.
			base.OnCreate();
			btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
			btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
			return true;
		}
        #region Click方法
        /// <summary>
        /// These are empty here so a subclass can override only the button it needs. Each takes the
        /// GameObject argument supplied by the click action.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(UnityEngine.GameObject btnGo)
        {
		}
        public virtual void On_ClickBtn_BTN_queren(UnityEngine.GameObject btnGo)
        {
		}
        #endregion
    }
}
