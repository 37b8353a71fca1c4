/*
 * Wraps an instantiated chat message object whose children fall under two branches, wode and
 * duifang, each with its own head image, time, name, text background and voice button. Every child
 * is exposed as a property that is found by path on first read and then cached. Create stores the
 * object, then OnCreate wires both voice buttons to virtual click handlers, which are empty in
 * this class. The properties, and OnCreate itself, depend on the transform that SetObjUI stores,
 * so Create must receive a non-null object before any of them is used.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_messageItem : IMsgPipe
	{
		public GameObject m_objUI = null;
		protected Transform m_uiTrans = null;
		
		/// <summary>
		/// Paths are relative to the root transform, and the properties under wode and duifang
		/// mirror one another. Where a child name appears in both branches, the duifang property
		/// carries a _1 suffix so the two keep separate caches.
		/// </summary>
		public UEGUI.UEContainer cont_wode
		{
			get
			{
				if (_cont_wode == null)
				{
					_cont_wode = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("wode");
				}
				return _cont_wode;
			}
		}
		
		private UEGUI.UEContainer _cont_wode = null;
		public UEGUI.UEImage img_jiaosetouxiangdi
		{
			get
			{
				if (_img_jiaosetouxiangdi == null)
				{
					_img_jiaosetouxiangdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wode/touxiang/jiaosetouxiangdi");
				}
				return _img_jiaosetouxiangdi;
			}
		}
		
		private UEGUI.UEImage _img_jiaosetouxiangdi = null;
		public UEGUI.UEImage img_icon
		{
			get
			{
				if (_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wode/touxiang/jiaose/icon");
				}
				return _img_icon;
			}
		}
		
		private UEGUI.UEImage _img_icon = null;
		public UEGUI.UEContainer cont_player_yuan_xinxi
		{
			get
			{
				if (_cont_player_yuan_xinxi == null)
				{
					_cont_player_yuan_xinxi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("wode/touxiang/ugui_common_playerHead");
				}
				return _cont_player_yuan_xinxi;
			}
		}
		
		private UEGUI.UEContainer _cont_player_yuan_xinxi = null;
		public UEGUI.UETMPText txt_time_h22
		{
			get
			{
				if (_txt_time_h22 == null)
				{
					_txt_time_h22 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wode/touxiang/time_h22");
				}
				return _txt_time_h22;
			}
		}
		
		private UEGUI.UETMPText _txt_time_h22 = null;
		public UEGUI.UETMPText txt_name_h26
		{
			get
			{
				if (_txt_name_h26 == null)
				{
					_txt_name_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wode/name_h26");
				}
				return _txt_name_h26;
			}
		}
		
		private UEGUI.UETMPText _txt_name_h26 = null;
		public UEGUI.UEImage img_wode_liaotiandi
		{
			get
			{
				if (_img_wode_liaotiandi == null)
				{
					_img_wode_liaotiandi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wode/wode_liaotiandi");
				}
				return _img_wode_liaotiandi;
			}
		}
		
		private UEGUI.UEImage _img_wode_liaotiandi = null;
		public UEGUI.UETMPText txt_shuoming_h28
		{
			get
			{
				if (_txt_shuoming_h28 == null)
				{
					_txt_shuoming_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wode/wode_liaotiandi/shuoming_h28");
				}
				return _txt_shuoming_h28;
			}
		}
		
		private UEGUI.UETMPText _txt_shuoming_h28 = null;
		public UEGUI.UEButton btn_yuyin
		{
			get
			{
				if (_btn_yuyin == null)
				{
					_btn_yuyin = m_uiTrans.FindUEComponent<UEGUI.UEButton>("wode/yuyin");
				}
				return _btn_yuyin;
			}
		}
		
		private UEGUI.UEButton _btn_yuyin = null;
		public UEGUI.UEImage img_yuyin_bowen01
		{
			get
			{
				if (_img_yuyin_bowen01 == null)
				{
					_img_yuyin_bowen01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wode/yuyin/yuyin_bowen01");
				}
				return _img_yuyin_bowen01;
			}
		}
		
		private UEGUI.UEImage _img_yuyin_bowen01 = null;
		/// <summary>
		/// Both this text and txt_selfspeechText sit under the yuyin button's subtree, so they move
		/// and hide with that button.
		/// </summary>
		public UEGUI.UETMPText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wode/yuyin/txt_text");
				}
				return _txt_text;
			}
		}
		
		private UEGUI.UETMPText _txt_text = null;
		public UEGUI.UETMPText txt_selfspeechText
		{
			get
			{
				if (_txt_selfspeechText == null)
				{
					_txt_selfspeechText = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wode/yuyin/selfspeechText");
				}
				return _txt_selfspeechText;
			}
		}
		
		private UEGUI.UETMPText _txt_selfspeechText = null;
		public UEGUI.UEContainer cont_duifang
		{
			get
			{
				if (_cont_duifang == null)
				{
					_cont_duifang = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("duifang");
				}
				return _cont_duifang;
			}
		}
		
		private UEGUI.UEContainer _cont_duifang = null;
		/// <summary>
		/// Same leaf name as img_jiaosetouxiangdi, but found under duifang/optouxiang rather than
		/// wode/touxiang, so it resolves to a different component and caches separately.
		/// </summary>
		public UEGUI.UEImage img_jiaosetouxiangdi_1
		{
			get
			{
				if (_img_jiaosetouxiangdi_1 == null)
				{
					_img_jiaosetouxiangdi_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("duifang/optouxiang/jiaosetouxiangdi");
				}
				return _img_jiaosetouxiangdi_1;
			}
		}
		
		private UEGUI.UEImage _img_jiaosetouxiangdi_1 = null;
		public UEGUI.UEImage img_opIcon
		{
			get
			{
				if (_img_opIcon == null)
				{
					_img_opIcon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("duifang/optouxiang/jiaose/opIcon");
				}
				return _img_opIcon;
			}
		}
		
		private UEGUI.UEImage _img_opIcon = null;
		public UEGUI.UEContainer cont_player_yuan_xinxi_1
		{
			get
			{
				if (_cont_player_yuan_xinxi_1 == null)
				{
					_cont_player_yuan_xinxi_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("duifang/optouxiang/ugui_common_playerHead");
				}
				return _cont_player_yuan_xinxi_1;
			}
		}
		
		private UEGUI.UEContainer _cont_player_yuan_xinxi_1 = null;
		public UEGUI.UETMPText txt_optime_h22
		{
			get
			{
				if (_txt_optime_h22 == null)
				{
					_txt_optime_h22 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("duifang/optouxiang/optime_h22");
				}
				return _txt_optime_h22;
			}
		}
		
		private UEGUI.UETMPText _txt_optime_h22 = null;
		public UEGUI.UETMPText txt_opname_h26
		{
			get
			{
				if (_txt_opname_h26 == null)
				{
					_txt_opname_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("duifang/opname_h26");
				}
				return _txt_opname_h26;
			}
		}
		
		private UEGUI.UETMPText _txt_opname_h26 = null;
		public UEGUI.UEImage img_duifang_liaotiandi
		{
			get
			{
				if (_img_duifang_liaotiandi == null)
				{
					_img_duifang_liaotiandi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("duifang/duifang_liaotiandi");
				}
				return _img_duifang_liaotiandi;
			}
		}
		
		private UEGUI.UEImage _img_duifang_liaotiandi = null;
		public UEGUI.UETMPText txt_opshuoming_h28
		{
			get
			{
				if (_txt_opshuoming_h28 == null)
				{
					_txt_opshuoming_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("duifang/duifang_liaotiandi/opshuoming_h28");
				}
				return _txt_opshuoming_h28;
			}
		}
		
		private UEGUI.UETMPText _txt_opshuoming_h28 = null;
		public UEGUI.UEButton btn_opyuyin
		{
			get
			{
				if (_btn_opyuyin == null)
				{
					_btn_opyuyin = m_uiTrans.FindUEComponent<UEGUI.UEButton>("duifang/opyuyin");
				}
				return _btn_opyuyin;
			}
		}
		
		private UEGUI.UEButton _btn_opyuyin = null;
		public UEGUI.UEImage img_yuyin_bowen01_1
		{
			get
			{
				if (_img_yuyin_bowen01_1 == null)
				{
					_img_yuyin_bowen01_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("duifang/opyuyin/yuyin_bowen01");
				}
				return _img_yuyin_bowen01_1;
			}
		}
		
		private UEGUI.UEImage _img_yuyin_bowen01_1 = null;
		public UEGUI.UETMPText txt_optxt_text
		{
			get
			{
				if (_txt_optxt_text == null)
				{
					_txt_optxt_text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("duifang/opyuyin/optxt_text");
				}
				return _txt_optxt_text;
			}
		}
		
		private UEGUI.UETMPText _txt_optxt_text = null;
		public UEGUI.UETMPText txt_otherspeechText
		{
			get
			{
				if (_txt_otherspeechText == null)
				{
					_txt_otherspeechText = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("duifang/opyuyin/otherspeechText");
				}
				return _txt_otherspeechText;
			}
		}
		
		private UEGUI.UETMPText _txt_otherspeechText = null;

		/// <summary>
		/// A null argument is only logged, and the previous object and transform stay in place.
		/// Components already cached are never cleared, so switching to a new object leaves earlier
		/// properties pointing at the old children.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				this.m_uiTrans = this.m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		
		/// <summary>
		/// The return value is whatever OnCreate returns; a null objUI is logged by SetObjUI, but
		/// OnCreate still runs afterwards.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
		
		/// <summary>
		/// Reading the two button properties here is their first lookup, so m_uiTrans must already
		/// be set. Method groups for virtual methods dispatch virtually, so a subclass's overrides
		/// of the two handlers are the ones invoked. An override of OnCreate that skips this base
		/// call leaves both buttons without handlers.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_yuyin.AddClickAction(On_ClickBtn_yuyin);
			btn_opyuyin.AddClickAction(On_ClickBtn_opyuyin);
			return true;
		}
		
		/// <summary>
		/// Empty in this class; it receives the GameObject argument passed by the click action
		/// registered in OnCreate for the wode voice button.
		/// </summary>
		public virtual void On_ClickBtn_yuyin(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Handler for the duifang voice button, also empty here; any behavior comes from a
		/// subclass override.
		/// </summary>
		public virtual void On_ClickBtn_opyuyin(GameObject btnGo)
		{
		}
	}
}
