/*
 * Gives typed, lazily cached access to a few named children of one UI hierarchy: a title container
 * with a level text, and a loop scroll view with its content and a p1 child. Create first stores
 * the root object and its transform through SetObjUI, then calls OnCreate. Every getter resolves
 * its path relative to that stored transform, so none of them is meaningful before Create has run.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_ugui_duplicatefight : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		/// <summary>
		/// Each getter follows the same pattern. The first access looks up the path under m_uiTrans
		/// and keeps the result in the backing field; later accesses return the cached value. A
		/// null result is not cached, so the lookup is repeated on the next access.
		/// </summary>
		UEContainer _cont_levelstar_title;
		public UEContainer cont_levelstar_title
		{
			get
			{
				if (_cont_levelstar_title == null )
				{
					_cont_levelstar_title = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "levelstar_title");
				}
				return _cont_levelstar_title;
			}
		}
		UEContainer _cont_left_level_title;
		public UEContainer cont_left_level_title
		{
			get
			{
				if (_cont_left_level_title == null )
				{
					_cont_left_level_title = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "levelstar_title/left_level_title");
				}
				return _cont_left_level_title;
			}
		}
		UEText _txt_level;
		public UEText txt_level
		{
			get
			{
				if (_txt_level == null )
				{
					_txt_level = UnityExtensions.FindUEComponent<UEText>(m_uiTrans , "levelstar_title/left_level_title/txt_level");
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
		UEContainer _cont_p1;
		public UEContainer cont_p1
		{
			get
			{
				if (_cont_p1 == null )
				{
					_cont_p1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "loopscrollview/viewport/content/p1");
				}
				return _cont_p1;
			}
		}
		
		/// <summary>
		/// On null this only logs an error and keeps any root stored earlier. Cached child
		/// references are never cleared here, so rebinding to another object still returns
		/// components found under the first one.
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
		/// OnCreate still runs even when SetObjUI rejected a null object.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
		/// <summary>
		/// This is the override point for subclasses; here there is nothing to wire and it reports
		/// success.
		/// </summary>
		protected virtual bool OnCreate()
		{
			
			return true;
		}
	}
}
