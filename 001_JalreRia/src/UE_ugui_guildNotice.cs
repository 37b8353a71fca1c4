/*
 * Binds the controls of a dialog panel (two buttons and a text input) to properties that are found
 * by path under m_uiTrans and cached on first read. OnCreate attaches the two button clicks to
 * On_ClickBtn_ handlers and the input field's value changes to On_input_InputField. All of these
 * have empty bodies for a derived class to override. The title, the Placeholder and Text children
 * of the input field, and the shoumaijiage_h34_t5 text are exposed only as properties.
 */
namespace JalreRia
{	
	using UnityEngine;
	using UnityEngine.Events;
	using UnityEngine.UI;
	using UEGUI;

	public class UE_ugui_guildNotice : UGUIBase
	{
		UEGUI.UETMPText _txt_title_s34_t1;
		UEGUI.UETMPButton _btn_BTN_quxiao;
		UEGUI.UETMPButton _btn_BTN_queren;
		/// <summary>
		/// txt_Placeholder and txt_Text sit under this input field's node, so their paths are this
		/// field's path with one more level added.
		/// </summary>
		UEGUI.UEInputField _input_InputField;
		UEGUI.UEText _txt_Placeholder;
		UEGUI.UEText _txt_Text;
		UEGUI.UETMPText _txt_shoumaijiage_h34_t5;

		/// <summary>
		/// safetyarea/center/title_s34_t1
		/// </summary>
		public UEGUI.UETMPText txt_title_s34_t1{
			get
			{
				if(null == _txt_title_s34_t1)
				{
					_txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34_t1");
				}
				return _txt_title_s34_t1;
			}
		}

		/// <summary>
		/// safetyarea/center/BTN_quxiao
		/// </summary>
		public UEGUI.UETMPButton btn_BTN_quxiao{
			get
			{
				if(null == _btn_BTN_quxiao)
				{
					_btn_BTN_quxiao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_quxiao");
				}
				return _btn_BTN_quxiao;
			}
		}

		/// <summary>
		/// safetyarea/center/BTN_queren
		/// </summary>
		public UEGUI.UETMPButton btn_BTN_queren{
			get
			{
				if(null == _btn_BTN_queren)
				{
					_btn_BTN_queren = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_queren");
				}
				return _btn_BTN_queren;
			}
		}

		/// <summary>
		/// safetyarea/center/InputField
		/// </summary>
		public UEGUI.UEInputField input_InputField{
			get
			{
				if(null == _input_InputField)
				{
					_input_InputField = m_uiTrans.FindUEComponent<UEGUI.UEInputField>("safetyarea/center/InputField");
				}
				return _input_InputField;
			}
		}

		/// <summary>
		/// safetyarea/center/InputField/Placeholder
		/// </summary>
		public UEGUI.UEText txt_Placeholder{
			get
			{
				if(null == _txt_Placeholder)
				{
					_txt_Placeholder = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/InputField/Placeholder");
				}
				return _txt_Placeholder;
			}
		}

		/// <summary>
		/// safetyarea/center/InputField/Text
		/// </summary>
		public UEGUI.UEText txt_Text{
			get
			{
				if(null == _txt_Text)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/InputField/Text");
				}
				return _txt_Text;
			}
		}

		/// <summary>
		/// safetyarea/center/shoumaijiage_h34_t5
		/// </summary>
		public UEGUI.UETMPText txt_shoumaijiage_h34_t5{
			get
			{
				if(null == _txt_shoumaijiage_h34_t5)
				{
					_txt_shoumaijiage_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shoumaijiage_h34_t5");
				}
				return _txt_shoumaijiage_h34_t5;
			}
		}


		protected override bool OnCreate()
		{
			base.OnCreate();

			// 添加事件监听
			btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
			btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
			// Unlike the buttons, the input is registered through AddValueChangedAction, whose
			// callback takes a string rather than a GameObject.
			input_InputField.AddValueChangedAction(On_input_InputField);

			return true;
		}

		public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_queren(GameObject btnGo)
		{
		}

		/// <summary>
		/// Receives the string from each value change; with an empty body, this class keeps no copy
		/// of the typed text.
		/// </summary>
		public virtual void On_input_InputField(string value)
		{
		}

	}
}
