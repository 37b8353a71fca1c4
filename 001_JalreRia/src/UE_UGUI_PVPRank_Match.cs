/*
 * Backs the PVP rank match panel. Each property looks up its UI component under m_uiTrans by a
 * fixed child path the first time it is read, then keeps it. OnCreate connects the one button to
 * an overridable click handler. The properties can be read at any time, but clicks are routed only
 * after OnCreate has run.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_UGUI_PVPRank_Match : UGUIBase
	{
		private UEGUI.UETMPButton _btn_Button;
		private UEGUI.UETMPText _txt_TextTMP;
		private UEGUI.UETMPText _txt_TextTMP_1;
		private UEGUI.UEText _txt_textNum;
		
		/// <summary>
		/// 按钮 : safetyarea/center/Button
		/// </summary>
		public UEGUI.UETMPButton btn_Button
		{
			get
			{
				// A lookup that finds nothing leaves the field null, so the search runs again on
				// the next read. The other properties cache the same way.
				if (_btn_Button == null)
				{
					_btn_Button = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/Button");
				}
				return _btn_Button;
			}
		}

		/// <summary>
		/// 组件 : safetyarea/center/Button/Text
		/// </summary>
		public UEGUI.UETMPText txt_TextTMP
		{
			get
			{
				if (_txt_TextTMP == null)
				{
					_txt_TextTMP = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/Button/Text");
				}
				return _txt_TextTMP;
			}
		}

		/// <summary>
		/// 文本(TMP) : safetyarea/center/textDes
		/// </summary>
		public UEGUI.UETMPText txt_TextTMP_1
		{
			get
			{
				if (_txt_TextTMP_1 == null)
				{
					_txt_TextTMP_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/textDes");
				}
				return _txt_TextTMP_1;
			}
		}

		/// <summary>
		/// 文本 : safetyarea/center/textNum
		/// </summary>
		public UEGUI.UEText txt_textNum
		{
			get
			{
				if (_txt_textNum == null)
				{
					_txt_textNum = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEText>(this.m_uiTrans, "safetyarea/center/textNum");
				}
				return _txt_textNum;
			}
		}

		bool bCreate = false;
		protected override bool OnCreate()
		{
			base.OnCreate();
			// bCreate is set before the handler is added, so repeated OnCreate calls add the click
			// action only once. The result of base.OnCreate is ignored, and true is returned in
			// every case.
			if(!bCreate)
			{
				 bCreate =true;
				btn_Button.AddClickAction(On_ClickBtn_Button);
			}
			return true;
		}

		/// <summary>
		/// 按钮点击事件 : safetyarea/center/Button
		/// </summary>
		public virtual void On_ClickBtn_Button(GameObject btnGo)
		{
		
		}
	}
}
