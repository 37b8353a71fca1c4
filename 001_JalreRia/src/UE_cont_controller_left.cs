/*
 * Binds a scrolling list of round hero-head elements to typed UI wrappers. Each property finds its
 * element once by a slash-separated path under m_uiTrans and keeps it in a private field. Create
 * must run first: it stores the root through SetObjUI, then OnCreate connects the head button's
 * click to On_btn_herohead. That handler is empty here for a subclass to override. Every path
 * below loopscrollview/viewport/content/p points into the single child object p, not into any
 * other row.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
namespace JalreRia
{
	public class UE_cont_controller_left : IMsgPipe
	{
		/// <summary>
		/// Root object last accepted by SetObjUI; a null argument leaves it unchanged.
		/// </summary>
		public GameObject m_objUI = null;
		/// <summary>
		/// Every lookup path is relative to this transform, which stays null until SetObjUI gets a
		/// non-null object, so the getters need Create or SetObjUI to have run first.
		/// </summary>
		protected Transform m_uiTrans = null;

		#region  声明的组件对象

		/// <summary>
		/// Backing fields start null and are filled on the first read of their getter; a later
		/// SetObjUI with another root does not clear them, so cached parts keep pointing into the
		/// first hierarchy.
		/// </summary>
		private UELoopScrollView _lscv_loopscrollview;
		private UEContainer _content;
		private UEContainer _cont_p;
		private UEContainer _cont_ugui_common_herohead_round;
		private UEButton _btn_herohead;
		private UEImage _img_grade;
		private UEContainer _cont_hero_select;
		private UEImage _img_select_grade;
		private UEImage _img_select;
		private UEContainer _cont_mask;
		private UEImage _img_herohead;

		public UELoopScrollView lscv_loopscrollview
		{
			get
			{
				// A null lookup result is not stored as found, so the search repeats on every read
				// until it returns something.
				if (_lscv_loopscrollview == null)
				{
					_lscv_loopscrollview = m_uiTrans.FindComponent<UELoopScrollView>("loopscrollview");
				}
				return _lscv_loopscrollview;
			}
		}

		public UEContainer content
		{
			get
			{
				if (_content == null)
				{
					_content = m_uiTrans.FindComponent<UEContainer>("loopscrollview/viewport/content");
				}
				return _content;
			}
		}

		public UEContainer cont_p
		{
			get
			{
				if (_cont_p == null)
				{
					_cont_p = m_uiTrans.FindComponent<UEContainer>("loopscrollview/viewport/content/p");
				}
				return _cont_p;
			}
		}

		public UEContainer cont_ugui_common_herohead_round
		{
			get
			{
				if (_cont_ugui_common_herohead_round == null)
				{
					_cont_ugui_common_herohead_round = m_uiTrans.FindComponent<UEContainer>("loopscrollview/viewport/content/p/ugui_common_herohead_round");
				}
				return _cont_ugui_common_herohead_round;
			}
		}

		public UEButton btn_herohead
		{
			get
			{
				if (_btn_herohead == null)
				{
					_btn_herohead = m_uiTrans.FindComponent<UEButton>("loopscrollview/viewport/content/p/ugui_common_herohead_round/btn_herohead");
				}
				return _btn_herohead;
			}
		}

		public UEImage img_grade
		{
			get
			{
				if (_img_grade == null)
				{
					_img_grade = m_uiTrans.FindComponent<UEImage>("loopscrollview/viewport/content/p/ugui_common_herohead_round/img_grade");
				}
				return _img_grade;
			}
		}

		public UEContainer cont_hero_select
		{
			get
			{
				if (_cont_hero_select == null)
				{
					_cont_hero_select = m_uiTrans.FindComponent<UEContainer>("loopscrollview/viewport/content/p/ugui_common_herohead_round/hero_select");
				}
				return _cont_hero_select;
			}
		}

		public UEImage img_select_grade
		{
			get
			{
				if (_img_select_grade == null)
				{
					_img_select_grade = m_uiTrans.FindComponent<UEImage>("loopscrollview/viewport/content/p/ugui_common_herohead_round/hero_select/img_select_grade");
				}
				return _img_select_grade;
			}
		}

		public UEImage img_select
		{
			get
			{
				if (_img_select == null)
				{
					_img_select = m_uiTrans.FindComponent<UEImage>("loopscrollview/viewport/content/p/ugui_common_herohead_round/hero_select/select");
				}
				return _img_select;
			}
		}

		public UEContainer cont_mask
		{
			get
			{
				if (_cont_mask == null)
				{
					_cont_mask = m_uiTrans.FindComponent<UEContainer>("loopscrollview/viewport/content/p/ugui_common_herohead_round/mask");
				}
				return _cont_mask;
			}
		}

		public UEImage img_herohead
		{
			get
			{
				if (_img_herohead == null)
				{
					_img_herohead = m_uiTrans.FindComponent<UEImage>("loopscrollview/viewport/content/p/ugui_common_herohead_round/mask/img_herohead");
				}
				return _img_herohead;
			}
		}

		#endregion

		/// <summary>
		/// With null input this only logs an error and keeps whatever root and transform were set
		/// before, null on first use.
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
			// Returns OnCreate's result, which is true here even when objUI was null and SetObjUI
			// only logged.
			return OnCreate();
		}

		/// <summary>
		/// Overrides should call this base version, or the head button's click is never registered.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_herohead.AddClickAction(On_btn_herohead);

			return true;
		}
		#region  控件事件
		/// <summary>
		/// Empty here; because OnCreate registered this virtual method, overriding it is enough to
		/// handle head clicks.
		/// </summary>
		public virtual void On_btn_herohead(GameObject obj)
		{
		}

		#endregion
	}
}
