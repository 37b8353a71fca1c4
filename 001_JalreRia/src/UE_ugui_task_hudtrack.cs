/*
 * Maps a task tracking layout to typed accessors that resolve each widget by path on first read
 * and cache it. Create stores the given root and its transform and then calls OnCreate, which
 * hooks the click events of btn_bg_di2, btn_close_task, btn_open_hud and btn_task to empty virtual
 * handlers. A subclass supplies behaviour by overriding those handlers and reads the text, scroll
 * and image widgets through the accessors when it needs them. The accessors depend on m_uiTrans,
 * so nothing may read them before the root is set.
 */
using UnityEngine;
using UEGUI;

#pragma warning disable 0414
#pragma warning disable 0169
#pragma warning disable 0109
#pragma warning disable 1591
#pragma warning disable 3008
#pragma warning disable 1998

namespace JalreRia
{
    public class UE_ugui_task_hudtrack : IMsgPipe
    {
        public GameObject m_objUI; //UI_ugui_task_hudtrack
		/// <summary>
		/// The search root for every accessor below. It is set only by a SetObjUI call with a
		/// non-null object.
		/// </summary>
		protected Transform m_uiTrans;
		public UEContainer container
		{
			get
			{
				// Caching happens only on a non-null result. A missing widget is looked up again
				// on each read.
				if (_container == null)
				{
					_container = m_uiTrans.FindUEComponent<UEContainer>("container");
				}
				return _container;
			}
		}
		private UEContainer _container;
		public UEContainer cont_hudarea
		{
			get
			{
				if (_cont_hudarea == null)
				{
					_cont_hudarea = m_uiTrans.FindUEComponent<UEContainer>("container/cont_hudarea");
				}
				return _cont_hudarea;
			}
		}
		private UEContainer _cont_hudarea;
		public UEContainer cont_taskarea
		{
			get
			{
				if (_cont_taskarea == null)
				{
					_cont_taskarea = m_uiTrans.FindUEComponent<UEContainer>("container/cont_hudarea/cont_taskarea");
				}
				return _cont_taskarea;
			}
		}
		private UEContainer _cont_taskarea;
		public UEButton btn_bg_di2
		{
			get
			{
				if (_btn_bg_di2 == null)
				{
					// The hierarchy child is named "bg_di2". The btn_ prefix exists only on the
					// accessor, so a search for "btn_bg_di2" would not match.
					_btn_bg_di2 = m_uiTrans.FindUEComponent<UEButton>("container/cont_hudarea/cont_taskarea/bg_di2");
				}
				return _btn_bg_di2;
			}
		}
		private UEButton _btn_bg_di2;
		public UEText txt_nontaskname
		{
			get
			{
				if (_txt_nontaskname == null)
				{
					_txt_nontaskname = m_uiTrans.FindUEComponent<UEText>("container/cont_hudarea/cont_taskarea/txt_nontaskname");
				}
				return _txt_nontaskname;
			}
		}
		private UEText _txt_nontaskname;
		public UEText txt_done
		{
			get
			{
				if (_txt_done == null)
				{
					// txt_done is a child of txt_nontaskname, so moving or renaming that text
					// object breaks this path as well.
					_txt_done = m_uiTrans.FindUEComponent<UEText>("container/cont_hudarea/cont_taskarea/txt_nontaskname/txt_done");
				}
				return _txt_done;
			}
		}
		private UEText _txt_done;
		public UELoopScrollView lscv_loopScrollView
		{
			get
			{
				if (_lscv_loopScrollView == null)
				{
					_lscv_loopScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("container/cont_hudarea/cont_taskarea/loopScrollView");
				}
				return _lscv_loopScrollView;
			}
		}
		private UELoopScrollView _lscv_loopScrollView;
		public UEContainer content
		{
			get
			{
				if (_content == null)
				{
					_content = m_uiTrans.FindUEComponent<UEContainer>("container/cont_hudarea/cont_taskarea/loopScrollView/viewport/content");
				}
				return _content;
			}
		}
		private UEContainer _content;
		public UEContainer cont_taskinfo_huditem
		{
			get
			{
				if (_cont_taskinfo_huditem == null)
				{
					_cont_taskinfo_huditem = m_uiTrans.FindUEComponent<UEContainer>("container/cont_hudarea/cont_taskarea/loopScrollView/viewport/content/taskinfo_huditem");
				}
				return _cont_taskinfo_huditem;
			}
		}
		private UEContainer _cont_taskinfo_huditem;
		public UEButton btn_close_task
		{
			get
			{
				if (_btn_close_task == null)
				{
					_btn_close_task = m_uiTrans.FindUEComponent<UEButton>("container/cont_hudarea/cont_taskarea/btn_close_task");
				}
				return _btn_close_task;
			}
		}
		private UEButton _btn_close_task;
		public UEImage img_icon_arraw
		{
			get
			{
				if (_img_icon_arraw == null)
				{
					// The arrow image lives inside btn_close_task, and its path depends on that
					// button staying at its place.
					_img_icon_arraw = m_uiTrans.FindUEComponent<UEImage>("container/cont_hudarea/cont_taskarea/btn_close_task/icon_arraw");
				}
				return _img_icon_arraw;
			}
		}
		private UEImage _img_icon_arraw;
		public UEButton btn_open_hud
		{
			get
			{
				if (_btn_open_hud == null)
				{
					// Unlike the close button, this one sits directly in cont_hudarea, outside
					// cont_taskarea.
					_btn_open_hud = m_uiTrans.FindUEComponent<UEButton>("container/cont_hudarea/btn_open_hud");
				}
				return _btn_open_hud;
			}
		}
		private UEButton _btn_open_hud;
		public UEButton btn_task
		{
			get
			{
				if (_btn_task == null)
				{
					// Placed directly under container, outside cont_hudarea entirely.
					_btn_task = m_uiTrans.FindUEComponent<UEButton>("container/btn_task");
				}
				return _btn_task;
			}
		}
		private UEButton _btn_task;

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                // Previously cached widgets are kept. A second call therefore does not redirect
                // accessors that were already read.
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // The earlier root, if any, stays in place, and Create still proceeds to OnCreate.
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            // Must precede OnCreate, because OnCreate reads accessors that search from m_uiTrans.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
			// Reading each button accessor here resolves and caches it before its handler is
			// attached.
			btn_bg_di2.AddClickAction(On_btn_bg_di2);
			btn_close_task.AddClickAction(On_btn_close_task);
			btn_open_hud.AddClickAction(On_btn_open_hud);
			btn_task.AddClickAction(On_btn_task);
            // Always reports success, even if a lookup found nothing.
            return true;
        }
        /// <summary>
        /// Empty hook, reached only through the click registration made in OnCreate. A subclass
        /// overrides it to act.
        /// </summary>
        public virtual void On_btn_bg_di2(GameObject obj)
        {}
        public virtual void On_btn_close_task(GameObject obj)
        {}
        public virtual void On_btn_open_hud(GameObject obj)
        {}
        public virtual void On_btn_task(GameObject obj)
        {}
    }
}
