/*
 * Gives typed, lazily cached access to the controls of a login screen found under m_uiTrans, and
 * connects its buttons and toggles to handlers that can be overridden. Each property looks up its
 * control by a slash-separated path below that root the first time it is read, then keeps the
 * result in a private field so later reads skip the search. OnCreate reads the eleven interactive
 * properties to register click or toggle callbacks, so those lookups happen at creation. Other
 * controls are looked up only when some caller first reads them. Every handler here is empty and
 * virtual, so the screen's behaviour comes from a subclass that overrides them.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace JalreRia
{
	/// <summary>
	/// Derives from UGUIBase, which supplies m_uiTrans and the OnCreate hook overridden below.
	/// Every path in this class is relative to that transform.
	/// </summary>
	public class UE_ugui_login : UGUIBase
	{
		#region control definition
		/// <summary>
		/// Backing cache for cont_safetyarea. It stays null until the first read, and stays null
		/// again if the search found nothing.
		/// </summary>
		private UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea
		{
			get
			{
				// A null result is not kept as a found value. While the node is absent, every read
				// repeats the search instead of searching once.
				if( _cont_safetyarea == null) 
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea" );
				return _cont_safetyarea;
			}
		}
		private UEContainer _cont_bottomright;
		public UEContainer cont_bottomright
		{
			get
			{
				if( _cont_bottomright == null) 
					_cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/bottomright" );
				return _cont_bottomright;
			}
		}
		/// <summary>
		/// Typed as a toggle, not a button. OnCreate subscribes On_tog_btn_test to its value
		/// changes.
		/// </summary>
		private UEToggle _tog_btn_test;
		public UEToggle tog_btn_test
		{
			get
			{
				if( _tog_btn_test == null) 
					_tog_btn_test = m_uiTrans.FindUEComponent<UEToggle>( "safetyarea/bottomright/btn_test" );
				return _tog_btn_test;
			}
		}
		private UEImage _img_Checkmark;
		public UEImage img_Checkmark
		{
			get
			{
				if( _img_Checkmark == null) 
					_img_Checkmark = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/bottomright/btn_test/Background/Checkmark" );
				return _img_Checkmark;
			}
		}
		private UEContainer _cont_menu;
		public UEContainer cont_menu
		{
			get
			{
				if( _cont_menu == null) 
					_cont_menu = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/bottomright/menu" );
				return _cont_menu;
			}
		}
		/// <summary>
		/// The menu entries under bottomright use UETMPButton, while the centre buttons further
		/// down use UEButton. Both types take AddClickAction in OnCreate.
		/// </summary>
		private UETMPButton _btn_xiufu;
		public UETMPButton btn_xiufu
		{
			get
			{
				if( _btn_xiufu == null) 
					_btn_xiufu = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/bottomright/menu/btn_xiufu" );
				return _btn_xiufu;
			}
		}
		/// <summary>
		/// Each menu button has a label node named Text, so suffixes tell them apart. This one
		/// belongs to btn_xiufu; _1 to _4 belong to btn_shezhi, btn_qiehuan, btn_accountbind and
		/// btn_gonggao, in that order.
		/// </summary>
		private UETMPText _txt_Text;
		public UETMPText txt_Text
		{
			get
			{
				if( _txt_Text == null) 
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/bottomright/menu/btn_xiufu/Text" );
				return _txt_Text;
			}
		}
		private UETMPButton _btn_shezhi;
		public UETMPButton btn_shezhi
		{
			get
			{
				if( _btn_shezhi == null) 
					_btn_shezhi = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/bottomright/menu/btn_shezhi" );
				return _btn_shezhi;
			}
		}
		private UETMPText _txt_Text_1;
		public UETMPText txt_Text_1
		{
			get
			{
				if( _txt_Text_1 == null) 
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/bottomright/menu/btn_shezhi/Text" );
				return _txt_Text_1;
			}
		}
		/// <summary>
		/// The second toggle, listed among the menu buttons. Its two child images, Checkmark and
		/// Checkmark_Off, are exposed separately as img_Checkmark_1 and img_Checkmark_Off.
		/// </summary>
		private UEToggle _tog_btn_sound;
		public UEToggle tog_btn_sound
		{
			get
			{
				if( _tog_btn_sound == null) 
					_tog_btn_sound = m_uiTrans.FindUEComponent<UEToggle>( "safetyarea/bottomright/menu/btn_sound" );
				return _tog_btn_sound;
			}
		}
		/// <summary>
		/// The _1 suffix keeps this apart from img_Checkmark under btn_test, since both nodes are
		/// named Checkmark.
		/// </summary>
		private UEImage _img_Checkmark_1;
		public UEImage img_Checkmark_1
		{
			get
			{
				if( _img_Checkmark_1 == null) 
					_img_Checkmark_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/bottomright/menu/btn_sound/Background/Checkmark" );
				return _img_Checkmark_1;
			}
		}
		/// <summary>
		/// Sits beside Checkmark under the same Background node, so the sound toggle carries two
		/// state images where btn_test carries one.
		/// </summary>
		private UEImage _img_Checkmark_Off;
		public UEImage img_Checkmark_Off
		{
			get
			{
				if( _img_Checkmark_Off == null) 
					_img_Checkmark_Off = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/bottomright/menu/btn_sound/Background/Checkmark_Off" );
				return _img_Checkmark_Off;
			}
		}
		private UETMPButton _btn_qiehuan;
		public UETMPButton btn_qiehuan
		{
			get
			{
				if( _btn_qiehuan == null) 
					_btn_qiehuan = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/bottomright/menu/btn_qiehuan" );
				return _btn_qiehuan;
			}
		}
		private UETMPText _txt_Text_2;
		public UETMPText txt_Text_2
		{
			get
			{
				if( _txt_Text_2 == null) 
					_txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/bottomright/menu/btn_qiehuan/Text" );
				return _txt_Text_2;
			}
		}
		private UETMPButton _btn_accountbind;
		public UETMPButton btn_accountbind
		{
			get
			{
				if( _btn_accountbind == null) 
					_btn_accountbind = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/bottomright/menu/btn_accountbind" );
				return _btn_accountbind;
			}
		}
		private UETMPText _txt_Text_3;
		public UETMPText txt_Text_3
		{
			get
			{
				if( _txt_Text_3 == null) 
					_txt_Text_3 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/bottomright/menu/btn_accountbind/Text" );
				return _txt_Text_3;
			}
		}
		private UETMPButton _btn_gonggao;
		public UETMPButton btn_gonggao
		{
			get
			{
				if( _btn_gonggao == null) 
					_btn_gonggao = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/bottomright/menu/btn_gonggao" );
				return _btn_gonggao;
			}
		}
		private UETMPText _txt_Text_4;
		public UETMPText txt_Text_4
		{
			get
			{
				if( _txt_Text_4 == null) 
					_txt_Text_4 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/bottomright/menu/btn_gonggao/Text" );
				return _txt_Text_4;
			}
		}
		private UEContainer _cont_center;
		public UEContainer cont_center
		{
			get
			{
				if( _cont_center == null) 
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center" );
				return _cont_center;
			}
		}
		private UEContainer _cont_di;
		public UEContainer cont_di
		{
			get
			{
				// The path passes through an account node that has no property of its own.
				// cont_di, cont_di_1 and cont_di_2 are all nodes named di under different parents.
				if( _cont_di == null) 
					_cont_di = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/account/di" );
				return _cont_di;
			}
		}
		private UETMPText _txt_Placeholder;
		public UETMPText txt_Placeholder
		{
			get
			{
				// The segment Text Area contains a space and must match the node name exactly, or
				// the lookup finds nothing and is retried on each read.
				if( _txt_Placeholder == null) 
					_txt_Placeholder = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/account/Text Area/Placeholder" );
				return _txt_Placeholder;
			}
		}
		private UEContainer _cont_countdown;
		public UEContainer cont_countdown
		{
			get
			{
				// The countdown group holds a title, a time label and btn_dingyue, each looked up
				// by its own full path rather than through this container.
				if( _cont_countdown == null) 
					_cont_countdown = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/countdown" );
				return _cont_countdown;
			}
		}
		private UEContainer _cont_di_1;
		public UEContainer cont_di_1
		{
			get
			{
				if( _cont_di_1 == null) 
					_cont_di_1 = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/countdown/di" );
				return _cont_di_1;
			}
		}
		private UETMPText _txt_title;
		public UETMPText txt_title
		{
			get
			{
				if( _txt_title == null) 
					_txt_title = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/countdown/title" );
				return _txt_title;
			}
		}
		private UETMPText _txt_time;
		public UETMPText txt_time
		{
			get
			{
				if( _txt_time == null) 
					_txt_time = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/countdown/time" );
				return _txt_time;
			}
		}
		/// <summary>
		/// One of the three UEButton controls in the centre group, together with btn_chose and
		/// btn_enter.
		/// </summary>
		private UEButton _btn_dingyue;
		public UEButton btn_dingyue
		{
			get
			{
				if( _btn_dingyue == null) 
					_btn_dingyue = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/center/countdown/btn_dingyue" );
				return _btn_dingyue;
			}
		}
		/// <summary>
		/// The _1 suffix on img_bg_1 separates the two bg nodes, the one under btn_dingyue and the
		/// one under btn_chose.
		/// </summary>
		private UEImage _img_bg;
		public UEImage img_bg
		{
			get
			{
				if( _img_bg == null) 
					_img_bg = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/countdown/btn_dingyue/bg" );
				return _img_bg;
			}
		}
		private UEContainer _cont_di_2;
		public UEContainer cont_di_2
		{
			get
			{
				if( _cont_di_2 == null) 
					_cont_di_2 = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/qufu/di" );
				return _cont_di_2;
			}
		}
		private UETMPText _txt_server;
		public UETMPText txt_server
		{
			get
			{
				if( _txt_server == null) 
					_txt_server = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/qufu/txt_server" );
				return _txt_server;
			}
		}
		/// <summary>
		/// The first of three numbered images under qufu. None of them is touched in OnCreate, so
		/// each is searched for only when first read.
		/// </summary>
		private UEImage _img_fuwuqishuxing1;
		public UEImage img_fuwuqishuxing1
		{
			get
			{
				if( _img_fuwuqishuxing1 == null) 
					_img_fuwuqishuxing1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/qufu/fuwuqishuxing1" );
				return _img_fuwuqishuxing1;
			}
		}
		private UEImage _img_fuwuqishuxing2;
		public UEImage img_fuwuqishuxing2
		{
			get
			{
				if( _img_fuwuqishuxing2 == null) 
					_img_fuwuqishuxing2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/qufu/fuwuqishuxing2" );
				return _img_fuwuqishuxing2;
			}
		}
		private UEImage _img_fuwuqishuxing3;
		public UEImage img_fuwuqishuxing3
		{
			get
			{
				if( _img_fuwuqishuxing3 == null) 
					_img_fuwuqishuxing3 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/qufu/fuwuqishuxing3" );
				return _img_fuwuqishuxing3;
			}
		}
		private UEButton _btn_chose;
		public UEButton btn_chose
		{
			get
			{
				if( _btn_chose == null) 
					_btn_chose = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/center/qufu/btn_chose" );
				return _btn_chose;
			}
		}
		private UEImage _img_bg_1;
		public UEImage img_bg_1
		{
			get
			{
				if( _img_bg_1 == null) 
					_img_bg_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/qufu/btn_chose/bg" );
				return _img_bg_1;
			}
		}
		private UEButton _btn_enter;
		public UEButton btn_enter
		{
			get
			{
				if( _btn_enter == null) 
					_btn_enter = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/center/btn_enter" );
				return _btn_enter;
			}
		}
		private UEImage _img_text;
		public UEImage img_text
		{
			get
			{
				if( _img_text == null) 
					_img_text = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/btn_enter/img_text" );
				return _img_text;
			}
		}
		private UEImage _img_ResourceToLoad;
		public UEImage img_ResourceToLoad
		{
			get
			{
				if( _img_ResourceToLoad == null) 
					_img_ResourceToLoad = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/ResourceToLoad" );
				return _img_ResourceToLoad;
			}
		}
		/// <summary>
		/// Typed as UEImage, unlike the three di containers. The _3 suffix keeps it distinct from
		/// them.
		/// </summary>
		private UEImage _img_di_3;
		public UEImage img_di_3
		{
			get
			{
				if( _img_di_3 == null) 
					_img_di_3 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/ResourceToLoad/di" );
				return _img_di_3;
			}
		}
		private UEContainer _cont_topright;
		public UEContainer cont_topright
		{
			get
			{
				if( _cont_topright == null) 
					_cont_topright = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/topright" );
				return _cont_topright;
			}
		}
		private UETMPButton _btn_shilingtishi;
		public UETMPButton btn_shilingtishi
		{
			get
			{
				if( _btn_shilingtishi == null) 
					_btn_shilingtishi = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/topright/btn_shilingtishi" );
				return _btn_shilingtishi;
			}
		}
		private UEContainer _cont_bottomleft;
		public UEContainer cont_bottomleft
		{
			get
			{
				if( _cont_bottomleft == null) 
					_cont_bottomleft = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/bottomleft" );
				return _cont_bottomleft;
			}
		}
		/// <summary>
		/// A plain text accessor. Nothing in this class writes to it, so its content is set
		/// wherever the property is read.
		/// </summary>
		private UETMPText _txt_version;
		public UETMPText txt_version
		{
			get
			{
				if( _txt_version == null) 
					_txt_version = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/bottomleft/txt_version" );
				return _txt_version;
			}
		}
		private UEContainer _cont_topleft;
		public UEContainer cont_topleft
		{
			get
			{
				if( _cont_topleft == null) 
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/topleft" );
				return _cont_topleft;
			}
		}
		private UEImage _img_logo;
		public UEImage img_logo
		{
			get
			{
				if( _img_logo == null) 
					_img_logo = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/topleft/logo" );
				return _img_logo;
			}
		}
		#endregion control definition

		/// <summary>
		/// Calls base.OnCreate first, then reads each interactive property, which triggers its
		/// lookup, and attaches the matching handler. It returns true after all eleven
		/// registrations.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			// The delegate comes from a virtual method, so it calls the most-derived override. A
			// subclass gets these events by overriding and does not need to register again.
			this.tog_btn_test.AddToggleAction(On_tog_btn_test);
			btn_xiufu.AddClickAction(On_ClickBtn_xiufu);
			btn_shezhi.AddClickAction(On_ClickBtn_shezhi);
			// The toggle handlers receive a bool, while the click handlers receive a GameObject
			// from the control that raised the event.
			this.tog_btn_sound.AddToggleAction(On_tog_btn_sound);
			btn_qiehuan.AddClickAction(On_ClickBtn_qiehuan);
			btn_accountbind.AddClickAction(On_ClickBtn_accountbind);
			btn_gonggao.AddClickAction(On_ClickBtn_gonggao);
			btn_dingyue.AddClickAction(On_ClickBtn_dingyue);
			btn_chose.AddClickAction(On_ClickBtn_chose);
			btn_enter.AddClickAction(On_ClickBtn_enter);
			btn_shilingtishi.AddClickAction(On_ClickBtn_shilingtishi);
			return true;
		}
		#region event 
		/// <summary>
		/// The empty bodies make every event a no-op unless a subclass overrides it.
		/// </summary>
		public virtual void On_tog_btn_test(bool value){ }
		public virtual void On_ClickBtn_xiufu(GameObject btnGo){ }
		public virtual void On_ClickBtn_shezhi(GameObject btnGo){ }
		public virtual void On_tog_btn_sound(bool value){ }
		public virtual void On_ClickBtn_qiehuan(GameObject btnGo){ }
		public virtual void On_ClickBtn_accountbind(GameObject btnGo){ }
		public virtual void On_ClickBtn_gonggao(GameObject btnGo){ }
		public virtual void On_ClickBtn_dingyue(GameObject btnGo){ }
		public virtual void On_ClickBtn_chose(GameObject btnGo){ }
		public virtual void On_ClickBtn_enter(GameObject btnGo){ }
		public virtual void On_ClickBtn_shilingtishi(GameObject btnGo){ }
		#endregion
	}
}
