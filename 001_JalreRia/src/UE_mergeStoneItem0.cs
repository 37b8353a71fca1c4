/*
 * Gives typed access to one frame image, one icon image and three texts that sit directly under
 * the root. It has no buttons and no click handling. Create stores the root and its transform, and
 * OnCreate only reports success.
 */
using DG.Tweening;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
	public class UE_mergeStoneItem0 : IMsgPipe
	{
		public UnityEngine.GameObject m_objUI = null;

		protected UnityEngine.Transform m_uiTrans;

		public UEGUI.UEImage img_common_daojukuang7
		{
			get
			{
				// The paths have no parent prefix, so the root passed to SetObjUI must be the
				// object that holds these children. The first component found is cached.
				if (_img_common_daojukuang7 == null)
					_img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("common_daojukuang7");
				return _img_common_daojukuang7;
			}
		}
		private UEGUI.UEImage _img_common_daojukuang7;

		public UEGUI.UEImage img_4024_size80
		{
			get
			{
				if (_img_4024_size80 == null)
					_img_4024_size80 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("4024_size80");
				return _img_4024_size80;
			}
		}
		private UEGUI.UEImage _img_4024_size80;

		public UEGUI.UETMPText txt_shuliang_h30
		{
			get
			{
				if (_txt_shuliang_h30 == null)
					_txt_shuliang_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuliang_h30");
				return _txt_shuliang_h30;
			}
		}
		private UEGUI.UETMPText _txt_shuliang_h30;

		public UEGUI.UETMPText txt_jishu_h30
		{
			get
			{
				if (_txt_jishu_h30 == null)
					_txt_jishu_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jishu_h30");
				return _txt_jishu_h30;
			}
		}
		private UEGUI.UETMPText _txt_jishu_h30;

		public UEGUI.UETMPText txt_dengji_h22
		{
			get
			{
				if (_txt_dengji_h22 == null)
					_txt_dengji_h22 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("dengji_h22");
				return _txt_dengji_h22;
			}
		}
		private UEGUI.UETMPText _txt_dengji_h22;

		public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// On null the earlier root stays in place, and Create still returns true.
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
			// There is nothing to hook here; a derived class can override this to do setup once
			// the root is bound.
			return true;
		}
	}
}
