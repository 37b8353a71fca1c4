/*
 * Binds one UI hierarchy made of a title area, a loop scroll view, and an arrow button. The scroll
 * view's content holds a difficult_select entry with an unlocked branch and a locked branch.
 * Create stores the root transform, then OnCreate resolves the three buttons through their lazy
 * getters and attaches empty virtual handlers, which a subclass overrides to react to clicks.
 * Every getter looks up a path under the stored root on first use and caches the component it
 * finds, so no getter is usable before SetObjUI has set m_uiTrans.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	public class UE_ugui_duplicatefight_difficult : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		/// <summary>
		/// This is the caching pattern every getter here uses: a lookup by full path from m_uiTrans
		/// on the first access, then the stored field afterwards. A lookup that yields null is not
		/// stored, so it is retried each time.
		/// </summary>
		UEContainer _cont_difficult_difficult_title;
		public UEContainer cont_difficult_difficult_title
		{
			get
			{
				if (_cont_difficult_difficult_title == null )
				{
					_cont_difficult_difficult_title = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "difficult_difficult_title");
				}
				return _cont_difficult_difficult_title;
			}
		}
		UEImage _img_bg_difficult_title02;
		public UEImage img_bg_difficult_title02
		{
			get
			{
				if (_img_bg_difficult_title02 == null )
				{
					_img_bg_difficult_title02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "difficult_difficult_title/bg_difficult_title02");
				}
				return _img_bg_difficult_title02;
			}
		}
		UEContainer _cont_difficult_title;
		public UEContainer cont_difficult_title
		{
			get
			{
				if (_cont_difficult_title == null )
				{
					_cont_difficult_title = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "difficult_difficult_title/difficult_title");
				}
				return _cont_difficult_title;
			}
		}
		UEImage _img_bg_difficult_title;
		public UEImage img_bg_difficult_title
		{
			get
			{
				if (_img_bg_difficult_title == null )
				{
					_img_bg_difficult_title = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "difficult_difficult_title/difficult_title/bg_difficult_title");
				}
				return _img_bg_difficult_title;
			}
		}
		/// <summary>
		/// The name txt_level is also used by the other panel class, but here it resolves under
		/// difficult_difficult_title/difficult_title, which is a different path.
		/// </summary>
		UEText _txt_level;
		public UEText txt_level
		{
			get
			{
				if (_txt_level == null )
				{
					_txt_level = UnityExtensions.FindUEComponent<UEText>(m_uiTrans , "difficult_difficult_title/difficult_title/txt_level");
				}
				return _txt_level;
			}
		}
		UELoopScrollView _lscv_loopscrollview;
		public UELoopScrollView lscv_loopscrollview
		{
			get
			{
				if (_lscv_loopscrollview == null )
				{
					_lscv_loopscrollview = UnityExtensions.FindUEComponent<UELoopScrollView>(m_uiTrans , "loopscrollview");
				}
				return _lscv_loopscrollview;
			}
		}
		UEContainer _content;
		public UEContainer content
		{
			get
			{
				if (_content == null )
				{
					_content = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "loopscrollview/viewport/content");
				}
				return _content;
			}
		}
		/// <summary>
		/// The getters below go ever deeper under difficult_select. Each one does its own full-path
		/// lookup from the root rather than starting from its parent getter's result, so the parent
		/// never has to be resolved first.
		/// </summary>
		UEContainer _cont_difficult_select;
		public UEContainer cont_difficult_select
		{
			get
			{
				if (_cont_difficult_select == null )
				{
					_cont_difficult_select = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "loopscrollview/viewport/content/difficult_select");
				}
				return _cont_difficult_select;
			}
		}
		UEImage _img_bg_hero_levelstar_select;
		public UEImage img_bg_hero_levelstar_select
		{
			get
			{
				if (_img_bg_hero_levelstar_select == null )
				{
					_img_bg_hero_levelstar_select = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/bg_hero_levelstar_select");
				}
				return _img_bg_hero_levelstar_select;
			}
		}
		UEContainer _cont_levelstar_star_unlock;
		public UEContainer cont_levelstar_star_unlock
		{
			get
			{
				if (_cont_levelstar_star_unlock == null )
				{
					_cont_levelstar_star_unlock = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/levelstar_star_unlock");
				}
				return _cont_levelstar_star_unlock;
			}
		}
		UEButton _btn_levelstar_star_unlock;
		public UEButton btn_levelstar_star_unlock
		{
			get
			{
				if (_btn_levelstar_star_unlock == null )
				{
					_btn_levelstar_star_unlock = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/levelstar_star_unlock/btn_levelstar_star_unlock");
				}
				return _btn_levelstar_star_unlock;
			}
		}
		/// <summary>
		/// The lock branch mirrors the unlock branch with its own container and button. It also has
		/// an image whose child img_lock sits one level deeper.
		/// </summary>
		UEContainer _cont_levelstar_star_lock;
		public UEContainer cont_levelstar_star_lock
		{
			get
			{
				if (_cont_levelstar_star_lock == null )
				{
					_cont_levelstar_star_lock = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/levelstar_star_lock");
				}
				return _cont_levelstar_star_lock;
			}
		}
		UEButton _btn_levelstar_onestar_lock;
		public UEButton btn_levelstar_onestar_lock
		{
			get
			{
				if (_btn_levelstar_onestar_lock == null )
				{
					_btn_levelstar_onestar_lock = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/levelstar_star_lock/btn_levelstar_onestar_lock");
				}
				return _btn_levelstar_onestar_lock;
			}
		}
		UEImage _img_levelstar_onestar_lock;
		public UEImage img_levelstar_onestar_lock
		{
			get
			{
				if (_img_levelstar_onestar_lock == null )
				{
					_img_levelstar_onestar_lock = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/levelstar_star_lock/img_levelstar_onestar_lock");
				}
				return _img_levelstar_onestar_lock;
			}
		}
		UEImage _img_lock;
		public UEImage img_lock
		{
			get
			{
				if (_img_lock == null )
				{
					_img_lock = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "loopscrollview/viewport/content/difficult_select/levelstar_star_lock/img_levelstar_onestar_lock/img_lock");
				}
				return _img_lock;
			}
		}
		/// <summary>
		/// This sits directly under the root as a sibling of the scroll view, not inside the
		/// scrolled content.
		/// </summary>
		UEContainer _cont_difficult_difficult_arrow;
		public UEContainer cont_difficult_difficult_arrow
		{
			get
			{
				if (_cont_difficult_difficult_arrow == null )
				{
					_cont_difficult_difficult_arrow = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "difficult_difficult_arrow");
				}
				return _cont_difficult_difficult_arrow;
			}
		}
		UEButton _btn_arrow;
		public UEButton btn_arrow
		{
			get
			{
				if (_btn_arrow == null )
				{
					_btn_arrow = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "difficult_difficult_arrow/btn_arrow");
				}
				return _btn_arrow;
			}
		}
		
		/// <summary>
		/// With a null argument this logs an error and leaves the previous root in place. Already
		/// cached components are not reset, so they keep pointing into the earlier hierarchy.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (null != objUI)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				return;
			}
			Debug.LogError ("SetObjUI objUI == null");
		}
		
		/// <summary>
		/// The order matters: m_uiTrans must be set before OnCreate, because the getter calls in
		/// OnCreate perform the first lookups. If objUI is null, OnCreate still runs against
		/// whatever root was stored before.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
		/// <summary>
		/// This registers a handler on each of the three buttons, and touching each getter here
		/// triggers its first lookup. It always returns true, so the result does not tell whether
		/// the buttons were found.
		/// </summary>
		protected virtual bool OnCreate()
		{
			
			this.btn_levelstar_star_unlock.AddClickAction(this.On_btn_levelstar_star_unlock);
			this.btn_levelstar_onestar_lock.AddClickAction(this.On_btn_levelstar_onestar_lock);
			this.btn_arrow.AddClickAction(this.On_btn_arrow);
			return true;
		}
		
		/// <summary>
		/// The handler is empty, so a click does nothing until a subclass overrides this method.
		/// </summary>
		public virtual void On_btn_levelstar_star_unlock(GameObject obj)
		{
		}
		public virtual void On_btn_levelstar_onestar_lock(GameObject obj)
		{
		}
		/// <summary>
		/// Like the other two handlers, this does nothing at this level.
		/// </summary>
		public virtual void On_btn_arrow(GameObject obj)
		{
		}
	}
}
