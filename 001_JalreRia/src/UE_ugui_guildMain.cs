/*
 * Binds the controls of a panel to typed properties and routes their clicks to handlers that can
 * be overridden. On its first read, each property searches m_uiTrans (inherited from UGUIBase) for
 * its component by a slash-separated path and keeps the result in a private field, so later reads
 * skip the search. OnCreate reads seven of the button properties, which triggers their lookup, and
 * attaches the matching On_ClickBtn_ method to each. The handlers have empty bodies here, so a
 * derived class supplies the behaviour by overriding them. The liaotian container and the title
 * text are reached only through their properties.
 */
namespace JalreRia
{	
	using UnityEngine;
	using UnityEngine.Events;
	using UnityEngine.UI;
	using UEGUI;

	public class UE_ugui_guildMain : UGUIBase
	{
		/// <summary>
		/// Backing fields for the components found on demand; each stays null until its property is
		/// first read, and remains null if the search finds nothing.
		/// </summary>
		UEGUI.UETMPButton _btn_yuyin;
		UEGUI.UETMPButton _btn_mic;
		UEGUI.UETMPButton _btn_biaoqing;
		UEGUI.UETMPButton _btn_kuaijieyuyin;
		UEGUI.UEContainer _cont_liaotian;
		UEGUI.UETMPButton _btn_gongneng01;
		UEGUI.UETMPButton _btn_gongneng02;
		UEGUI.UETMPButton _btn_back;
		UEGUI.UETMPText _txt_title_s48_t4;

		/// <summary>
		/// safetyarea/bottom/yuyin
		/// </summary>
		public UEGUI.UETMPButton btn_yuyin{
			get
			{
				// A null result is never treated as found, so a failed search is run again on
				// every read rather than remembered.
				if(null == _btn_yuyin)
				{
					_btn_yuyin = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/yuyin");
				}
				return _btn_yuyin;
			}
		}

		/// <summary>
		/// safetyarea/bottom/mic
		/// </summary>
		public UEGUI.UETMPButton btn_mic{
			get
			{
				if(null == _btn_mic)
				{
					_btn_mic = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/mic");
				}
				return _btn_mic;
			}
		}

		/// <summary>
		/// safetyarea/bottom/biaoqing
		/// </summary>
		public UEGUI.UETMPButton btn_biaoqing{
			get
			{
				if(null == _btn_biaoqing)
				{
					_btn_biaoqing = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/biaoqing");
				}
				return _btn_biaoqing;
			}
		}

		/// <summary>
		/// safetyarea/bottom/kuaijieyuyin
		/// </summary>
		public UEGUI.UETMPButton btn_kuaijieyuyin{
			get
			{
				if(null == _btn_kuaijieyuyin)
				{
					_btn_kuaijieyuyin = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/kuaijieyuyin");
				}
				return _btn_kuaijieyuyin;
			}
		}

		/// <summary>
		/// safetyarea/bottom/liaotian
		/// </summary>
		public UEGUI.UEContainer cont_liaotian{
			get
			{
				if(null == _cont_liaotian)
				{
					_cont_liaotian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/liaotian");
				}
				return _cont_liaotian;
			}
		}

		/// <summary>
		/// safetyarea/bottomright/gongneng01
		/// </summary>
		public UEGUI.UETMPButton btn_gongneng01{
			get
			{
				if(null == _btn_gongneng01)
				{
					_btn_gongneng01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/gongneng01");
				}
				return _btn_gongneng01;
			}
		}

		/// <summary>
		/// safetyarea/bottomright/gongneng02
		/// </summary>
		public UEGUI.UETMPButton btn_gongneng02{
			get
			{
				if(null == _btn_gongneng02)
				{
					_btn_gongneng02 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/gongneng02");
				}
				return _btn_gongneng02;
			}
		}

		/// <summary>
		/// safetyarea/topleft/back
		/// </summary>
		public UEGUI.UETMPButton btn_back{
			get
			{
				if(null == _btn_back)
				{
					_btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}

		/// <summary>
		/// safetyarea/topleft/title_s48_t4
		/// </summary>
		public UEGUI.UETMPText txt_title_s48_t4{
			get
			{
				if(null == _txt_title_s48_t4)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48_t4");
				}
				return _txt_title_s48_t4;
			}
		}


		protected override bool OnCreate()
		{
			// Runs the base setup before any getter below is read; its return value is not used,
			// and this override always reports true.
			base.OnCreate();

			// 添加事件监听
			btn_yuyin.AddClickAction(On_ClickBtn_yuyin);
			// Reading each property here is what first triggers its path lookup, and the handler
			// is attached to whatever component that getter returned.
			btn_mic.AddClickAction(On_ClickBtn_mic);
			btn_biaoqing.AddClickAction(On_ClickBtn_biaoqing);
			btn_kuaijieyuyin.AddClickAction(On_ClickBtn_kuaijieyuyin);
			btn_gongneng01.AddClickAction(On_ClickBtn_gongneng01);
			btn_gongneng02.AddClickAction(On_ClickBtn_gongneng02);
			btn_back.AddClickAction(On_ClickBtn_back);

			return true;
		}

		/// <summary>
		/// Empty handler for yuyin that receives a GameObject from the click action; what the click
		/// does must come from an override.
		/// </summary>
		public virtual void On_ClickBtn_yuyin(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_mic(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_biaoqing(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_kuaijieyuyin(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_gongneng01(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_gongneng02(GameObject btnGo)
		{
		}

		/// <summary>
		/// Like the other handlers, back does nothing until a subclass overrides it.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}

	}
}
