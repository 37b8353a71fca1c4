/*
 * Gives a UI view's code typed access to the nodes under its UI transform, with each node cached
 * after its lookup. It binds the guanbi button's click to a handler that a derived class can
 * override. Each property finds its node on first read by slash path from the root and keeps the
 * result in a private field. OnCreate reads btn_guanbi, so that lookup runs during creation, and
 * then registers the empty virtual On_ClickBtn_guanbi.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class  UE_ugui_weekAwards : UGUIBase
	{
		private UEGUI.UEContainer            _cont_safetyarea;
		private UEGUI.UEImage            _img_black_mask;
		private UEGUI.UEContainer            _cont_center;
		private UEGUI.UEImage            _img_common_panel_di;
		private UEGUI.UEImage            _img_common_title01;
		private UEGUI.UEImage            _img_common_title01_1;
		private UEGUI.UEImage            _img_common_title02;
		private UEGUI.UETMPText            _txt_title_s34;
		private UEGUI.UETMPButton            _btn_guanbi;
		private UEGUI.UEScrollView            _scv_ScrollView;
		private UEGUI.UEContainer            _cont_dailyweekItem;

		public UEGUI.UEContainer cont_safetyarea
		{
			get
			{
				// A null result is not cached, so a missing node is searched for again on every
				// read.
				if (null == _cont_safetyarea)
				{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
				}

				return _cont_safetyarea;
			}
		}

		public UEGUI.UEImage img_black_mask
		{
			get
			{
				if (null == _img_black_mask)
				{
					// The black_mask node is a sibling of center under safetyarea rather than part
					// of the center panel.
					_img_black_mask = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/black_mask");
				}

				return _img_black_mask;
			}
		}

		public UEGUI.UEContainer cont_center
		{
			get
			{
				if (null == _cont_center)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
				}

				return _cont_center;
			}
		}

		public UEGUI.UEImage img_common_panel_di
		{
			get
			{
				if (null == _img_common_panel_di)
				{
					_img_common_panel_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/common_panel_di");
				}

				return _img_common_panel_di;
			}
		}

		public UEGUI.UEImage img_common_title01
		{
			get
			{
				if (null == _img_common_title01)
				{
					_img_common_title01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/common_title01");
				}

				return _img_common_title01;
			}
		}

		public UEGUI.UEImage img_common_title01_1
		{
			get
			{
				if (null == _img_common_title01_1)
				{
					_img_common_title01_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/common_title01");
				}

				return _img_common_title01_1;
			}
		}

		public UEGUI.UEImage img_common_title02
		{
			get
			{
				if (null == _img_common_title02)
				{
					_img_common_title02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/common_title02");
				}

				return _img_common_title02;
			}
		}

		public UEGUI.UETMPText txt_title_s34
		{
			get
			{
				if (null == _txt_title_s34)
				{
					_txt_title_s34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34");
				}

				return _txt_title_s34;
			}
		}

		public UEGUI.UETMPButton btn_guanbi
		{
			get
			{
				if (null == _btn_guanbi)
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");
				}

				return _btn_guanbi;
			}
		}

		public UEGUI.UEScrollView scv_ScrollView
		{
			get
			{
				if (null == _scv_ScrollView)
				{
					// This node is fetched as a plain UEScrollView, not a loop scroll view. The
					// dailyweekItem container below is read as its child.
					_scv_ScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/ScrollView");
				}

				return _scv_ScrollView;
			}
		}

		public UEGUI.UEContainer cont_dailyweekItem
		{
			get
			{
				if (null == _cont_dailyweekItem)
				{
					_cont_dailyweekItem = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/ScrollView/dailyweekItem");
				}

				return _cont_dailyweekItem;
			}
		}


		protected override bool OnCreate()
		{
			// The base call's return value is ignored, and creation always reports true. Only
			// btn_guanbi gets a click binding here.
			base.OnCreate();
			
			((UEGUI.UEElement)btn_guanbi).AddClickAction(On_ClickBtn_guanbi);
			


			return true;
		}



		#region UI事件 -- 生成的代码请勿改动

		
		/// <summary>
		/// The empty body means a click does nothing until a subclass overrides this handler.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{
		}
		#endregion
	}
}
