/*
 * Exposes the widgets of a task list layout as lazily resolved, cached accessors and connects four
 * button clicks to overridable handlers. Create first records the root object and its transform,
 * then OnCreate reads btn_maintask, btn_dailytask, btn_close_task and btn_open_task and registers
 * a click handler on each. Every accessor walks a fixed path below m_uiTrans, so the paths must
 * match the hierarchy exactly and the root must be set first. The scroll view, its content, the
 * button group and the checkmark images are only resolved when some caller reads them.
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
    public class UE_ugui_task_hudlist : IMsgPipe
    {
        public GameObject m_objUI; //UI_ugui_task_hudlist
		/// <summary>
		/// The shared search root for all accessors. It is null until SetObjUI receives a non-null
		/// object.
		/// </summary>
		protected Transform m_uiTrans;
		public UEContainer container
		{
			get
			{
				// The result is stored only when the cache is empty. A lookup that yields null is
				// repeated on the next read.
				if (_container == null)
				{
					_container = m_uiTrans.FindUEComponent<UEContainer>("container");
				}
				return _container;
			}
		}
		private UEContainer _container;
		public UEContainer cont_taskarea
		{
			get
			{
				if (_cont_taskarea == null)
				{
					_cont_taskarea = m_uiTrans.FindUEComponent<UEContainer>("container/cont_taskarea");
				}
				return _cont_taskarea;
			}
		}
		private UEContainer _cont_taskarea;
		public UELoopScrollView lscv_loopScrollView
		{
			get
			{
				if (_lscv_loopScrollView == null)
				{
					_lscv_loopScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("container/cont_taskarea/loopScrollView");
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
					// The path runs through the scroll view's viewport, so content is the
					// container inside loopScrollView rather than a direct child of the task area.
					_content = m_uiTrans.FindUEComponent<UEContainer>("container/cont_taskarea/loopScrollView/viewport/content");
				}
				return _content;
			}
		}
		private UEContainer _content;
		public UEContainer cont_taskinfo_hudshortcut
		{
			get
			{
				if (_cont_taskinfo_hudshortcut == null)
				{
					_cont_taskinfo_hudshortcut = m_uiTrans.FindUEComponent<UEContainer>("container/cont_taskarea/loopScrollView/viewport/content/taskinfo_hudshortcut");
				}
				return _cont_taskinfo_hudshortcut;
			}
		}
		private UEContainer _cont_taskinfo_hudshortcut;
		public UEButtonGroup btnGroup_buttongroup
		{
			get
			{
				if (_btnGroup_buttongroup == null)
				{
					// The group is resolved on demand only. OnCreate registers handlers on its two
					// buttons individually, not on the group.
					_btnGroup_buttongroup = m_uiTrans.FindUEComponent<UEButtonGroup>("container/cont_taskarea/buttongroup");
				}
				return _btnGroup_buttongroup;
			}
		}
		private UEButtonGroup _btnGroup_buttongroup;
		public UEButton btn_maintask
		{
			get
			{
				if (_btn_maintask == null)
				{
					_btn_maintask = m_uiTrans.FindUEComponent<UEButton>("container/cont_taskarea/buttongroup/btn_maintask");
				}
				return _btn_maintask;
			}
		}
		private UEButton _btn_maintask;
		public UEImage img_checkmark
		{
			get
			{
				if (_img_checkmark == null)
				{
					// Same leaf name "checkmark" as img_checkmark_1. The parent button in the path
					// decides which one is found.
					_img_checkmark = m_uiTrans.FindUEComponent<UEImage>("container/cont_taskarea/buttongroup/btn_maintask/checkmark");
				}
				return _img_checkmark;
			}
		}
		private UEImage _img_checkmark;
		public UEButton btn_dailytask
		{
			get
			{
				if (_btn_dailytask == null)
				{
					_btn_dailytask = m_uiTrans.FindUEComponent<UEButton>("container/cont_taskarea/buttongroup/btn_dailytask");
				}
				return _btn_dailytask;
			}
		}
		private UEButton _btn_dailytask;
		public UEImage img_checkmark_1
		{
			get
			{
				if (_img_checkmark_1 == null)
				{
					_img_checkmark_1 = m_uiTrans.FindUEComponent<UEImage>("container/cont_taskarea/buttongroup/btn_dailytask/checkmark");
				}
				return _img_checkmark_1;
			}
		}
		private UEImage _img_checkmark_1;
		public UEContainer cont_taskarea_1
		{
			get
			{
				if (_cont_taskarea_1 == null)
				{
					// The path nests cont_taskarea inside another cont_taskarea, so the "_1"
					// accessor is the inner one and cont_taskarea is the outer one.
					_cont_taskarea_1 = m_uiTrans.FindUEComponent<UEContainer>("container/cont_taskarea/cont_taskarea");
				}
				return _cont_taskarea_1;
			}
		}
		private UEContainer _cont_taskarea_1;
		public UEButton btn_close_task
		{
			get
			{
				if (_btn_close_task == null)
				{
					// This close button sits in the inner task area, while btn_open_task sits
					// directly under container, outside the task area.
					_btn_close_task = m_uiTrans.FindUEComponent<UEButton>("container/cont_taskarea/cont_taskarea/btn_close_task");
				}
				return _btn_close_task;
			}
		}
		private UEButton _btn_close_task;
		public UEButton btn_open_task
		{
			get
			{
				if (_btn_open_task == null)
				{
					_btn_open_task = m_uiTrans.FindUEComponent<UEButton>("container/btn_open_task");
				}
				return _btn_open_task;
			}
		}
		private UEButton _btn_open_task;

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                // Existing cached widgets survive a rebind. Accessors already read keep pointing
                // into the previous hierarchy.
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // Logs and keeps any earlier root. Create does not stop here, so OnCreate still
                // runs.
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            // The root must be stored before OnCreate touches any accessor, so these two steps
            // cannot be swapped.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
			// Each registration reads its accessor, which triggers and caches the lookup for that
			// button.
			btn_maintask.AddClickAction(On_btn_maintask);
			btn_dailytask.AddClickAction(On_btn_dailytask);
			btn_close_task.AddClickAction(On_btn_close_task);
			btn_open_task.AddClickAction(On_btn_open_task);
            // The return value does not reflect whether the buttons were found.
            return true;
        }
        /// <summary>
        /// Empty overridable handler. The click registration in OnCreate passes it a GameObject.
        /// </summary>
        public virtual void On_btn_maintask(GameObject obj)
        {}
        public virtual void On_btn_dailytask(GameObject obj)
        {}
        public virtual void On_btn_close_task(GameObject obj)
        {}
        public virtual void On_btn_open_task(GameObject obj)
        {}
    }
}
