/*
 * Exposes the widgets of a two-button UI panel and routes the fou and shi buttons to handlers that
 * a subclass can override. Each property looks up its widget under m_uiTrans by path on first read
 * and caches it in its backing field. OnCreate runs the base setup, then reads both button
 * properties and registers a click handler on each. Both handlers are empty virtual methods.
 */
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_leave : UGUIBase
    {
        private UEGUI.UEContainer _cont_safetyarea;


		/// <summary>
		/// safetyarea，容器组件
		/// </summary>
		public  UEGUI.UEContainer cont_safetyarea
		{
			get
			{
				if (_cont_safetyarea == null) _cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");

				return _cont_safetyarea;
			}
		}
        private UEGUI.UEContainer _cont_center;

		/// <summary>
		/// center，容器组件
		/// </summary>
		public  UEGUI.UEContainer cont_center
		{
			get
			{
				if (_cont_center == null) _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");

				return _cont_center;
			}
		}
        private UEGUI.UEImage _img_common_panel;

		/// <summary>
		/// common_panel，图片
		/// </summary>
		public  UEGUI.UEImage img_common_panel
		{
			get
			{
				if (_img_common_panel == null) _img_common_panel = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tishi/common_panel");

				return _img_common_panel;
			}
		}
        private UEGUI.UEButton _btn_fou;

		/// <summary>
		/// fou，按钮组件
		/// </summary>
		public  UEGUI.UEButton btn_fou
		{
			get
			{
				// The type argument here is UEButton rather than the UETMPButton used for the
				// other panels' buttons, so the search asks for a different component type at this
				// path.
				if (_btn_fou == null) _btn_fou = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/tishi/fou");

				return _btn_fou;
			}
		}
        private UEGUI.UETMPText _txt_Text;

		/// <summary>
		/// Text，文本
		/// </summary>
		public  UEGUI.UETMPText txt_Text
		{
			get
			{
				if (_txt_Text == null) _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi/fou/Text");

				return _txt_Text;
			}
		}
        private UEGUI.UEButton _btn_shi;

		/// <summary>
		/// shi，按钮组件
		/// </summary>
		public  UEGUI.UEButton btn_shi
		{
			get
			{
				if (_btn_shi == null) _btn_shi = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/tishi/shi");

				return _btn_shi;
			}
		}
        private UEGUI.UETMPText _txt_Text_1;

		/// <summary>
		/// Text，文本
		/// </summary>
		public  UEGUI.UETMPText txt_Text_1
		{
			get
			{
				// This Text is the child of shi, while txt_Text reads the one under fou; only the
				// path tells them apart.
				if (_txt_Text_1 == null) _txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi/shi/Text");

				return _txt_Text_1;
			}
		}
        private UEGUI.UETMPText _txt_shuoming_h34;

		/// <summary>
		/// shuoming_h34，文本
		/// </summary>
		public  UEGUI.UETMPText txt_shuoming_h34
		{
			get
			{
				if (_txt_shuoming_h34 == null) _txt_shuoming_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi/shuoming_h34");

				return _txt_shuoming_h34;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();

			btn_fou.AddClickAction(On_ClickBtn_fou);
			// Both handlers are bound through method groups of virtual methods, so clicks on fou
			// and shi reach a subclass override when one exists.
			btn_shi.AddClickAction(On_ClickBtn_shi);
	
			return true;
		}

		public virtual void On_ClickBtn_fou(UnityEngine.GameObject btnGo) { }

		public virtual void On_ClickBtn_shi(UnityEngine.GameObject btnGo) { }
	
    }
}
