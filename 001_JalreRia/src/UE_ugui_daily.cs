/*
 * Gives a UI view's code typed, cached access to named nodes under its UI transform and connects
 * five button clicks to handlers that a derived class can override. Each public property finds its
 * node on first read by calling m_uiTrans.FindUEComponent with a slash path from the root. It
 * stores the result in the matching private field and returns the stored value on later reads.
 * OnCreate reads the five button properties, so those lookups run during creation rather than on
 * first click. It then registers the On_Click methods, which are empty here and get their
 * behaviour from overrides.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// The class holds node lookups and click bindings, and its handlers have no body. Screen
	/// behaviour has to come from a subclass that overrides the On_Click methods.
	/// </summary>
	public class  UE_ugui_daily : UGUIBase
	{
		/// <summary>
		/// Backing caches for the properties below. Each field stays null until its own getter
		/// first gets a non-null lookup result, and no other member assigns to these fields.
		/// </summary>
		private UEGUI.UEContainer            _cont_safetyarea;
		private UEGUI.UERawImage            _rimg_common_bg01;
		private UEGUI.UEContainer            _cont_topleft;
		private UEGUI.UEImage            _img_common_title_di;
		private UEGUI.UETMPButton            _btn_back;
		private UEGUI.UETMPText            _txt_title_s48;
		private UEGUI.UEContainer            _cont_left;
		private UEGUI.UEImage            _img_zuoqieyeDi;
		private UEGUI.UETMPButton            _btn_meiri;
		private UEGUI.UETMPText            _txt_Text;
		private UEGUI.UEContainer            _cont_meiri_highlight;
		private UEGUI.UEImage            _img_ZuoqieyeBTN02;
		private UEGUI.UETMPText            _txt_Text_1;
		private UEGUI.UEImage            _img_redpoint1;
		private UEGUI.UETMPButton            _btn_chengjiu;
		private UEGUI.UETMPText            _txt_Text_2;
		private UEGUI.UEContainer            _cont_chengjiu_highlight;
		private UEGUI.UEImage            _img_ZuoqieyeBTN02_1;
		private UEGUI.UETMPText            _txt_Text_3;
		private UEGUI.UEImage            _img_redpoint2;
		private UEGUI.UETMPButton            _btn_guild;
		private UEGUI.UETMPText            _txt_Text_4;
		private UEGUI.UEContainer            _cont_guild_highlight;
		private UEGUI.UEImage            _img_ZuoqieyeBTN02_2;
		private UEGUI.UETMPText            _txt_Text_5;
		private UEGUI.UEImage            _img_redpoint3;
		private UEGUI.UEButton            _btn_thew;
		private UEGUI.UETMPText            _txt_time;
		private UEGUI.UEImage            _img_image;
		private UEGUI.UETMPText            _txt_status;
		private UEGUI.UEImage            _img_done;
		private UEGUI.UEImage            _img_image_1;
		private UEGUI.UEContainer            _cont_center;
		private UEGUI.UELoopScrollView            _lscv_sr1;
		private UEGUI.UEContainer            _cont_dailyitem;
		private UEGUI.UEImage            _img_line;
		private UEGUI.UEContainer            _cont_dailyBox;
		private UEGUI.UEContainer            _cont_dailyAchievement;
		private UEGUI.UEContainer            _cont_guidTask;

		public UEGUI.UEContainer cont_safetyarea
		{
			get
			{
				// The field is written only when the lookup returns a value. If the node is
				// missing and the lookup returns null, the field stays null and every later read
				// searches again instead of caching the miss.
				if (null == _cont_safetyarea)
				{
					// Every other path in this class starts with "safetyarea", so that node's name
					// and place in the hierarchy must match for any of the other lookups to
					// succeed.
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
				}

				return _cont_safetyarea;
			}
		}

		public UEGUI.UERawImage rimg_common_bg01
		{
			get
			{
				if (null == _rimg_common_bg01)
				{
					_rimg_common_bg01 = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/common_bg01");
				}

				return _rimg_common_bg01;
			}
		}

		public UEGUI.UEContainer cont_topleft
		{
			get
			{
				if (null == _cont_topleft)
				{
					_cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
				}

				return _cont_topleft;
			}
		}

		public UEGUI.UEImage img_common_title_di
		{
			get
			{
				if (null == _img_common_title_di)
				{
					_img_common_title_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/common_title_di");
				}

				return _img_common_title_di;
			}
		}

		public UEGUI.UETMPButton btn_back
		{
			get
			{
				if (null == _btn_back)
				{
					_btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
				}

				return _btn_back;
			}
		}

		public UEGUI.UETMPText txt_title_s48
		{
			get
			{
				if (null == _txt_title_s48)
				{
					_txt_title_s48 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48");
				}

				return _txt_title_s48;
			}
		}

		public UEGUI.UEContainer cont_left
		{
			get
			{
				if (null == _cont_left)
				{
					_cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
				}

				return _cont_left;
			}
		}

		public UEGUI.UEImage img_zuoqieyeDi
		{
			get
			{
				if (null == _img_zuoqieyeDi)
				{
					_img_zuoqieyeDi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/zuoqieyeDi");
				}

				return _img_zuoqieyeDi;
			}
		}

		public UEGUI.UETMPButton btn_meiri
		{
			get
			{
				if (null == _btn_meiri)
				{
					// The path ends in "meiri/meiri" because the button is a child that has the
					// same name as its tab node. The tab's highlight container and redpoint1 are
					// siblings of the button under that tab node.
					_btn_meiri = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/meiri/meiri");
				}

				return _btn_meiri;
			}
		}

		public UEGUI.UETMPText txt_Text
		{
			get
			{
				if (null == _txt_Text)
				{
					// Two nodes named "Text" sit under the meiri tab: this one under the button,
					// and the one read by txt_Text_1 under meiri_highlight. The numeric suffix on
					// the property name is the only thing that tells them apart.
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/meiri/meiri/Text");
				}

				return _txt_Text;
			}
		}

		public UEGUI.UEContainer cont_meiri_highlight
		{
			get
			{
				if (null == _cont_meiri_highlight)
				{
					_cont_meiri_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoqieye/meiri/meiri_highlight");
				}

				return _cont_meiri_highlight;
			}
		}

		public UEGUI.UEImage img_ZuoqieyeBTN02
		{
			get
			{
				if (null == _img_ZuoqieyeBTN02)
				{
					// Each of the three highlight containers has a child named ZuoqieyeBTN02. This
					// property, img_ZuoqieyeBTN02_1 and img_ZuoqieyeBTN02_2 point to the copies
					// under the meiri, chengjiu and guild tabs, in that order.
					_img_ZuoqieyeBTN02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/meiri/meiri_highlight/ZuoqieyeBTN02");
				}

				return _img_ZuoqieyeBTN02;
			}
		}

		public UEGUI.UETMPText txt_Text_1
		{
			get
			{
				if (null == _txt_Text_1)
				{
					_txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/meiri/meiri_highlight/Text");
				}

				return _txt_Text_1;
			}
		}

		public UEGUI.UEImage img_redpoint1
		{
			get
			{
				if (null == _img_redpoint1)
				{
					_img_redpoint1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/meiri/redpoint1");
				}

				return _img_redpoint1;
			}
		}

		public UEGUI.UETMPButton btn_chengjiu
		{
			get
			{
				if (null == _btn_chengjiu)
				{
					// The chengjiu tab repeats the meiri layout: a same-named button, a Text
					// child, a highlight container with its own image and Text, and a red point
					// image.
					_btn_chengjiu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/chengjiu/chengjiu");
				}

				return _btn_chengjiu;
			}
		}

		public UEGUI.UETMPText txt_Text_2
		{
			get
			{
				if (null == _txt_Text_2)
				{
					_txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/chengjiu/chengjiu/Text");
				}

				return _txt_Text_2;
			}
		}

		public UEGUI.UEContainer cont_chengjiu_highlight
		{
			get
			{
				if (null == _cont_chengjiu_highlight)
				{
					_cont_chengjiu_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoqieye/chengjiu/chengjiu_highlight");
				}

				return _cont_chengjiu_highlight;
			}
		}

		public UEGUI.UEImage img_ZuoqieyeBTN02_1
		{
			get
			{
				if (null == _img_ZuoqieyeBTN02_1)
				{
					_img_ZuoqieyeBTN02_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/chengjiu/chengjiu_highlight/ZuoqieyeBTN02");
				}

				return _img_ZuoqieyeBTN02_1;
			}
		}

		public UEGUI.UETMPText txt_Text_3
		{
			get
			{
				if (null == _txt_Text_3)
				{
					_txt_Text_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/chengjiu/chengjiu_highlight/Text");
				}

				return _txt_Text_3;
			}
		}

		public UEGUI.UEImage img_redpoint2
		{
			get
			{
				if (null == _img_redpoint2)
				{
					_img_redpoint2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/chengjiu/redpoint2");
				}

				return _img_redpoint2;
			}
		}

		public UEGUI.UETMPButton btn_guild
		{
			get
			{
				if (null == _btn_guild)
				{
					// The guild tab follows the same pattern as meiri and chengjiu. Its two Text
					// nodes map to txt_Text_4 and txt_Text_5.
					_btn_guild = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/guild/guild");
				}

				return _btn_guild;
			}
		}

		public UEGUI.UETMPText txt_Text_4
		{
			get
			{
				if (null == _txt_Text_4)
				{
					_txt_Text_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/guild/guild/Text");
				}

				return _txt_Text_4;
			}
		}

		public UEGUI.UEContainer cont_guild_highlight
		{
			get
			{
				if (null == _cont_guild_highlight)
				{
					_cont_guild_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoqieye/guild/guild_highlight");
				}

				return _cont_guild_highlight;
			}
		}

		public UEGUI.UEImage img_ZuoqieyeBTN02_2
		{
			get
			{
				if (null == _img_ZuoqieyeBTN02_2)
				{
					_img_ZuoqieyeBTN02_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/guild/guild_highlight/ZuoqieyeBTN02");
				}

				return _img_ZuoqieyeBTN02_2;
			}
		}

		public UEGUI.UETMPText txt_Text_5
		{
			get
			{
				if (null == _txt_Text_5)
				{
					_txt_Text_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/guild/guild_highlight/Text");
				}

				return _txt_Text_5;
			}
		}

		public UEGUI.UEImage img_redpoint3
		{
			get
			{
				if (null == _img_redpoint3)
				{
					_img_redpoint3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/guild/redpoint3");
				}

				return _img_redpoint3;
			}
		}

		public UEGUI.UEButton btn_thew
		{
			get
			{
				if (null == _btn_thew)
				{
					// Unlike the three tab buttons, btn_thew is fetched as a UEButton, not a
					// UETMPButton. The time, img_image and status nodes are read as children of
					// it.
					_btn_thew = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/left/zuoqieye/btn_thew");
				}

				return _btn_thew;
			}
		}

		public UEGUI.UETMPText txt_time
		{
			get
			{
				if (null == _txt_time)
				{
					_txt_time = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/btn_thew/time");
				}

				return _txt_time;
			}
		}

		public UEGUI.UEImage img_image
		{
			get
			{
				if (null == _img_image)
				{
					_img_image = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/btn_thew/img_image");
				}

				return _img_image;
			}
		}

		public UEGUI.UETMPText txt_status
		{
			get
			{
				if (null == _txt_status)
				{
					_txt_status = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zuoqieye/btn_thew/status");
				}

				return _txt_status;
			}
		}

		public UEGUI.UEImage img_done
		{
			get
			{
				if (null == _img_done)
				{
					// The done node is a sibling of btn_thew under zuoqieye, not a child of it.
					_img_done = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/done");
				}

				return _img_done;
			}
		}

		public UEGUI.UEImage img_image_1
		{
			get
			{
				if (null == _img_image_1)
				{
					// The done node also has a child named img_image, so this property carries the
					// _1 suffix to tell it apart from img_image under btn_thew.
					_img_image_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zuoqieye/done/img_image");
				}

				return _img_image_1;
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

		public UEGUI.UELoopScrollView lscv_sr1
		{
			get
			{
				if (null == _lscv_sr1)
				{
					// The sr1 node is fetched as a UELoopScrollView, and dailyitem is read as a
					// child of it by the next property.
					_lscv_sr1 = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/center/sr1");
				}

				return _lscv_sr1;
			}
		}

		public UEGUI.UEContainer cont_dailyitem
		{
			get
			{
				if (null == _cont_dailyitem)
				{
					_cont_dailyitem = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/sr1/dailyitem");
				}

				return _cont_dailyitem;
			}
		}

		public UEGUI.UEImage img_line
		{
			get
			{
				if (null == _img_line)
				{
					// The line, dailyBox, dailyAchievement and guidTask nodes are direct children
					// of center and siblings of sr1.
					_img_line = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/line");
				}

				return _img_line;
			}
		}

		public UEGUI.UEContainer cont_dailyBox
		{
			get
			{
				if (null == _cont_dailyBox)
				{
					_cont_dailyBox = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/dailyBox");
				}

				return _cont_dailyBox;
			}
		}

		public UEGUI.UEContainer cont_dailyAchievement
		{
			get
			{
				if (null == _cont_dailyAchievement)
				{
					_cont_dailyAchievement = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/dailyAchievement");
				}

				return _cont_dailyAchievement;
			}
		}

		public UEGUI.UEContainer cont_guidTask
		{
			get
			{
				if (null == _cont_guidTask)
				{
					_cont_guidTask = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/guidTask");
				}

				return _cont_guidTask;
			}
		}


		/// <summary>
		/// Connects each button's click to its handler. Because the handlers are bound as method
		/// groups on this instance, the registered delegates call whichever override a derived
		/// class supplies.
		/// </summary>
		protected override bool OnCreate()
		{
			// The bool returned by the base call is not used. This method returns true whatever
			// the base reports.
			base.OnCreate();
			
			((UEGUI.UEElement)btn_back).AddClickAction(On_ClickBtn_back);
			
			((UEGUI.UEElement)btn_meiri).AddClickAction(On_ClickBtn_meiri);
			
			((UEGUI.UEElement)btn_chengjiu).AddClickAction(On_ClickBtn_chengjiu);

            ((UEGUI.UEElement)btn_guild).AddClickAction(On_ClickBtn_guild);
            
			((UEGUI.UEElement)btn_thew).AddClickAction(On_ClickBtn_thew);
			


			return true;
		}



		#region UI事件 -- 生成的代码请勿改动

		
		/// <summary>
		/// The empty virtual handlers leave a click with no effect unless a subclass overrides
		/// them. The btnGo argument is passed through by the click action.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
		
		
		public virtual void On_ClickBtn_meiri(GameObject btnGo)
		{
		}
		
		
		public virtual void On_ClickBtn_chengjiu(GameObject btnGo)
		{
		}

        public virtual void On_ClickBtn_guild(GameObject btnGo)
        {
        }
       
		
		/// <summary>
		/// This is the handler for btn_thew, the one plain UEButton among the five bound buttons.
		/// </summary>
		public virtual void On_ClickBtn_thew(GameObject btnGo)
		{
		}
		#endregion
	}
}
