/*
 * Exposes the widgets of one UI hierarchy as lazily resolved properties and wires their events to
 * handlers a subclass can override. Each property looks up its component once, by a
 * slash-separated path relative to m_uiTrans, and keeps it in a private field. Because of that,
 * SetObjUI (directly or through Create) has to run before any property is read. Create stores the
 * root, then OnCreate reads the slider and button properties, which triggers their lookups, and
 * registers one value-changed callback and seven click callbacks. The callbacks are empty virtual
 * methods, so a subclass reacts to input by overriding them.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_dailyBox : IMsgPipe
	{
		/// <summary>
		/// Root object of the hierarchy, set only through SetObjUI; m_uiTrans is its transform and
		/// is the base that every property path is resolved from.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Protected, so subclasses can read it for lookups of their own.
		/// </summary>
		protected Transform m_uiTrans;
		
		private UEImage _img_xinxid_02img;
		public UEImage img_xinxid_02img
		{
			get
			{
				// Every property follows this pattern: the first read searches under m_uiTrans and
				// caches the result. A null result is not cached, so a missing node is searched
				// for again on each read. Values already cached are kept even if SetObjUI is later
				// called with a different root.
				if ( _img_xinxid_02img == null )
				{
					_img_xinxid_02img = m_uiTrans.FindUEComponent<UEImage>("jindutiao/xinxid_02img");
				}
				return _img_xinxid_02img;
			}
		}
		private UETMPText _txt_jinrihuoyue_h28;
		public UETMPText txt_jinrihuoyue_h28
		{
			get
			{
				if ( _txt_jinrihuoyue_h28 == null )
				{
					_txt_jinrihuoyue_h28 = m_uiTrans.FindUEComponent<UETMPText>("jindutiao/jinrihuoyue_h28");
				}
				return _txt_jinrihuoyue_h28;
			}
		}
		private UEText _txt_dailyPoint;
		public UEText txt_dailyPoint
		{
			get
			{
				if ( _txt_dailyPoint == null )
				{
					_txt_dailyPoint = m_uiTrans.FindUEComponent<UEText>("jindutiao/dailyPoint");
				}
				return _txt_dailyPoint;
			}
		}
		private UEImage _img_icon_huoyuedu;
		public UEImage img_icon_huoyuedu
		{
			get
			{
				if ( _img_icon_huoyuedu == null )
				{
					_img_icon_huoyuedu = m_uiTrans.FindUEComponent<UEImage>("jindutiao/icon_huoyuedu");
				}
				return _img_icon_huoyuedu;
			}
		}
		private UESlider _slider_jindutiao;
		public UESlider slider_jindutiao
		{
			get
			{
				if ( _slider_jindutiao == null )
				{
					_slider_jindutiao = m_uiTrans.FindUEComponent<UESlider>("jindutiao/jindutiao");
				}
				return _slider_jindutiao;
			}
		}
		private UEContainer _cont_dailyboxItem0;
		public UEContainer cont_dailyboxItem0
		{
			get
			{
				if ( _cont_dailyboxItem0 == null )
				{
					// Only the container for dailyboxItem0 is resolved here; none of its children
					// get properties of their own in this class.
					_cont_dailyboxItem0 = m_uiTrans.FindUEComponent<UEContainer>("jindutiao/dailyboxItem0");
				}
				return _cont_dailyboxItem0;
			}
		}
		private UEImage _img_shuzhidi;
		public UEImage img_shuzhidi
		{
			get
			{
				if ( _img_shuzhidi == null )
				{
					// The dailyboxItem1, dailyboxItem2 and dailyboxItem3 nodes share the same
					// child names, so the properties carry suffixes instead: no suffix maps to
					// dailyboxItem1, _1 to dailyboxItem2 and _2 to dailyboxItem3.
					_img_shuzhidi = m_uiTrans.FindUEComponent<UEImage>("jindutiao/dailyboxItem1/shuzhidi");
				}
				return _img_shuzhidi;
			}
		}
		private UEImage _img_baoxiangdi;
		public UEImage img_baoxiangdi
		{
			get
			{
				if ( _img_baoxiangdi == null )
				{
					_img_baoxiangdi = m_uiTrans.FindUEComponent<UEImage>("jindutiao/dailyboxItem1/baoxiangdi");
				}
				return _img_baoxiangdi;
			}
		}
		private UEButton _btn_icon_baoxiang01_open;
		public UEButton btn_icon_baoxiang01_open
		{
			get
			{
				if ( _btn_icon_baoxiang01_open == null )
				{
					// The open and close buttons are separate nodes under the same baoxiang
					// parent, and each gets its own click handler in OnCreate.
					_btn_icon_baoxiang01_open = m_uiTrans.FindUEComponent<UEButton>("jindutiao/dailyboxItem1/baoxiang/icon_baoxiang01_open");
				}
				return _btn_icon_baoxiang01_open;
			}
		}
		private UEButton _btn_icon_baoxiang01_close;
		public UEButton btn_icon_baoxiang01_close
		{
			get
			{
				if ( _btn_icon_baoxiang01_close == null )
				{
					_btn_icon_baoxiang01_close = m_uiTrans.FindUEComponent<UEButton>("jindutiao/dailyboxItem1/baoxiang/icon_baoxiang01_close");
				}
				return _btn_icon_baoxiang01_close;
			}
		}
		private UETMPText _txt_huoyueshuzhi_h34;
		public UETMPText txt_huoyueshuzhi_h34
		{
			get
			{
				if ( _txt_huoyueshuzhi_h34 == null )
				{
					_txt_huoyueshuzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("jindutiao/dailyboxItem1/huoyueshuzhi_h34");
				}
				return _txt_huoyueshuzhi_h34;
			}
		}
		private UEImage _img_shuzhidi_1;
		public UEImage img_shuzhidi_1
		{
			get
			{
				if ( _img_shuzhidi_1 == null )
				{
					// Example of the suffix offset: img_shuzhidi_1 resolves
					// jindutiao/dailyboxItem2/shuzhidi, not dailyboxItem1.
					_img_shuzhidi_1 = m_uiTrans.FindUEComponent<UEImage>("jindutiao/dailyboxItem2/shuzhidi");
				}
				return _img_shuzhidi_1;
			}
		}
		private UEImage _img_baoxiangdi_1;
		public UEImage img_baoxiangdi_1
		{
			get
			{
				if ( _img_baoxiangdi_1 == null )
				{
					_img_baoxiangdi_1 = m_uiTrans.FindUEComponent<UEImage>("jindutiao/dailyboxItem2/baoxiangdi");
				}
				return _img_baoxiangdi_1;
			}
		}
		private UEButton _btn_icon_baoxiang01_open_1;
		public UEButton btn_icon_baoxiang01_open_1
		{
			get
			{
				if ( _btn_icon_baoxiang01_open_1 == null )
				{
					_btn_icon_baoxiang01_open_1 = m_uiTrans.FindUEComponent<UEButton>("jindutiao/dailyboxItem2/baoxiang/icon_baoxiang01_open");
				}
				return _btn_icon_baoxiang01_open_1;
			}
		}
		private UEButton _btn_icon_baoxiang01_close_1;
		public UEButton btn_icon_baoxiang01_close_1
		{
			get
			{
				if ( _btn_icon_baoxiang01_close_1 == null )
				{
					_btn_icon_baoxiang01_close_1 = m_uiTrans.FindUEComponent<UEButton>("jindutiao/dailyboxItem2/baoxiang/icon_baoxiang01_close");
				}
				return _btn_icon_baoxiang01_close_1;
			}
		}
		private UETMPText _txt_huoyueshuzhi_h34_1;
		public UETMPText txt_huoyueshuzhi_h34_1
		{
			get
			{
				if ( _txt_huoyueshuzhi_h34_1 == null )
				{
					_txt_huoyueshuzhi_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("jindutiao/dailyboxItem2/huoyueshuzhi_h34");
				}
				return _txt_huoyueshuzhi_h34_1;
			}
		}
		private UEImage _img_shuzhidi_2;
		public UEImage img_shuzhidi_2
		{
			get
			{
				if ( _img_shuzhidi_2 == null )
				{
					_img_shuzhidi_2 = m_uiTrans.FindUEComponent<UEImage>("jindutiao/dailyboxItem3/shuzhidi");
				}
				return _img_shuzhidi_2;
			}
		}
		private UEImage _img_baoxiangdi_2;
		public UEImage img_baoxiangdi_2
		{
			get
			{
				if ( _img_baoxiangdi_2 == null )
				{
					_img_baoxiangdi_2 = m_uiTrans.FindUEComponent<UEImage>("jindutiao/dailyboxItem3/baoxiangdi");
				}
				return _img_baoxiangdi_2;
			}
		}
		private UEButton _btn_icon_baoxiang01_open_2;
		public UEButton btn_icon_baoxiang01_open_2
		{
			get
			{
				if ( _btn_icon_baoxiang01_open_2 == null )
				{
					_btn_icon_baoxiang01_open_2 = m_uiTrans.FindUEComponent<UEButton>("jindutiao/dailyboxItem3/baoxiang/icon_baoxiang01_open");
				}
				return _btn_icon_baoxiang01_open_2;
			}
		}
		private UEButton _btn_icon_baoxiang01_close_2;
		public UEButton btn_icon_baoxiang01_close_2
		{
			get
			{
				if ( _btn_icon_baoxiang01_close_2 == null )
				{
					_btn_icon_baoxiang01_close_2 = m_uiTrans.FindUEComponent<UEButton>("jindutiao/dailyboxItem3/baoxiang/icon_baoxiang01_close");
				}
				return _btn_icon_baoxiang01_close_2;
			}
		}
		private UETMPText _txt_huoyueshuzhi_h34_2;
		public UETMPText txt_huoyueshuzhi_h34_2
		{
			get
			{
				if ( _txt_huoyueshuzhi_h34_2 == null )
				{
					_txt_huoyueshuzhi_h34_2 = m_uiTrans.FindUEComponent<UETMPText>("jindutiao/dailyboxItem3/huoyueshuzhi_h34");
				}
				return _txt_huoyueshuzhi_h34_2;
			}
		}
		private UEImage _img_icondi;
		public UEImage img_icondi
		{
			get
			{
				if ( _img_icondi == null )
				{
					// From here on the paths sit directly under the root rather than under
					// jindutiao.
					_img_icondi = m_uiTrans.FindUEComponent<UEImage>("icondi");
				}
				return _img_icondi;
			}
		}
		private UEButton _btn_icon_gaojibaoxiang;
		public UEButton btn_icon_gaojibaoxiang
		{
			get
			{
				if ( _btn_icon_gaojibaoxiang == null )
				{
					_btn_icon_gaojibaoxiang = m_uiTrans.FindUEComponent<UEButton>("icon_gaojibaoxiang");
				}
				return _btn_icon_gaojibaoxiang;
			}
		}
		private UEImage _img_xinxid_01;
		public UEImage img_xinxid_01
		{
			get
			{
				if ( _img_xinxid_01 == null )
				{
					_img_xinxid_01 = m_uiTrans.FindUEComponent<UEImage>("xinxid_01");
				}
				return _img_xinxid_01;
			}
		}
		private UEText _txt_weekPoint;
		public UEText txt_weekPoint
		{
			get
			{
				if ( _txt_weekPoint == null )
				{
					_txt_weekPoint = m_uiTrans.FindUEComponent<UEText>("weekPoint");
				}
				return _txt_weekPoint;
			}
		}
		private UETMPText _txt_biaoti_huoyuedu_h30;
		public UETMPText txt_biaoti_huoyuedu_h30
		{
			get
			{
				if ( _txt_biaoti_huoyuedu_h30 == null )
				{
					_txt_biaoti_huoyuedu_h30 = m_uiTrans.FindUEComponent<UETMPText>("biaoti_huoyuedu_h30");
				}
				return _txt_biaoti_huoyuedu_h30;
			}
		}
		private UEImage _img_icon_huoyuedu_size38;
		public UEImage img_icon_huoyuedu_size38
		{
			get
			{
				if ( _img_icon_huoyuedu_size38 == null )
				{
					_img_icon_huoyuedu_size38 = m_uiTrans.FindUEComponent<UEImage>("icon_huoyuedu_size38");
				}
				return _img_icon_huoyuedu_size38;
			}
		}
		private UEContainer _cont_tishi;
		public UEContainer cont_tishi
		{
			get
			{
				if ( _cont_tishi == null )
				{
					// cont_tishi and the three properties after it are resolved independently;
					// reading a child such as img_tishidi does not resolve or cache the tishi
					// container.
					_cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("tishi");
				}
				return _cont_tishi;
			}
		}
		private UEImage _img_tishidi;
		public UEImage img_tishidi
		{
			get
			{
				if ( _img_tishidi == null )
				{
					_img_tishidi = m_uiTrans.FindUEComponent<UEImage>("tishi/tishidi");
				}
				return _img_tishidi;
			}
		}
		private UEImage _img_liaotiankuang_02;
		public UEImage img_liaotiankuang_02
		{
			get
			{
				if ( _img_liaotiankuang_02 == null )
				{
					_img_liaotiankuang_02 = m_uiTrans.FindUEComponent<UEImage>("tishi/liaotiankuang_02");
				}
				return _img_liaotiankuang_02;
			}
		}
		private UETMPText _txt_tishiwenzi_h28;
		public UETMPText txt_tishiwenzi_h28
		{
			get
			{
				if ( _txt_tishiwenzi_h28 == null )
				{
					_txt_tishiwenzi_h28 = m_uiTrans.FindUEComponent<UETMPText>("tishi/tishiwenzi_h28");
				}
				return _txt_tishiwenzi_h28;
			}
		}

		/// <summary>
		/// Accepts the root and caches its transform. On null it only logs an error and leaves the
		/// previous m_objUI and m_uiTrans in place, so the properties keep resolving against the
		/// old root, or against a null transform if none was ever set.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		/// <summary>
		/// Binds the root and then performs setup, returning OnCreate's result. OnCreate runs even
		/// when SetObjUI rejected a null objUI.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
		/// <summary>
		/// This is the first point where the eight widget paths used for events are looked up,
		/// since each property read forces its lookup. Registration passes method groups, so the
		/// delegates dispatch virtually and a subclass's override of a handler is what gets called.
		/// </summary>
		protected virtual bool OnCreate()
		{
			// The slider callback receives the new value as a float; the button callbacks receive
			// a GameObject, matching the handler signatures below.
			slider_jindutiao.AddValueChangedAction(On_slider_jindutiao);
			btn_icon_baoxiang01_open.AddClickAction(On_ClickBtn_icon_baoxiang01_open);
			btn_icon_baoxiang01_close.AddClickAction(On_ClickBtn_icon_baoxiang01_close);
			btn_icon_baoxiang01_open_1.AddClickAction(On_ClickBtn_icon_baoxiang01_open_1);
			btn_icon_baoxiang01_close_1.AddClickAction(On_ClickBtn_icon_baoxiang01_close_1);
			btn_icon_baoxiang01_open_2.AddClickAction(On_ClickBtn_icon_baoxiang01_open_2);
			btn_icon_baoxiang01_close_2.AddClickAction(On_ClickBtn_icon_baoxiang01_close_2);
			btn_icon_gaojibaoxiang.AddClickAction(On_ClickBtn_icon_gaojibaoxiang);

			
			// The base setup always reports success; an override can return false so that Create
			// reports failure.
			return true;
		}
		/// <summary>
		/// Empty defaults, so the class can be used without a subclass; override these to react to
		/// the slider and the seven buttons.
		/// </summary>
		public virtual void On_slider_jindutiao(float value){}
		public virtual void On_ClickBtn_icon_baoxiang01_open(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_baoxiang01_close(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_baoxiang01_open_1(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_baoxiang01_close_1(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_baoxiang01_open_2(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_baoxiang01_close_2(GameObject btnGo){}
		public virtual void On_ClickBtn_icon_gaojibaoxiang(GameObject btnGo){}
	}
}
