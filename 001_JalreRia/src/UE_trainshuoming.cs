/*
 * Wraps one UI prefab instance so code can reach its child widgets by typed properties and react
 * to its three buttons. Create stores the root GameObject and its transform, and then OnCreate
 * reads each button property and attaches a virtual click handler. Each property resolves its
 * component by a slash-separated path below m_uiTrans on first read and keeps it in a private
 * field. Every property shares m_uiTrans, so SetObjUI has to run before any property is read. The
 * handlers here have empty bodies, so a click only does something when a subclass overrides its
 * handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// The only state is the two root fields and the private fields behind each property, and
	/// nothing clears them. After a second SetObjUI call with another object, a property that was
	/// already read still returns the component found under the first root.
	/// </summary>
	public class UE_trainshuoming : IMsgPipe
	{
	
		/// <summary>
		/// Set together with m_uiTrans in SetObjUI, and only when the argument is not null.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Root for every relative path below; it stays null until SetObjUI receives a non-null
		/// object.
		/// </summary>
		protected Transform m_uiTrans = null;
	
		private UETMPButton _btn_juexing_tmpbtn;
		public UETMPButton btn_juexing_tmpbtn
		{
			get
			{
				// A lookup runs only while the field is null, so a found component is searched for
				// once. If FindUEComponent gives back null, the field stays null and every later
				// read searches again.
				if (_btn_juexing_tmpbtn == null)
				{
					_btn_juexing_tmpbtn = m_uiTrans.FindUEComponent<UETMPButton>("juexing_tmpbtn");
				}
				return _btn_juexing_tmpbtn;
			}
		}
	
	
		private UEImage _img_image;
		public UEImage img_image
		{
			get
			{
				if (_img_image == null)
				{
					// The child name img_image occurs under three buttons, so the suffix tells
					// them apart: no suffix is under juexing_tmpbtn, _1 under traindone/actived
					// and _2 under trainconvertbtn.
					_img_image = m_uiTrans.FindUEComponent<UEImage>("juexing_tmpbtn/img_image");
				}
				return _img_image;
			}
		}
	
		private UETMPText _txt_text;
		public UETMPText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					// The same pattern holds for txt_text: no suffix is under juexing_tmpbtn, _1
					// under traindone/actived and _2 under trainconvertbtn, while txt_text1 is a
					// different node.
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>("juexing_tmpbtn/txt_text");
				}
				return _txt_text;
			}
		}
	
		private UEImage _img_xinxid_01;
		public UEImage img_xinxid_01
		{
			get
			{
				if (_img_xinxid_01 == null)
				{
					_img_xinxid_01 = m_uiTrans.FindUEComponent<UEImage>("xinxid_01");
				}
				return _img_xinxid_01;
			}
		}
	
		private UEContainer _cont_shuoming;
		public UEContainer cont_shuoming
		{
			get
			{
				if (_cont_shuoming == null)
				{
					_cont_shuoming = m_uiTrans.FindUEComponent<UEContainer>("shuoming");
				}
				return _cont_shuoming;
			}
		}
	
		private UEImage _img_7_size40;
		public UEImage img_7_size40
		{
			get
			{
				if (_img_7_size40 == null)
				{
					_img_7_size40 = m_uiTrans.FindUEComponent<UEImage>("shuoming/7_size40");
				}
				return _img_7_size40;
			}
		}
	
		private UETMPText _txt_shuzhi_h30;
		public UETMPText txt_shuzhi_h30
		{
			get
			{
				if (_txt_shuzhi_h30 == null)
				{
					_txt_shuzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuoming/shuzhi_h30");
				}
				return _txt_shuzhi_h30;
			}
		}
	
		private UEImage _img_11_size40;
		public UEImage img_11_size40
		{
			get
			{
				if (_img_11_size40 == null)
				{
					_img_11_size40 = m_uiTrans.FindUEComponent<UEImage>("shuoming/11_size40");
				}
				return _img_11_size40;
			}
		}
	
		private UETMPText _txt_shuliangzhi_h30;
		public UETMPText txt_shuliangzhi_h30
		{
			get
			{
				if (_txt_shuliangzhi_h30 == null)
				{
					_txt_shuliangzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuoming/shuliangzhi_h30");
				}
				return _txt_shuliangzhi_h30;
			}
		}
	
		private UETMPText _txt_shuomingh30;
		public UETMPText txt_shuomingh30
		{
			get
			{
				if (_txt_shuomingh30 == null)
				{
					_txt_shuomingh30 = m_uiTrans.FindUEComponent<UETMPText>("shuoming/shuomingh30");
				}
				return _txt_shuomingh30;
			}
		}
	
		/// <summary>
		/// The trainshuxing groups hold children with identical names. Properties without a suffix
		/// read trainshuxing3, _1 reads trainshuxing2 and _2 reads trainshuxing1, so the suffix
		/// number runs opposite to the group number.
		/// </summary>
		private UETMPText _txt_none;
		public UETMPText txt_none
		{
			get
			{
				if (_txt_none == null)
				{
					_txt_none = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing3/none");
				}
				return _txt_none;
			}
		}
	
		private UETMPText _txt_shuzhi02_h34;
		public UETMPText txt_shuzhi02_h34
		{
			get
			{
				if (_txt_shuzhi02_h34 == null)
				{
					_txt_shuzhi02_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing3/shuzhi02_h34");
				}
				return _txt_shuzhi02_h34;
			}
		}
	
		private UETMPText _txt_shuzhi01_h34;
		public UETMPText txt_shuzhi01_h34
		{
			get
			{
				if (_txt_shuzhi01_h34 == null)
				{
					_txt_shuzhi01_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing3/shuzhi01_h34");
				}
				return _txt_shuzhi01_h34;
			}
		}
	
		private UETMPText _txt_name;
		public UETMPText txt_name
		{
			get
			{
				if (_txt_name == null)
				{
					_txt_name = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing3/name");
				}
				return _txt_name;
			}
		}
	
		private UETMPText _txt_none_1;
		public UETMPText txt_none_1
		{
			get
			{
				if (_txt_none_1 == null)
				{
					// Same child name as txt_none but one group down: trainshuxing2, not
					// trainshuxing3.
					_txt_none_1 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing2/none");
				}
				return _txt_none_1;
			}
		}
	
		private UETMPText _txt_shuzhi02_h34_1;
		public UETMPText txt_shuzhi02_h34_1
		{
			get
			{
				if (_txt_shuzhi02_h34_1 == null)
				{
					_txt_shuzhi02_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing2/shuzhi02_h34");
				}
				return _txt_shuzhi02_h34_1;
			}
		}
	
		private UETMPText _txt_shuzhi01_h34_1;
		public UETMPText txt_shuzhi01_h34_1
		{
			get
			{
				if (_txt_shuzhi01_h34_1 == null)
				{
					_txt_shuzhi01_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing2/shuzhi01_h34");
				}
				return _txt_shuzhi01_h34_1;
			}
		}
	
		private UETMPText _txt_name_1;
		public UETMPText txt_name_1
		{
			get
			{
				if (_txt_name_1 == null)
				{
					_txt_name_1 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing2/name");
				}
				return _txt_name_1;
			}
		}
	
		private UETMPText _txt_none_2;
		public UETMPText txt_none_2
		{
			get
			{
				if (_txt_none_2 == null)
				{
					// Suffix _2 maps to trainshuxing1, the last of the three groups read here.
					_txt_none_2 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing1/none");
				}
				return _txt_none_2;
			}
		}
	
		private UETMPText _txt_shuzhi02_h34_2;
		public UETMPText txt_shuzhi02_h34_2
		{
			get
			{
				if (_txt_shuzhi02_h34_2 == null)
				{
					_txt_shuzhi02_h34_2 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing1/shuzhi02_h34");
				}
				return _txt_shuzhi02_h34_2;
			}
		}
	
		private UETMPText _txt_shuzhi01_h34_2;
		public UETMPText txt_shuzhi01_h34_2
		{
			get
			{
				if (_txt_shuzhi01_h34_2 == null)
				{
					_txt_shuzhi01_h34_2 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing1/shuzhi01_h34");
				}
				return _txt_shuzhi01_h34_2;
			}
		}
	
		private UETMPText _txt_name_2;
		public UETMPText txt_name_2
		{
			get
			{
				if (_txt_name_2 == null)
				{
					_txt_name_2 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing/trainshuxing1/name");
				}
				return _txt_name_2;
			}
		}
	
		private UETMPText _txt_shuxing_h34;
		public UETMPText txt_shuxing_h34
		{
			get
			{
				if (_txt_shuxing_h34 == null)
				{
					_txt_shuxing_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxingjiacheng/shuxing_h34");
				}
				return _txt_shuxing_h34;
			}
		}
	
		private UEImage _img_lilianTab;
		public UEImage img_lilianTab
		{
			get
			{
				if (_img_lilianTab == null)
				{
					_img_lilianTab = m_uiTrans.FindUEComponent<UEImage>("shuxingjiacheng/lilianTab");
				}
				return _img_lilianTab;
			}
		}
	
		private UEImage _img_lianqiPoint;
		public UEImage img_lianqiPoint
		{
			get
			{
				if (_img_lianqiPoint == null)
				{
					// The path goes through lilianTab, so this image is found as a child of the
					// node that img_lilianTab returns.
					_img_lianqiPoint = m_uiTrans.FindUEComponent<UEImage>("shuxingjiacheng/lilianTab/lianqiPoint");
				}
				return _img_lianqiPoint;
			}
		}
	
		private UEImage _img_lianqianTab;
		public UEImage img_lianqianTab
		{
			get
			{
				if (_img_lianqianTab == null)
				{
					_img_lianqianTab = m_uiTrans.FindUEComponent<UEImage>("shuxingjiacheng/lianqianTab");
				}
				return _img_lianqianTab;
			}
		}
	
		private UEContainer _cont_xiuxingdian;
		public UEContainer cont_xiuxingdian
		{
			get
			{
				if (_cont_xiuxingdian == null)
				{
					_cont_xiuxingdian = m_uiTrans.FindUEComponent<UEContainer>("xiuxingdian");
				}
				return _cont_xiuxingdian;
			}
		}
	
		private UEImage _img_icon_di;
		public UEImage img_icon_di
		{
			get
			{
				if (_img_icon_di == null)
				{
					_img_icon_di = m_uiTrans.FindUEComponent<UEImage>("xiuxingdian/icon_di");
				}
				return _img_icon_di;
			}
		}
	
		private UEImage _img_icon_teshu01_1;
		public UEImage img_icon_teshu01_1
		{
			get
			{
				if (_img_icon_teshu01_1 == null)
				{
					// icon_lianqi appears only as a path segment; no property returns that node
					// itself.
					_img_icon_teshu01_1 = m_uiTrans.FindUEComponent<UEImage>("xiuxingdian/icon_lianqi/icon_teshu01_1");
				}
				return _img_icon_teshu01_1;
			}
		}
	
		private UEImage _img_shangsuo;
		public UEImage img_shangsuo
		{
			get
			{
				if (_img_shangsuo == null)
				{
					_img_shangsuo = m_uiTrans.FindUEComponent<UEImage>("xiuxingdian/icon_lianqi/shangsuo");
				}
				return _img_shangsuo;
			}
		}
	
		private UETMPText _txt_title_h34;
		public UETMPText txt_title_h34
		{
			get
			{
				if (_txt_title_h34 == null)
				{
					_txt_title_h34 = m_uiTrans.FindUEComponent<UETMPText>("xiuxingdian/title_h34");
				}
				return _txt_title_h34;
			}
		}
	
		private UETMPText _txt_traindone;
		public UETMPText txt_traindone
		{
			get
			{
				if (_txt_traindone == null)
				{
					// The traindone node is read as a text component while it also contains the
					// actived button, so both lookups depend on the same parent.
					_txt_traindone = m_uiTrans.FindUEComponent<UETMPText>("traindone");
				}
				return _txt_traindone;
			}
		}
	
		private UETMPButton _btn_actived;
		public UETMPButton btn_actived
		{
			get
			{
				if (_btn_actived == null)
				{
					_btn_actived = m_uiTrans.FindUEComponent<UETMPButton>("traindone/actived");
				}
				return _btn_actived;
			}
		}
	
		private UEImage _img_image_1;
		public UEImage img_image_1
		{
			get
			{
				if (_img_image_1 == null)
				{
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("traindone/actived/img_image");
				}
				return _img_image_1;
			}
		}
	
		private UETMPText _txt_text_1;
		public UETMPText txt_text_1
		{
			get
			{
				if (_txt_text_1 == null)
				{
					_txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("traindone/actived/txt_text");
				}
				return _txt_text_1;
			}
		}
	
		private UETMPButton _btn_trainconvertbtn;
		public UETMPButton btn_trainconvertbtn
		{
			get
			{
				if (_btn_trainconvertbtn == null)
				{
					_btn_trainconvertbtn = m_uiTrans.FindUEComponent<UETMPButton>("trainconvertbtn");
				}
				return _btn_trainconvertbtn;
			}
		}
	
		private UEImage _img_image_2;
		public UEImage img_image_2
		{
			get
			{
				if (_img_image_2 == null)
				{
					_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("trainconvertbtn/img_image");
				}
				return _img_image_2;
			}
		}
	
		private UETMPText _txt_text_2;
		public UETMPText txt_text_2
		{
			get
			{
				if (_txt_text_2 == null)
				{
					_txt_text_2 = m_uiTrans.FindUEComponent<UETMPText>("trainconvertbtn/txt_text");
				}
				return _txt_text_2;
			}
		}
	
		private UETMPText _txt_text1;
		public UETMPText txt_text1
		{
			get
			{
				if (_txt_text1 == null)
				{
					// The path must match the node name exactly, including the space and the
					// "(1)". This node is unrelated to txt_text_2, which sits next to it under
					// trainconvertbtn.
					_txt_text1 = m_uiTrans.FindUEComponent<UETMPText>("trainconvertbtn/txt_text (1)");
				}
				return _txt_text1;
			}
		}
	
		/// <summary>
		/// Virtual, so a subclass can extend root binding, but Create always routes through this
		/// method first.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// On null the error is logged and both root fields keep their earlier values,
				// which are null on a first call.
				Debug.LogError("SetObjUI objUI == null");
			}
		}
	
		/// <summary>
		/// Returns what OnCreate returns. OnCreate runs whether or not SetObjUI accepted the
		/// object.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
	
		/// <summary>
		/// Returns true whenever it finishes. A subclass that overrides it keeps the button wiring
		/// only if it calls this base version.
		/// </summary>
		protected virtual bool OnCreate()
		{
			// Reading a button property here performs its lookup, so the buttons are the first
			// components resolved. They are wired in this order: juexing_tmpbtn, then actived,
			// then trainconvertbtn.
			btn_juexing_tmpbtn.AddClickAction(On_ClickBtn_juexing_tmpbtn);
			btn_actived.AddClickAction(On_ClickBtn_actived);
			btn_trainconvertbtn.AddClickAction(On_ClickBtn_trainconvertbtn);
			return true;
		}
	
		/// <summary>
		/// The delegate is built from a virtual method, so an override in a subclass is what runs
		/// on click.
		/// </summary>
		public virtual void On_ClickBtn_juexing_tmpbtn(GameObject btnGo) { }
	
		public virtual void On_ClickBtn_actived(GameObject btnGo) { }
	
		public virtual void On_ClickBtn_trainconvertbtn(GameObject btnGo) { }
	
	}
}
