/*
 * Exposes the parts of one slot rooted at "daoju_item": a clickable button and, below it, several
 * images and a text. Each part is found by path the first time it is read, then cached. Create
 * stores the root and its transform, then OnCreate attaches the button to a virtual click handler.
 * bCreate lets Create run again without leaving the earlier hookup in place.
 */
using DG.Tweening;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
	public class UE_item : IMsgPipe
	{
		public UnityEngine.GameObject m_objUI = null;

		protected UnityEngine.Transform m_uiTrans;

		public UEGUI.UETMPButton btn_daoju_item
		{
			get
			{
				// The path is relative to m_uiTrans, so SetObjUI must have run with a non-null
				// root before any getter is read. Once set, the field is not refreshed by a later
				// SetObjUI.
				if (_btn_daoju_item == null)
					_btn_daoju_item = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("daoju_item");
				return _btn_daoju_item;
			}
		}
		private UEGUI.UETMPButton _btn_daoju_item;

		public UEGUI.UEImage img_common_daojukuang7
		{
			get
			{
				if (_img_common_daojukuang7 == null)
					_img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/common_daojukuang7");
				return _img_common_daojukuang7;
			}
		}
		private UEGUI.UEImage _img_common_daojukuang7;

		public UEGUI.UEImage img_6
		{
			get
			{
				if (_img_6 == null)
					_img_6 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/6");
				return _img_6;
			}
		}
		private UEGUI.UEImage _img_6;

		public UEGUI.UEImage img_wj_longma
		{
			get
			{
				if (_img_wj_longma == null)
					_img_wj_longma = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/wj_longma");
				return _img_wj_longma;
			}
		}
		private UEGUI.UEImage _img_wj_longma;

		public UEGUI.UEImage img_huo
		{
			get
			{
				if (_img_huo == null)
					_img_huo = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/wuxing/huo");
				return _img_huo;
			}
		}
		private UEGUI.UEImage _img_huo;

		public UEGUI.UEImage img_suipian
		{
			get
			{
				if (_img_suipian == null)
					_img_suipian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/suipian");
				return _img_suipian;
			}
		}
		private UEGUI.UEImage _img_suipian;

		public UEGUI.UEImage img_redpoint
		{
			get
			{
				if (_img_redpoint == null)
					_img_redpoint = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/redpoint");
				return _img_redpoint;
			}
		}
		private UEGUI.UEImage _img_redpoint;

		public UEGUI.UETMPText txt_shuliang_h30
		{
			get
			{
				if (_txt_shuliang_h30 == null)
					_txt_shuliang_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daoju_item/shuliang_h30");
				return _txt_shuliang_h30;
			}
		}
		private UEGUI.UETMPText _txt_shuliang_h30;

		public UEGUI.UEImage img_xuanzhong
		{
			get
			{
				if (_img_xuanzhong == null)
					_img_xuanzhong = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju_item/xuanzhong");
				return _img_xuanzhong;
			}
		}
		private UEGUI.UEImage _img_xuanzhong;

		/// <summary>
		/// False until the first OnCreate; after that, each OnCreate first removes the handler it
		/// added earlier.
		/// </summary>
		private bool bCreate = false;
		public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// Nothing is assigned on null, so the previous root and transform stay in use.
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(UnityEngine.GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			if (bCreate)
			{
				btn_daoju_item.RemoveClickAction(On_ClickBtn_daoju_item);
			}
			bCreate = true;
			btn_daoju_item.AddClickAction(On_ClickBtn_daoju_item);
			return true;
		}

		/// <summary>
		/// Empty here; a derived class can override it to respond to clicks on the slot button.
		/// </summary>
		public virtual void On_ClickBtn_daoju_item(UnityEngine.GameObject btnGo)
		{

		}
	}
}
