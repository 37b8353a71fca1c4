/*
 * Wraps a title and bottom-left UI block so code can reach its texts, buttons and red-point images
 * through typed properties. Create stores the root and its transform, and then OnCreate attaches
 * five virtual click handlers. Each property finds its component by a path below m_uiTrans on
 * first read and keeps it in a private field, and SetObjUI must come before any read. The handlers
 * do nothing unless a subclass overrides them.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_traintitlebottomLeft : IMsgPipe
	{
	
		public GameObject m_objUI;
		/// <summary>
		/// Shared root for all paths below; it stays null until SetObjUI gets a non-null object.
		/// </summary>
		protected Transform m_uiTrans = null;
	
		private UETMPText _txt_index;
		public UETMPText txt_index
		{
			get
			{
				// Lookup repeats on each read for as long as it yields null; once it finds a
				// component, that component is reused.
				if (_txt_index == null)
				{
					_txt_index = m_uiTrans.FindUEComponent<UETMPText>("dian01/txt_index");
				}
				return _txt_index;
			}
		}
	
		private UETMPText _txt_lilian;
		public UETMPText txt_lilian
		{
			get
			{
				if (_txt_lilian == null)
				{
					// txt_lilian and txt_xiuxing are siblings under title_di, which has no
					// property of its own.
					_txt_lilian = m_uiTrans.FindUEComponent<UETMPText>("title_di/txt_lilian");
				}
				return _txt_lilian;
			}
		}
	
		private UETMPText _txt_xiuxing;
		public UETMPText txt_xiuxing
		{
			get
			{
				if (_txt_xiuxing == null)
				{
					_txt_xiuxing = m_uiTrans.FindUEComponent<UETMPText>("title_di/txt_xiuxing");
				}
				return _txt_xiuxing;
			}
		}
	
		private UETMPText _txt_title_s34;
		public UETMPText txt_title_s34
		{
			get
			{
				if (_txt_title_s34 == null)
				{
					_txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("title_s34");
				}
				return _txt_title_s34;
			}
		}
	
		private UETMPButton _btn_jingjiexinxi;
		public UETMPButton btn_jingjiexinxi
		{
			get
			{
				if (_btn_jingjiexinxi == null)
				{
					_btn_jingjiexinxi = m_uiTrans.FindUEComponent<UETMPButton>("jingjiexinxi");
				}
				return _btn_jingjiexinxi;
			}
		}
	
		private UETMPText _txt_text;
		public UETMPText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>("jingjiexinxi/txt_text");
				}
				return _txt_text;
			}
		}
	
		private UETMPButton _btn_jiantou02;
		public UETMPButton btn_jiantou02
		{
			get
			{
				if (_btn_jiantou02 == null)
				{
					_btn_jiantou02 = m_uiTrans.FindUEComponent<UETMPButton>("jiantou02");
				}
				return _btn_jiantou02;
			}
		}
	
		private UETMPButton _btn_jiantou01;
		public UETMPButton btn_jiantou01
		{
			get
			{
				if (_btn_jiantou01 == null)
				{
					_btn_jiantou01 = m_uiTrans.FindUEComponent<UETMPButton>("jiantou01");
				}
				return _btn_jiantou01;
			}
		}
	
		private UETMPButton _btn_traintureward;
		public UETMPButton btn_traintureward
		{
			get
			{
				if (_btn_traintureward == null)
				{
					_btn_traintureward = m_uiTrans.FindUEComponent<UETMPButton>("traintureward");
				}
				return _btn_traintureward;
			}
		}
	
		private UEImage _img_trainRedPoint;
		public UEImage img_trainRedPoint
		{
			get
			{
				if (_img_trainRedPoint == null)
				{
					// Each red-point image is a child of its button, trainRedPoint of
					// traintureward and breakRedPoint of traintupo.
					_img_trainRedPoint = m_uiTrans.FindUEComponent<UEImage>("traintureward/trainRedPoint");
				}
				return _img_trainRedPoint;
			}
		}
	
		private UETMPButton _btn_traintupo;
		public UETMPButton btn_traintupo
		{
			get
			{
				if (_btn_traintupo == null)
				{
					_btn_traintupo = m_uiTrans.FindUEComponent<UETMPButton>("traintupo");
				}
				return _btn_traintupo;
			}
		}
	
		private UEImage _img_breakRedPoint;
		public UEImage img_breakRedPoint
		{
			get
			{
				if (_img_breakRedPoint == null)
				{
					_img_breakRedPoint = m_uiTrans.FindUEComponent<UEImage>("traintupo/breakRedPoint");
				}
				return _img_breakRedPoint;
			}
		}
	
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// The root fields are left as they were, and Create still goes on to OnCreate.
				Debug.LogError("SetObjUI objUI == null");
			}
		}
	
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
	
		/// <summary>
		/// Each button property is read here for the first time, which triggers its lookup before
		/// the handler is attached. It always returns true.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_jingjiexinxi.AddClickAction(On_ClickBtn_jingjiexinxi);
			btn_jiantou02.AddClickAction(On_ClickBtn_jiantou02);
			btn_jiantou01.AddClickAction(On_ClickBtn_jiantou01);
			btn_traintureward.AddClickAction(On_ClickBtn_traintureward);
			btn_traintupo.AddClickAction(On_ClickBtn_traintupo);
			return true;
		}
	
		/// <summary>
		/// The handler is bound as a virtual method, so the override in a subclass handles the
		/// click.
		/// </summary>
		public virtual void On_ClickBtn_jingjiexinxi(GameObject btnGo) { }
	
		public virtual void On_ClickBtn_jiantou02(GameObject btnGo) { }
	
		public virtual void On_ClickBtn_jiantou01(GameObject btnGo) { }
	
		public virtual void On_ClickBtn_traintureward(GameObject btnGo) { }
	
		public virtual void On_ClickBtn_traintupo(GameObject btnGo) { }
	
	}
}
