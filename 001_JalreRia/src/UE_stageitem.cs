/*
 * Wraps one level entry's UI components. These are a background, name and chapter labels, three
 * star slots with three star backgrounds, boss and new badges, and a lock image with its own
 * explanation text. Each property finds its component under the root stored by SetObjUI on first
 * read and caches it. Create stores the root and calls OnCreate, which registers nothing and
 * returns true, so the wrapper holds no click handling of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_stageitem : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		/// <summary>
		/// Each field stays null until its property's first successful lookup; after that, the
		/// found component is reused.
		/// </summary>
		private UEImage      _img_guanqiadi;
		private UETMPText    _txt_name_s40;
		private UETMPText    _txt_zhangjie_s44;
		private UEImage      _img_xingdi01;
		private UEImage      _img_xingdi02;
		private UEImage      _img_xingdi03;
		private UEImage      _img_xingji01;
		private UEImage      _img_xingji02;
		private UEImage      _img_xingji03;
		private UEImage      _img_commontxt_boss;
		private UEImage      _img_commontxt_new;
		private UEImage      _img_suo;
		private UETMPText    _txt_shuoming_h30;

		public UEImage img_guanqiadi
		{
			get
			{
				if(_img_guanqiadi == null)
				{
					_img_guanqiadi = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiadi");
				}
				return _img_guanqiadi;
			}
		}

		public UETMPText txt_name_s40
		{
			get
			{
				if(_txt_name_s40 == null)
				{
					_txt_name_s40 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "guanqiaxinxi/name_s40");
				}
				return _txt_name_s40;
			}
		}

		public UETMPText txt_zhangjie_s44
		{
			get
			{
				if(_txt_zhangjie_s44 == null)
				{
					_txt_zhangjie_s44 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "guanqiaxinxi/zhangjie_s44");
				}
				return _txt_zhangjie_s44;
			}
		}

		public UEImage img_xingdi01
		{
			get
			{
				if(_img_xingdi01 == null)
				{
					_img_xingdi01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiaxingji/xingdi01");
				}
				return _img_xingdi01;
			}
		}

		public UEImage img_xingdi02
		{
			get
			{
				if(_img_xingdi02 == null)
				{
					_img_xingdi02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiaxingji/xingdi02");
				}
				return _img_xingdi02;
			}
		}

		public UEImage img_xingdi03
		{
			get
			{
				if(_img_xingdi03 == null)
				{
					_img_xingdi03 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiaxingji/xingdi03");
				}
				return _img_xingdi03;
			}
		}

		public UEImage img_xingji01
		{
			get
			{
				if(_img_xingji01 == null)
				{
					_img_xingji01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiaxingji/xingji01");
				}
				return _img_xingji01;
			}
		}

		public UEImage img_xingji02
		{
			get
			{
				if(_img_xingji02 == null)
				{
					_img_xingji02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiaxingji/xingji02");
				}
				return _img_xingji02;
			}
		}

		public UEImage img_xingji03
		{
			get
			{
				if(_img_xingji03 == null)
				{
					_img_xingji03 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/guanqiaxingji/xingji03");
				}
				return _img_xingji03;
			}
		}

		public UEImage img_commontxt_boss
		{
			get
			{
				if(_img_commontxt_boss == null)
				{
					// The node name contains a dot, which the field name drops; the lookup still
					// needs the dotted name.
					_img_commontxt_boss = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/common.txt_boss");
				}
				return _img_commontxt_boss;
			}
		}

		public UEImage img_commontxt_new
		{
			get
			{
				if(_img_commontxt_new == null)
				{
					_img_commontxt_new = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "guanqiaxinxi/common.txt_new");
				}
				return _img_commontxt_new;
			}
		}

		public UEImage img_suo
		{
			get
			{
				if(_img_suo == null)
				{
					// The lock image hangs directly off the root, outside guanqiaxinxi, and
					// txt_shuoming_h30 is its child.
					_img_suo = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "suo");
				}
				return _img_suo;
			}
		}

		public UETMPText txt_shuoming_h30
		{
			get
			{
				if(_txt_shuoming_h30 == null)
				{
					_txt_shuoming_h30 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "suo/shuoming_h30");
				}
				return _txt_shuoming_h30;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			// A null argument is logged and ignored, leaving any earlier root in place for the
			// accessors.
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

		public virtual bool Create(GameObject objUI)
		{
			// Returns OnCreate's result, which is true here whatever SetObjUI did with the
			// argument.
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// There is no button to wire; a subclass can override this to attach behaviour once
			// the root is set.
			return true;
		}
	}
}
