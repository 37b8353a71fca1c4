/*
 * Wraps an already-instantiated UI hierarchy and exposes its images, texts, containers and buttons
 * as properties, each found by a slash-separated path below the root transform the first time it
 * is read and cached after that. Create stores the root through SetObjUI and then runs OnCreate,
 * which wires the two buttons to virtual click handlers. Every property reads m_uiTrans, so Create
 * or SetObjUI has to run before any of them is touched. The click handlers do nothing here, so a
 * subclass overrides them to give the buttons behaviour.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
	/// <summary>
	/// Subclasses extend this by overriding OnCreate and the On_ClickBtn handlers. The cached
	/// component fields stay private to this class.
	/// </summary>
	public class UE_qianghua : IMsgPipe
	{
		/// <summary>
		/// Root GameObject passed to SetObjUI. It is replaced only by a non-null argument.
		/// </summary>
		public GameObject m_objUI = null;
		/// <summary>
		/// Transform of m_objUI that every path lookup starts from. It stays null until SetObjUI
		/// receives a non-null object.
		/// </summary>
		protected Transform m_uiTrans = null;
		/// <summary>
		/// Each backing field starts null and is filled by its property's getter. Nothing here
		/// clears it, so after SetObjUI switches to a new root, components fetched earlier still
		/// point into the old hierarchy.
		/// </summary>
		private UEImage _img_tishengdi;
		public UEImage img_tishengdi
		{
			get
			{
				// Only a null cache triggers a lookup, so a path that finds nothing is searched
				// again on the next read instead of being remembered as missing.
				if (null == _img_tishengdi)
					_img_tishengdi = m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/tishengdi");
				return _img_tishengdi;
			}
		}
		
		private UETMPText _txt_title_s34;
		public UETMPText txt_title_s34
		{
			get
			{
				if (null == _txt_title_s34)
					_txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/title_s34");
				return _txt_title_s34;
			}
		}
		
		private UEContainer _cont_updangqian;
		public UEContainer cont_updangqian
		{
			get
			{
				if (null == _cont_updangqian)
					_cont_updangqian = m_uiTrans.FindUEComponent<UEContainer>("qianghuadengji/updangqian");
				return _cont_updangqian;
			}
		}
		
		private UEImage _img_qianghuadengji_di;
		public UEImage img_qianghuadengji_di
		{
			get
			{
				if (null == _img_qianghuadengji_di)
					_img_qianghuadengji_di = m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/updangqian/qianghuadengji_di");
				return _img_qianghuadengji_di;
			}
		}
		
		private UETMPText _txt_dengji_h28;
		public UETMPText txt_dengji_h28
		{
			get
			{
				if (null == _txt_dengji_h28)
					_txt_dengji_h28 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/updangqian/dengji_h28");
				return _txt_dengji_h28;
			}
		}
		
		private UETMPText _txt_zhi_h50;
		public UETMPText txt_zhi_h50
		{
			get
			{
				if (null == _txt_zhi_h50)
					_txt_zhi_h50 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/updangqian/zhi_h50");
				return _txt_zhi_h50;
			}
		}
		
		private UEContainer _cont_upxiayiji;
		public UEContainer cont_upxiayiji
		{
			get
			{
				if (null == _cont_upxiayiji)
					_cont_upxiayiji = m_uiTrans.FindUEComponent<UEContainer>("qianghuadengji/upxiayiji");
				return _cont_upxiayiji;
			}
		}
		
		/// <summary>
		/// The _1 suffix tells this apart from img_qianghuadengji_di. Both use the child name
		/// qianghuadengji_di, but this one sits under upxiayiji and the other under updangqian.
		/// </summary>
		private UEImage _img_qianghuadengji_di_1;
		public UEImage img_qianghuadengji_di_1
		{
			get
			{
				if (null == _img_qianghuadengji_di_1)
					_img_qianghuadengji_di_1 = m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/upxiayiji/qianghuadengji_di");
				return _img_qianghuadengji_di_1;
			}
		}
		
		private UETMPText _txt_dengji_h28_1;
		public UETMPText txt_dengji_h28_1
		{
			get
			{
				if (null == _txt_dengji_h28_1)
					_txt_dengji_h28_1 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/upxiayiji/dengji_h28");
				return _txt_dengji_h28_1;
			}
		}
		
		private UETMPText _txt_zhi_h50_1;
		public UETMPText txt_zhi_h50_1
		{
			get
			{
				if (null == _txt_zhi_h50_1)
					_txt_zhi_h50_1 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/upxiayiji/zhi_h50");
				return _txt_zhi_h50_1;
			}
		}
		
		private UEContainer _cont_manji;
		public UEContainer cont_manji
		{
			get
			{
				if (null == _cont_manji)
					_cont_manji = m_uiTrans.FindUEComponent<UEContainer>("qianghuadengji/manji");
				return _cont_manji;
			}
		}
		
		/// <summary>
		/// The _2 variants, here and below, read the same child names under the manji container.
		/// </summary>
		private UEImage _img_qianghuadengji_di_2;
		public UEImage img_qianghuadengji_di_2
		{
			get
			{
				if (null == _img_qianghuadengji_di_2)
					_img_qianghuadengji_di_2 = m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/manji/qianghuadengji_di");
				return _img_qianghuadengji_di_2;
			}
		}
		
		private UETMPText _txt_dengji_h28_2;
		public UETMPText txt_dengji_h28_2
		{
			get
			{
				if (null == _txt_dengji_h28_2)
					_txt_dengji_h28_2 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/manji/dengji_h28");
				return _txt_dengji_h28_2;
			}
		}
		
		private UETMPText _txt_zhi_h50_2;
		public UETMPText txt_zhi_h50_2
		{
			get
			{
				if (null == _txt_zhi_h50_2)
					_txt_zhi_h50_2 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/manji/zhi_h50");
				return _txt_zhi_h50_2;
			}
		}
		
		private UETMPText _txt_shangxiantishi_h28;
		public UETMPText txt_shangxiantishi_h28
		{
			get
			{
				if (null == _txt_shangxiantishi_h28)
					_txt_shangxiantishi_h28 = m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/manji/shangxiantishi_h28");
				return _txt_shangxiantishi_h28;
			}
		}
		
		private UEImage _img_icon_jiantouo;
		public UEImage img_icon_jiantouo
		{
			get
			{
				if (null == _img_icon_jiantouo)
					_img_icon_jiantouo = m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/icon_jiantouo");
				return _img_icon_jiantouo;
			}
		}
		
		private UEButton _btn_upGrade;
		public UEButton btn_upGrade
		{
			get
			{
				if (null == _btn_upGrade)
					_btn_upGrade = m_uiTrans.FindUEComponent<UEButton>("upGrade");
				return _btn_upGrade;
			}
		}
		
		/// <summary>
		/// Path is relative to the root, so this is the Text child of the upGrade button.
		/// txt_Text_1 reads the Text child of topDone.
		/// </summary>
		private UETMPText _txt_Text;
		public UETMPText txt_Text
		{
			get
			{
				if (null == _txt_Text)
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("upGrade/Text");
				return _txt_Text;
			}
		}
		
		private UEContainer _cont_huafei;
		public UEContainer cont_huafei
		{
			get
			{
				if (null == _cont_huafei)
					_cont_huafei = m_uiTrans.FindUEComponent<UEContainer>("huafei");
				return _cont_huafei;
			}
		}
		
		private UEImage _img_xinxid_01;
		public UEImage img_xinxid_01
		{
			get
			{
				if (null == _img_xinxid_01)
					_img_xinxid_01 = m_uiTrans.FindUEComponent<UEImage>("huafei/xinxid_01");
				return _img_xinxid_01;
			}
		}
		
		private UETMPText _txt_shuliang_h28;
		public UETMPText txt_shuliang_h28
		{
			get
			{
				if (null == _txt_shuliang_h28)
					_txt_shuliang_h28 = m_uiTrans.FindUEComponent<UETMPText>("huafei/shuliang_h28");
				return _txt_shuliang_h28;
			}
		}
		
		private UEImage _img_7_size40;
		public UEImage img_7_size40
		{
			get
			{
				if (null == _img_7_size40)
					_img_7_size40 = m_uiTrans.FindUEComponent<UEImage>("huafei/7_size40");
				return _img_7_size40;
			}
		}
		
		private UEContainer _cont_tishi;
		public UEContainer cont_tishi
		{
			get
			{
				if (null == _cont_tishi)
					_cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("tishi");
				return _cont_tishi;
			}
		}
		
		/// <summary>
		/// Reads tishi/xinxid_01. img_xinxid_01 reads the child of the same name under huafei, so
		/// the numbers in these two property names do not follow the child names.
		/// </summary>
		private UEImage _img_xinxid__2;
		public UEImage img_xinxid__2
		{
			get
			{
				if (null == _img_xinxid__2)
					_img_xinxid__2 = m_uiTrans.FindUEComponent<UEImage>("tishi/xinxid_01");
				return _img_xinxid__2;
			}
		}
		
		private UETMPText _txt_tishi_h28;
		public UETMPText txt_tishi_h28
		{
			get
			{
				if (null == _txt_tishi_h28)
					_txt_tishi_h28 = m_uiTrans.FindUEComponent<UETMPText>("tishi/tishi_h28");
				return _txt_tishi_h28;
			}
		}
		
		private UEButton _btn_topDone;
		public UEButton btn_topDone
		{
			get
			{
				if (null == _btn_topDone)
					_btn_topDone = m_uiTrans.FindUEComponent<UEButton>("topDone");
				return _btn_topDone;
			}
		}
		
		private UETMPText _txt_Text_1;
		public UETMPText txt_Text_1
		{
			get
			{
				if (null == _txt_Text_1)
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("topDone/Text");
				return _txt_Text_1;
			}
		}
		
		/// <summary>
		/// 设置UI物体
		/// </summary>
		/// <param name="objUI"></param>
		public virtual void SetObjUI(GameObject objUI)
		{
			// On null, the error is logged and both m_objUI and m_uiTrans keep their previous
			// values, null on a first call.
			if(null != objUI)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{Debug.LogError("SetObjUI objUI == null");}
		}
		/// <summary>
		/// 创建
		/// </summary>
		/// <param name="objUI"></param>
		/// <returns></returns>
		public virtual bool Create(GameObject objUI)
		{
			// The result of SetObjUI is not checked. OnCreate runs even after a null argument and
			// then looks up the buttons from whatever m_uiTrans already holds.
			SetObjUI(objUI);
			return OnCreate();
		}
		/// <summary>
		/// 子类请重写OnCreate
		/// </summary>
		/// <returns></returns>
		protected virtual bool OnCreate()
		{
			// These two property reads are the first lookups, so the upGrade and topDone buttons
			// are resolved and cached here. An override that skips base.OnCreate leaves both
			// buttons without these handlers.
			btn_upGrade.AddClickAction(On_ClickBtn_upGrade);
			btn_topDone.AddClickAction(On_ClickBtn_topDone);
			return true;
		}

		/// <summary>
		/// Registered by OnCreate for the upGrade button and left empty for subclasses to fill. The
		/// button's GameObject is passed in.
		/// </summary>
		public virtual void On_ClickBtn_upGrade(GameObject btnGo)
		{

		}
		/// <summary>
		/// Registered by OnCreate for the topDone button. It has an empty body, like the upGrade
		/// handler.
		/// </summary>
		public virtual void On_ClickBtn_topDone(GameObject btnGo)
		{

		}
	}
}
