/*
 * Exposes the parts of a player info panel: description rows for tier and profession, a level
 * title with name and description text, and a level-up button. Each property looks up its element
 * with FindComponent by a path relative to m_uiTrans the first time it is read and keeps the
 * result. Create passes the root to SetObjUI, then OnCreate reads btn_levleup and attaches
 * On_btn_levleup as its click action. That handler does nothing here, leaving the reaction to
 * subclasses.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
namespace JalreRia
{
	public class UE_ugui_playerpanel_info : IMsgPipe
	{
		/// <summary>
		/// Assigned only by SetObjUI, and only for non-null input.
		/// </summary>
		public GameObject m_objUI = null;
		/// <summary>
		/// Base for all lookup paths below; it must be set before any getter is read.
		/// </summary>
		protected Transform m_uiTrans = null;

		#region  声明的组件对象

		/// <summary>
		/// Cache fields stay null until their getter first finds the element, and a later SetObjUI
		/// does not clear them.
		/// </summary>
		private UEContainer _cont_playerpanel_info_content;
		private UEContainer _cont_hero_info_content_discribe;
		private UEText _txt_target_numb_left;
		private UEContainer _cont_playerpanel_discribe_tier_grid;
		private UEContainer _cont_discribe_tier;
		private UEImage _img_bg_fiveElement;
		private UEText _txt_discribe;
		private UEContainer _cont_discribe_profession;
		private UEImage _img_bg_shooter;
		private UEText _txt_discribe_1;
		private UEContainer _cont_level_title;
		private UEContainer _cont_left_level_title;
		private UEText _txt_name;
		private UEText _txt_name_discribe;
		private UEButton _btn_levleup;

		public UEContainer cont_playerpanel_info_content
		{
			get
			{
				if (_cont_playerpanel_info_content == null)
				{
					// Top-level container; the next several paths nest under it.
					_cont_playerpanel_info_content = m_uiTrans.FindComponent<UEContainer>("playerpanel_info_content");
				}
				return _cont_playerpanel_info_content;
			}
		}

		public UEContainer cont_hero_info_content_discribe
		{
			get
			{
				if (_cont_hero_info_content_discribe == null)
				{
					_cont_hero_info_content_discribe = m_uiTrans.FindComponent<UEContainer>("playerpanel_info_content/hero_info_content_discribe");
				}
				return _cont_hero_info_content_discribe;
			}
		}

		public UEText txt_target_numb_left
		{
			get
			{
				// Only a non-null result is kept; a miss is searched again on the next read.
				if (_txt_target_numb_left == null)
				{
					_txt_target_numb_left = m_uiTrans.FindComponent<UEText>("playerpanel_info_content/hero_info_content_discribe/target_numb_left");
				}
				return _txt_target_numb_left;
			}
		}

		public UEContainer cont_playerpanel_discribe_tier_grid
		{
			get
			{
				if (_cont_playerpanel_discribe_tier_grid == null)
				{
					_cont_playerpanel_discribe_tier_grid = m_uiTrans.FindComponent<UEContainer>("playerpanel_info_content/playerpanel_discribe_tier_grid");
				}
				return _cont_playerpanel_discribe_tier_grid;
			}
		}

		public UEContainer cont_discribe_tier
		{
			get
			{
				if (_cont_discribe_tier == null)
				{
					_cont_discribe_tier = m_uiTrans.FindComponent<UEContainer>("playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_tier");
				}
				return _cont_discribe_tier;
			}
		}

		public UEImage img_bg_fiveElement
		{
			get
			{
				if (_img_bg_fiveElement == null)
				{
					_img_bg_fiveElement = m_uiTrans.FindComponent<UEImage>("playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_tier/bg_fiveElement");
				}
				return _img_bg_fiveElement;
			}
		}

		public UEText txt_discribe
		{
			get
			{
				if (_txt_discribe == null)
				{
					_txt_discribe = m_uiTrans.FindComponent<UEText>("playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_tier/bg_fiveElement/txt_discribe");
				}
				return _txt_discribe;
			}
		}

		public UEContainer cont_discribe_profession
		{
			get
			{
				if (_cont_discribe_profession == null)
				{
					_cont_discribe_profession = m_uiTrans.FindComponent<UEContainer>("playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_profession");
				}
				return _cont_discribe_profession;
			}
		}

		public UEImage img_bg_shooter
		{
			get
			{
				if (_img_bg_shooter == null)
				{
					_img_bg_shooter = m_uiTrans.FindComponent<UEImage>("playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_profession/bg_shooter ");
				}
				return _img_bg_shooter;
			}
		}

		public UEText txt_discribe_1
		{
			get
			{
				if (_txt_discribe_1 == null)
				{
					// Reads a child also named txt_discribe, but under discribe_profession instead
					// of discribe_tier, which keeps it apart from txt_discribe.
					_txt_discribe_1 = m_uiTrans.FindComponent<UEText>("playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_profession/bg_shooter /txt_discribe");
				}
				return _txt_discribe_1;
			}
		}

		public UEContainer cont_level_title
		{
			get
			{
				if (_cont_level_title == null)
				{
					// Paths from level_title on sit beside playerpanel_info_content at the root,
					// not inside it.
					_cont_level_title = m_uiTrans.FindComponent<UEContainer>("level_title");
				}
				return _cont_level_title;
			}
		}

		public UEContainer cont_left_level_title
		{
			get
			{
				if (_cont_left_level_title == null)
				{
					_cont_left_level_title = m_uiTrans.FindComponent<UEContainer>("level_title/left_level_title");
				}
				return _cont_left_level_title;
			}
		}

		public UEText txt_name
		{
			get
			{
				if (_txt_name == null)
				{
					_txt_name = m_uiTrans.FindComponent<UEText>("level_title/left_level_title/txt_name");
				}
				return _txt_name;
			}
		}

		public UEText txt_name_discribe
		{
			get
			{
				if (_txt_name_discribe == null)
				{
					_txt_name_discribe = m_uiTrans.FindComponent<UEText>("level_title/left_level_title/txt_name_discribe");
				}
				return _txt_name_discribe;
			}
		}

		public UEButton btn_levleup
		{
			get
			{
				if (_btn_levleup == null)
				{
					// Found directly under the root, outside both the info content and the level
					// title.
					_btn_levleup = m_uiTrans.FindComponent<UEButton>("btn_levleup");
				}
				return _btn_levleup;
			}
		}

		#endregion

		/// <summary>
		/// Null input only logs an error and keeps the earlier root, if any.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
				Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			// Returns true from OnCreate whether or not SetObjUI accepted the object.
			return OnCreate();
		}

		/// <summary>
		/// Subclasses overriding this must call the base version to keep the level-up click
		/// registered.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_levleup.AddClickAction(On_btn_levleup);

			return true;
		}
		#region  控件事件
		/// <summary>
		/// Registered by OnCreate; the body is empty, so level-up clicks do nothing unless a
		/// subclass overrides it.
		/// </summary>
		public virtual void On_btn_levleup(GameObject obj)
		{
		}

		#endregion
	}
}
