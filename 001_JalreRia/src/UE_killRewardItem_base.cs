/*
 * Wraps one reward list item rather than a whole panel. Create stores the item's root through
 * SetObjUI, then runs OnCreate and returns its result. Every property finds a child of that root
 * by relative path on first read and caches it, so none may be read before SetObjUI has received a
 * non-null object.
 */
using GFramework;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;


namespace JalreRia
{
	/// <summary>
	/// Does not derive from UGUIBase, so it declares its own root fields.
	/// </summary>
	public class UE_killRewardItem_base : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		private UETMPText _txt_shuliang_h30;
		public UETMPText txt_shuliang_h30
		{
			get
			{
				if(_txt_shuliang_h30 == null)
				{
					_txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h30");
				}
				return _txt_shuliang_h30;
			}
		}
		private UEImage _img_common_daojukuang7;
		public UEImage img_common_daojukuang7
		{
			get
			{
				if(_img_common_daojukuang7 == null)
				{
					_img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big_size60/common_daojukuang7");
				}
				return _img_common_daojukuang7;
			}
		}
		private UEImage _img_icon;
		public UEImage img_icon
		{
			get
			{
				if(_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big_size60/icon");
				}
				return _img_icon;
			}
		}
		private UEImage _img_suipian;
		public UEImage img_suipian
		{
			get
			{
				if(_img_suipian == null)
				{
					_img_suipian = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big_size60/suipian");
				}
				return _img_suipian;
			}
		}
		/// <summary>
		/// Shares the node name shuliang_h30 with txt_shuliang_h30. This one sits inside
		/// daojukuang_big_size60, while the other is a direct child of the root.
		/// </summary>
		private UETMPText _txt_shuliang_h30_1;
		public UETMPText txt_shuliang_h30_1
		{
			get
			{
				if(_txt_shuliang_h30_1 == null)
				{
					_txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("daojukuang_big_size60/shuliang_h30");
				}
				return _txt_shuliang_h30_1;
			}
		}
		private UEImage _img_huo;
		public UEImage img_huo
		{
			get
			{
				if(_img_huo == null)
				{
					_img_huo = m_uiTrans.FindUEComponent<UEImage>("daojukuang_big_size60/wuxing/huo");
				}
				return _img_huo;
			}
		}
		/// <summary>
		/// zhehei_mask60 and yilingqu are direct children of the root, outside the
		/// daojukuang_big_size60 frame.
		/// </summary>
		private UEImage _img_zhehei_mask60;
		public UEImage img_zhehei_mask60
		{
			get
			{
				if(_img_zhehei_mask60 == null)
				{
					_img_zhehei_mask60 = m_uiTrans.FindUEComponent<UEImage>("zhehei_mask60");
				}
				return _img_zhehei_mask60;
			}
		}
		private UEImage _img_yilingqu;
		public UEImage img_yilingqu
		{
			get
			{
				if(_img_yilingqu == null)
				{
					_img_yilingqu = m_uiTrans.FindUEComponent<UEImage>("yilingqu");
				}
				return _img_yilingqu;
			}
		}

		/// <summary>
		/// A null objUI is logged and ignored, so any earlier root stays in place. The property
		/// caches are not cleared here, so components already found under an earlier root keep
		/// being returned.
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
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}    
		/// <summary>
		/// OnCreate runs even when SetObjUI rejected the object.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			return true;
		}		
	}
}
