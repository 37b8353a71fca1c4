/*
 * Binds the controls of a panel to cached properties found by path under m_uiTrans: a full mask
 * button, a toggle, a text input and two buttons. OnCreate hooks five controls to five handlers
 * using three callback shapes: clicks pass a GameObject, the toggle passes a bool and the input
 * passes its string value. All handlers are empty virtual methods, so a derived class decides what
 * each event does. Most paths run through safetyarea/center/ruhuitiaojian, which splits into
 * tiaojian01 for the toggle and tiaojian02 for the input.
 */
namespace JalreRia
{	
	using UnityEngine;
	using UnityEngine.Events;
	using UnityEngine.UI;
	using UEGUI;

	public class UE_ugui_guildRequirements : UGUIBase
	{
		/// <summary>
		/// The mask is a button of its own at safetyarea/cmn_black9_mask, outside ruhuitiaojian,
		/// and it gets a click handler like the other buttons.
		/// </summary>
		UEGUI.UETMPButton _btn_cmn_black9_mask;
		UEGUI.UETMPText _txt_title_s34_t1;
		UEGUI.UEToggle _tog_gouxuan;
		UEGUI.UETMPText _txt_shuoming_h34_t5;
		UEGUI.UEInputField _input_InputField;
		UEGUI.UEText _txt_Placeholder;
		UEGUI.UEText _txt_Text;
		/// <summary>
		/// A node named shoumaijiage_h34_t5 does not appear here; shuoming_h34_t5 appears under
		/// both tiaojian01 and tiaojian02, and the _1 suffix marks the tiaojian02 copy.
		/// </summary>
		UEGUI.UETMPText _txt_shuoming_h34_t5_1;
		UEGUI.UETMPButton _btn_BTN_quxiao;
		UEGUI.UETMPButton _btn_BTN_queren;

		/// <summary>
		/// safetyarea/cmn_black9_mask
		/// </summary>
		public UEGUI.UETMPButton btn_cmn_black9_mask{
			get
			{
				if(null == _btn_cmn_black9_mask)
				{
					_btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/cmn_black9_mask");
				}
				return _btn_cmn_black9_mask;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/title_s34_t1
		/// </summary>
		public UEGUI.UETMPText txt_title_s34_t1{
			get
			{
				if(null == _txt_title_s34_t1)
				{
					_txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ruhuitiaojian/title_s34_t1");
				}
				return _txt_title_s34_t1;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/tiaojian01/gouxuan
		/// </summary>
		public UEGUI.UEToggle tog_gouxuan{
			get
			{
				if(null == _tog_gouxuan)
				{
					_tog_gouxuan = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("safetyarea/center/ruhuitiaojian/tiaojian01/gouxuan");
				}
				return _tog_gouxuan;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/tiaojian01/shuoming_h34_t5
		/// </summary>
		public UEGUI.UETMPText txt_shuoming_h34_t5{
			get
			{
				if(null == _txt_shuoming_h34_t5)
				{
					_txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ruhuitiaojian/tiaojian01/shuoming_h34_t5");
				}
				return _txt_shuoming_h34_t5;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/tiaojian02/InputField
		/// </summary>
		public UEGUI.UEInputField input_InputField{
			get
			{
				if(null == _input_InputField)
				{
					_input_InputField = m_uiTrans.FindUEComponent<UEGUI.UEInputField>("safetyarea/center/ruhuitiaojian/tiaojian02/InputField");
				}
				return _input_InputField;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/tiaojian02/InputField/Placeholder
		/// </summary>
		public UEGUI.UEText txt_Placeholder{
			get
			{
				if(null == _txt_Placeholder)
				{
					_txt_Placeholder = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/ruhuitiaojian/tiaojian02/InputField/Placeholder");
				}
				return _txt_Placeholder;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/tiaojian02/InputField/Text
		/// </summary>
		public UEGUI.UEText txt_Text{
			get
			{
				if(null == _txt_Text)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/ruhuitiaojian/tiaojian02/InputField/Text");
				}
				return _txt_Text;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/tiaojian02/shuoming_h34_t5
		/// </summary>
		public UEGUI.UETMPText txt_shuoming_h34_t5_1{
			get
			{
				if(null == _txt_shuoming_h34_t5_1)
				{
					_txt_shuoming_h34_t5_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/ruhuitiaojian/tiaojian02/shuoming_h34_t5");
				}
				return _txt_shuoming_h34_t5_1;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/BTN_quxiao
		/// </summary>
		public UEGUI.UETMPButton btn_BTN_quxiao{
			get
			{
				if(null == _btn_BTN_quxiao)
				{
					_btn_BTN_quxiao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/ruhuitiaojian/BTN_quxiao");
				}
				return _btn_BTN_quxiao;
			}
		}

		/// <summary>
		/// safetyarea/center/ruhuitiaojian/BTN_queren
		/// </summary>
		public UEGUI.UETMPButton btn_BTN_queren{
			get
			{
				if(null == _btn_BTN_queren)
				{
					_btn_BTN_queren = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/ruhuitiaojian/BTN_queren");
				}
				return _btn_BTN_queren;
			}
		}


		protected override bool OnCreate()
		{
			base.OnCreate();

			// 添加事件监听
			btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
			// AddToggleAction delivers the toggle state to On_tog_gouxuan as a bool.
			tog_gouxuan.AddToggleAction(On_tog_gouxuan);
			// The input's value-changed callback receives a string, in the same shape as the
			// notice panel's input.
			input_InputField.AddValueChangedAction(On_input_InputField);
			btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
			btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);

			return true;
		}

		public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
		{
		}

		/// <summary>
		/// Receives the toggle's bool, but nothing here records it. An override that needs the
		/// state on confirm must keep it itself or read tog_gouxuan.
		/// </summary>
		public virtual void On_tog_gouxuan(bool value)
		{
		}

		public virtual void On_input_InputField(string value)
		{
		}

		public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
		{
		}

		/// <summary>
		/// The confirm handler is empty; collecting the toggle and input values when it fires is
		/// left to an override.
		/// </summary>
		public virtual void On_ClickBtn_BTN_queren(GameObject btnGo)
		{
		}

	}
}
