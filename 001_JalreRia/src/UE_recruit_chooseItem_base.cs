/*
 * A list-item view that stands apart from UGUIBase and implements IMsgPipe. Create stores the
 * given GameObject and its transform, then OnCreate wires the banner button. Every other widget is
 * resolved lazily by a path relative to that transform. All lookups go through m_uiTrans, so
 * Create or SetObjUI must run before any widget property is read.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using JalreRia;
using UEGUI;
using Debug = UnityEngine.Debug;
namespace JalreRia
{
	public class UE_recruit_chooseItem_base : IMsgPipe
	{
		public GameObject m_objUI = null;
		protected Transform m_uiTrans = null;
		/// <summary>
		/// A null objUI only logs an error, and both fields keep their previous values, so passing
		/// null never clears an earlier binding.
		/// </summary>
		virtual public void SetObjUI(GameObject objUI)
		{
			if (objUI != null) 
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
		/// Order matters: SetObjUI must set m_uiTrans before OnCreate reads btn_banner. The return
		/// value is whatever OnCreate returns, which is true in this class.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		UEGUI.UETMPButton _btn_banner;
		UEGUI.UEImage _img_drawing_chest__yangjian01_size8;
		UEGUI.UEImage _img_zhezhao01;
		UEGUI.UEImage _img_zhaomu_choose;
		UEGUI.UETMPText _txt_Text;
		/// <summary>
		/// Paths are relative to the item root. For example, "banner/Text" sits under the banner
		/// button's own node.
		/// </summary>
		public UEGUI.UETMPButton btn_banner
		{
			get
			{
				if(_btn_banner == null)
				{
					_btn_banner = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("banner");
				}
				return _btn_banner;
			}
		}
		public UEGUI.UEImage img_drawing_chest__yangjian01_size8
		{
			get
			{
				if(_img_drawing_chest__yangjian01_size8 == null)
				{
					_img_drawing_chest__yangjian01_size8 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("banner/jiaose/drawing_chest__yangjian01_size8");
				}
				return _img_drawing_chest__yangjian01_size8;
			}
		}
		public UEGUI.UEImage img_zhezhao01
		{
			get
			{
				if(_img_zhezhao01 == null)
				{
					_img_zhezhao01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("banner/zhezhao01");
				}
				return _img_zhezhao01;
			}
		}
		public UEGUI.UEImage img_zhaomu_choose
		{
			get
			{
				if(_img_zhaomu_choose == null)
				{
					_img_zhaomu_choose = m_uiTrans.FindUEComponent<UEGUI.UEImage>("banner/zhaomu_choose");
				}
				return _img_zhaomu_choose;
			}
		}
		public UEGUI.UETMPText txt_Text
		{
			get
			{
				if(_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("banner/Text");
				}
				return _txt_Text;
			}
		}
		/// <summary>
		/// Unlike the UGUIBase screens, there is no base call here, and only the banner button is
		/// resolved at creation.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_banner.AddClickAction(On_ClickBtn_banner);
			return true;
		}
		public virtual void On_ClickBtn_banner(GameObject btnGo)
		{
		}
	}
}
