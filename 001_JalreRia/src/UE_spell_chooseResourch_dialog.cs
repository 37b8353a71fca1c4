/*
 * Binds a dialog's two buttons, a scroll view and two text labels to properties that each find
 * their component once, by a path under m_uiTrans, and cache it in a private field. OnCreate runs
 * the base setup and then hooks both buttons to virtual click handlers whose bodies are empty, so
 * a derived class supplies what a click does.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	public class UE_spell_chooseResourch_dialog : UGUIBase
	{

		/// <summary>
		/// 取消
		/// </summary>
        UETMPButton _btn_BTN_quxiao = null;
        public UETMPButton btn_BTN_quxiao
		{
			get
			{
				if (null == this._btn_BTN_quxiao)
				{
					// The same path string appears in UE_spell_assembly_dialog; each class
					// resolves it against its own m_uiTrans, so the button found depends on which
					// dialog's hierarchy is loaded.
					this._btn_BTN_quxiao = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_quxiao");
				}
				return this._btn_BTN_quxiao;
			}
		}
		/// <summary>
		/// 分解
		/// </summary>
        UETMPButton _btn_BTN_queren = null;
        public UETMPButton btn_BTN_queren
		{
			get
			{
				if (null == this._btn_BTN_queren)
				{
					this._btn_BTN_queren = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_queren");
				}
				return this._btn_BTN_queren;
			}
		}
		UEScrollView _scv_xuanzhejiaoseScrollView = null;
		public UEScrollView scv_xuanzhejiaoseScrollView
		{
			get
			{
				if (null == this._scv_xuanzhejiaoseScrollView)
				{
					// Only the two buttons are resolved at creation; this scroll view and the two
					// texts are searched for on their first read.
					this._scv_xuanzhejiaoseScrollView = (UEScrollView)this.m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/xuanzhejiaose.ScrollView");
				}
				return this._scv_xuanzhejiaoseScrollView;
			}
		}
		UETMPText _txt_tishi_h34_t5 = null;
		public UETMPText txt_tishi_h34_t5
		{
			get
			{
				if (null == this._txt_tishi_h34_t5)
				{
					this._txt_tishi_h34_t5 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi_h34_t5");
				}
				return this._txt_tishi_h34_t5;
			}
		}
		UETMPText _txt_needCount = null;
		public UETMPText txt_needCount
		{
			get
			{
				if (null == this._txt_needCount)
				{
					// Nothing in this class writes to this text; its shown content comes from the
					// hierarchy or from code that reads this property.
					this._txt_needCount = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/needCount");
				}
				return this._txt_needCount;
			}
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		protected override bool OnCreate()
		{
			// Base setup comes first; the two getters then resolve their buttons, each gets its
			// own handler, and the method reports true regardless of what the base returned.
			base.OnCreate();
			
			this.btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
			this.btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
			return true;
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
		{
			
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		public virtual void On_ClickBtn_BTN_queren(GameObject btnGo)
		{
			
		}
	}
}
