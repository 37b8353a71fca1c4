/*
 * Binds a prefab-based dialog's widgets to typed properties and wires its three buttons to
 * overridable click handlers. Each property resolves its widget by a path under m_uiTrans the
 * first time it is read and caches the result in the matching private field. OnCreate reads the
 * three button properties, so those lookups run during creation, and registers the handlers. The
 * handlers here are empty virtual methods; any behaviour on close, confirm or pay comes from a
 * class that overrides them.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_Common_ItemDialogWithTips : UGUIBase
	{
		/// <summary>
		/// Each backing field stays null until its property is first read; a lookup that returns
		/// null leaves it null, so the next read searches again.
		/// </summary>
		private UETMPButton _btn_closed;

		private UETMPText _txt_tishi_h28;

		private UEImage _img_jiangli_txt;

		private UEScrollView_horizontal _cont_ScrollView;

		private UEContainer _cont_highFund;

		private UETMPText _txt_tishi_h28_1;

		private UEScrollView_horizontal _cont_ScrollView_1;

		private UETMPButton _btn_queding;

		private UETMPButton _btn_Pay;

		private UEImage _img_icon;

		private UETMPText _txt_Text;

		private Transform _eff_ui_jiangli01;

		public UETMPButton btn_closed
		{
			get
			{
				if (_btn_closed == null)
				{
					_btn_closed = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/closed");
				}
				return _btn_closed;
			}
		}

		/// <summary>
		/// Resolves the tishi_h28 text that sits under the close button; txt_tishi_h28_1 is a
		/// different node with the same leaf name under highFund.
		/// </summary>
		public UETMPText txt_tishi_h28
		{
			get
			{
				if (_txt_tishi_h28 == null)
				{
					_txt_tishi_h28 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/closed/tishi_h28");
				}
				return _txt_tishi_h28;
			}
		}

		public UEImage img_jiangli_txt
		{
			get
			{
				if (_img_jiangli_txt == null)
				{
					_img_jiangli_txt = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "safetyarea/center/jiangli_txt");
				}
				return _img_jiangli_txt;
			}
		}

		public UEScrollView_horizontal cont_ScrollView
		{
			get
			{
				if (_cont_ScrollView == null)
				{
					_cont_ScrollView = UnityExtensions.FindUEComponent<UEScrollView_horizontal>(m_uiTrans, "safetyarea/center/content/ScrollView");
				}
				return _cont_ScrollView;
			}
		}

		public UEContainer cont_highFund
		{
			get
			{
				if (_cont_highFund == null)
				{
					_cont_highFund = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/center/content/highFund");
				}
				return _cont_highFund;
			}
		}

		public UETMPText txt_tishi_h28_1
		{
			get
			{
				if (_txt_tishi_h28_1 == null)
				{
					_txt_tishi_h28_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/content/highFund/tishi_h28");
				}
				return _txt_tishi_h28_1;
			}
		}

		/// <summary>
		/// This second horizontal scroll view sits inside the highFund container, apart from
		/// cont_ScrollView under content.
		/// </summary>
		public UEScrollView_horizontal cont_ScrollView_1
		{
			get
			{
				if (_cont_ScrollView_1 == null)
				{
					_cont_ScrollView_1 = UnityExtensions.FindUEComponent<UEScrollView_horizontal>(m_uiTrans, "safetyarea/center/content/highFund/ScrollView");
				}
				return _cont_ScrollView_1;
			}
		}

		public UETMPButton btn_queding
		{
			get
			{
				if (_btn_queding == null)
				{
					_btn_queding = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/btn_queding");
				}
				return _btn_queding;
			}
		}

		public UETMPButton btn_Pay
		{
			get
			{
				if (_btn_Pay == null)
				{
					_btn_Pay = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/center/btn_Pay");
				}
				return _btn_Pay;
			}
		}

		/// <summary>
		/// The icon and the Text label are children of the pay button's content node.
		/// </summary>
		public UEImage img_icon
		{
			get
			{
				if (_img_icon == null)
				{
					_img_icon = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "safetyarea/center/btn_Pay/content/icon");
				}
				return _img_icon;
			}
		}

		public UETMPText txt_Text
		{
			get
			{
				if (_txt_Text == null)
				{
					_txt_Text = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/btn_Pay/content/Text");
				}
				return _txt_Text;
			}
		}

		/// <summary>
		/// The effect node is fetched as a plain Transform with Transform.Find rather than through
		/// FindUEComponent.
		/// </summary>
		public Transform eff_ui_jiangli01
		{
			get
			{
				if (_eff_ui_jiangli01 == null)
				{
					_eff_ui_jiangli01 = m_uiTrans.Find("safetyarea/center/eff_ui_jiangli01");
				}
				return _eff_ui_jiangli01;
			}
		}

		/// <summary>
		/// The button properties must resolve here, because AddClickAction is called on whatever
		/// they return. The base result is ignored and true is always returned.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_closed.AddClickAction(On_ClickBtn_closed);
			btn_queding.AddClickAction(On_ClickBtn_queding);
			btn_Pay.AddClickAction(On_ClickBtn_Pay);
			return true;
		}

		/// <summary>
		/// Empty by design here; a subclass overrides these three handlers to respond to the
		/// registered clicks.
		/// </summary>
		public virtual void On_ClickBtn_closed(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_queding(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_Pay(GameObject btnGo)
		{
		}
	}
}
