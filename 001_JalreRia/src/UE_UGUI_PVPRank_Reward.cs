/*
 * Backs the PVP rank reward panel. Nine cached properties resolve two TMP texts, two horizontal
 * scroll views, a container, an image and the rightBtn, LeftBtn and guanbi buttons, all under
 * safetyarea/center/duanweijiangli. Each property searches m_uiTrans only while its field is null,
 * so a component is found on first read and reused after that. OnCreate routes the three buttons
 * to virtual click handlers. Nothing here fills the scroll views or texts; the class only exposes
 * them and forwards clicks.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_UGUI_PVPRank_Reward : UGUIBase
	{
		private UEGUI.UETMPText _txt_shuoming_h34;
		private UEGUI.UEScrollView_horizontal _cont_star_scrollView;
		private UEGUI.UEContainer _con_starNumNode;
		private UEGUI.UETMPText _txt_starNum;
		private UEGUI.UEImage _img_item;
		private UEGUI.UEScrollView_horizontal _cont_ScrollView;
		private UEGUI.UETMPButton _btn_rightBtn;
		private UEGUI.UETMPButton _btn_LeftBtn;
		private UEGUI.UETMPButton _btn_guanbi;
		
		/// <summary>
		/// 文本(TMP) : safetyarea/center/duanweijiangli/shuoming_title/shuoming_h34
		/// </summary>
		public UEGUI.UETMPText txt_shuoming_h34
		{
			get
			{
				if (_txt_shuoming_h34 == null)
				{
					_txt_shuoming_h34 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/duanweijiangli/shuoming_title/shuoming_h34");
				}
				return _txt_shuoming_h34;
			}
		}

		/// <summary>
		/// 组件 : safetyarea/center/duanweijiangli/star_scrollView
		/// </summary>
		public UEGUI.UEScrollView_horizontal cont_star_scrollView
		{
			get
			{
				// This uses the same lazy pattern as the other properties: a lookup that fails is
				// retried on every read, because the field stays null.
				if (_cont_star_scrollView == null)
				{
					_cont_star_scrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(this.m_uiTrans, "safetyarea/center/duanweijiangli/star_scrollView");
				}
				return _cont_star_scrollView;
			}
		}

		/// <summary>
		/// 组件 : safetyarea/center/duanweijiangli/starNumNode
		/// </summary>
		public UEGUI.UEContainer con_starNumNode
		{
			get
			{
				// The container and its child starNum are looked up separately by full paths, so
				// each keeps its own cached reference.
				if (_con_starNumNode == null)
				{
					_con_starNumNode = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/duanweijiangli/starNumNode");
				}
				return _con_starNumNode;
			}
		}

		/// <summary>
		/// 文本(TMP) : safetyarea/center/duanweijiangli/starNumNode/starNum
		/// </summary>
		public UEGUI.UETMPText txt_starNum
		{
			get
			{
				if (_txt_starNum == null)
				{
					_txt_starNum = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/duanweijiangli/starNumNode/starNum");
				}
				return _txt_starNum;
			}
		}

		/// <summary>
		/// 影像 : safetyarea/center/duanweijiangli/item
		/// </summary>
		public UEGUI.UEImage img_item
		{
			get
			{
				if (_img_item == null)
				{
					_img_item = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/duanweijiangli/item");
				}
				return _img_item;
			}
		}

		/// <summary>
		/// 组件 : safetyarea/center/duanweijiangli/ScrollView
		/// </summary>
		public UEGUI.UEScrollView_horizontal cont_ScrollView
		{
			get
			{
				if (_cont_ScrollView == null)
				{
					_cont_ScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(this.m_uiTrans, "safetyarea/center/duanweijiangli/ScrollView");
				}
				return _cont_ScrollView;
			}
		}

		/// <summary>
		/// 按钮 : safetyarea/center/duanweijiangli/rightBtn
		/// </summary>
		public UEGUI.UETMPButton btn_rightBtn
		{
			get
			{
				if (_btn_rightBtn == null)
				{
					_btn_rightBtn = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/duanweijiangli/rightBtn");
				}
				return _btn_rightBtn;
			}
		}

		/// <summary>
		/// 按钮 : safetyarea/center/duanweijiangli/LeftBtn
		/// </summary>
		public UEGUI.UETMPButton btn_LeftBtn
		{
			get
			{
				if (_btn_LeftBtn == null)
				{
					_btn_LeftBtn = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/duanweijiangli/LeftBtn");
				}
				return _btn_LeftBtn;
			}
		}

		/// <summary>
		/// 按钮 : safetyarea/center/duanweijiangli/guanbi
		/// </summary>
		public UEGUI.UETMPButton btn_guanbi
		{
			get
			{
				if (_btn_guanbi == null)
				{
					_btn_guanbi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/duanweijiangli/guanbi");
				}
				return _btn_guanbi;
			}
		}

		bool bAdd = false;
		protected override bool OnCreate()
		{
			base.OnCreate();
			// bAdd stops a repeated OnCreate from adding the three click actions a second time.
			// The result of base.OnCreate is not checked, and true is returned in every case.
			if(!bAdd)
			{
				 bAdd =true;
				// Reading each button property here is what first finds and caches it, so the
				// buttons are resolved during OnCreate even if nothing read them earlier.
				btn_rightBtn.AddClickAction(On_ClickBtn_rightBtn);
				btn_LeftBtn.AddClickAction(On_ClickBtn_LeftBtn);
				// The handlers added here have empty bodies in this class; a subclass override
				// receives the clicked button's GameObject.
				btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			}
			return true;
		}

		/// <summary>
		/// 按钮点击事件 : safetyarea/center/duanweijiangli/rightBtn
		/// </summary>
		public virtual void On_ClickBtn_rightBtn(GameObject btnGo)
		{
		
		}
		/// <summary>
		/// 按钮点击事件 : safetyarea/center/duanweijiangli/LeftBtn
		/// </summary>
		public virtual void On_ClickBtn_LeftBtn(GameObject btnGo)
		{
		
		}
		/// <summary>
		/// 按钮点击事件 : safetyarea/center/duanweijiangli/guanbi
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{
		
		}
	}
}
