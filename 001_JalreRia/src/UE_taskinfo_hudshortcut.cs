/*
 * Wraps a UI panel built from a GameObject. SetObjUI stores the panel's root transform. Each
 * property finds a child widget on first read, using a slash-separated path under that root, and
 * caches it. Create calls SetObjUI and then OnCreate, which binds the go, get-reward and task-link
 * buttons to empty virtual handlers that subclasses can override. The root must be set before any
 * property is read, because every lookup starts from it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;

namespace JalreRia{
	public class UE_taskinfo_hudshortcut : IMsgPipe{
		#region member
		/// <summary>
		/// Root object of the panel, assigned only by SetObjUI when it receives a non-null object.
		/// </summary>
		public GameObject m_objUI = null;
		/// <summary>
		/// Base transform for every child lookup below; it stays null until SetObjUI succeeds.
		/// </summary>
		protected Transform m_uiTrans = null;

		/// <summary>
		/// Backing caches for the properties; each starts null and is filled the first time its
		/// property is read.
		/// </summary>
		private UEContainer _cont_titlearea = null;
		private UEImage _img_logo_tasktype2_undone = null;
		private UEImage _img_logo_tasktype2_done = null;
		private UEImage _img_logo_tasktype_undone = null;
		private UEImage _img_logo_tasktype_done = null;
		private UEText _txt_taskname_main = null;
		private UEText _txt_done = null;
		private UEText _txt_taskname_branch = null;
		private UEText _txt_done_1 = null;
		private UEContainer _cont_taskcondition = null;
		private UEContainer _cont_finished = null;
		private UEImage _img_taskstate_finished = null;
		private UEText _txt_requirement_finished = null;
		private UEContainer _cont_unfinished = null;
		private UEImage _img_taskstate_unfinished = null;
		private UEText _txt_requirement_unfinished = null;
		private UEImage _img_line = null;
		private UEButton _btn_go = null;
		private UEContainer _cont_getrewardarea = null;
		private UEButton _btn_getreward = null;
		private UEButton _btn_tasklink = null;
		#endregion

		#region properity
		public UEContainer cont_titlearea{
			get{
				// A lookup that finds nothing leaves the field null, so the next read searches
				// again; once found, the component is returned without another search.
				if (_cont_titlearea == null)
					_cont_titlearea = m_uiTrans.FindUEComponent<UEContainer>("titlearea");
				return _cont_titlearea;
			}
		}
		public UEImage img_logo_tasktype2_undone{
			get{
				if (_img_logo_tasktype2_undone == null)
					_img_logo_tasktype2_undone = m_uiTrans.FindUEComponent<UEImage>("titlearea/img_logo_tasktype2_undone");
				return _img_logo_tasktype2_undone;
			}
		}
		public UEImage img_logo_tasktype2_done{
			get{
				if (_img_logo_tasktype2_done == null)
					_img_logo_tasktype2_done = m_uiTrans.FindUEComponent<UEImage>("titlearea/img_logo_tasktype2_done");
				return _img_logo_tasktype2_done;
			}
		}
		public UEImage img_logo_tasktype_undone{
			get{
				if (_img_logo_tasktype_undone == null)
					_img_logo_tasktype_undone = m_uiTrans.FindUEComponent<UEImage>("titlearea/img_logo_tasktype_undone");
				return _img_logo_tasktype_undone;
			}
		}
		public UEImage img_logo_tasktype_done{
			get{
				if (_img_logo_tasktype_done == null)
					_img_logo_tasktype_done = m_uiTrans.FindUEComponent<UEImage>("titlearea/img_logo_tasktype_done");
				return _img_logo_tasktype_done;
			}
		}
		public UEText txt_taskname_main{
			get{
				if (_txt_taskname_main == null)
					_txt_taskname_main = m_uiTrans.FindUEComponent<UEText>("titlearea/txt_taskname_main");
				return _txt_taskname_main;
			}
		}
		public UEText txt_done{
			get{
				if (_txt_done == null)
					_txt_done = m_uiTrans.FindUEComponent<UEText>("titlearea/txt_taskname_main/txt_done");
				return _txt_done;
			}
		}
		public UEText txt_taskname_branch{
			get{
				if (_txt_taskname_branch == null)
					_txt_taskname_branch = m_uiTrans.FindUEComponent<UEText>("titlearea/txt_taskname_branch");
				return _txt_taskname_branch;
			}
		}
		public UEText txt_done_1{
			get{
				if (_txt_done_1 == null)
					_txt_done_1 = m_uiTrans.FindUEComponent<UEText>("titlearea/txt_taskname_branch/txt_done");
				return _txt_done_1;
			}
		}
		public UEContainer cont_taskcondition{
			get{
				if (_cont_taskcondition == null)
					_cont_taskcondition = m_uiTrans.FindUEComponent<UEContainer>("taskcondition");
				return _cont_taskcondition;
			}
		}
		/// <summary>
		/// finished and unfinished are sibling containers under taskcondition, each holding its own
		/// state image and requirement text.
		/// </summary>
		public UEContainer cont_finished{
			get{
				if (_cont_finished == null)
					_cont_finished = m_uiTrans.FindUEComponent<UEContainer>("taskcondition/finished");
				return _cont_finished;
			}
		}
		public UEImage img_taskstate_finished{
			get{
				if (_img_taskstate_finished == null)
					_img_taskstate_finished = m_uiTrans.FindUEComponent<UEImage>("taskcondition/finished/img_taskstate_finished");
				return _img_taskstate_finished;
			}
		}
		public UEText txt_requirement_finished{
			get{
				if (_txt_requirement_finished == null)
					_txt_requirement_finished = m_uiTrans.FindUEComponent<UEText>("taskcondition/finished/txt_requirement_finished");
				return _txt_requirement_finished;
			}
		}
		public UEContainer cont_unfinished{
			get{
				if (_cont_unfinished == null)
					_cont_unfinished = m_uiTrans.FindUEComponent<UEContainer>("taskcondition/unfinished");
				return _cont_unfinished;
			}
		}
		public UEImage img_taskstate_unfinished{
			get{
				if (_img_taskstate_unfinished == null)
					_img_taskstate_unfinished = m_uiTrans.FindUEComponent<UEImage>("taskcondition/unfinished/img_taskstate_unfinished");
				return _img_taskstate_unfinished;
			}
		}
		public UEText txt_requirement_unfinished{
			get{
				if (_txt_requirement_unfinished == null)
					_txt_requirement_unfinished = m_uiTrans.FindUEComponent<UEText>("taskcondition/unfinished/txt_requirement_unfinished");
				return _txt_requirement_unfinished;
			}
		}
		public UEImage img_line{
			get{
				if (_img_line == null)
					_img_line = m_uiTrans.FindUEComponent<UEImage>("img_line");
				return _img_line;
			}
		}
		public UEButton btn_go{
			get{
				if (_btn_go == null)
					_btn_go = m_uiTrans.FindUEComponent<UEButton>("btn_go");
				return _btn_go;
			}
		}
		public UEContainer cont_getrewardarea{
			get{
				if (_cont_getrewardarea == null)
					_cont_getrewardarea = m_uiTrans.FindUEComponent<UEContainer>("getrewardarea");
				return _cont_getrewardarea;
			}
		}
		public UEButton btn_getreward{
			get{
				if (_btn_getreward == null)
					_btn_getreward = m_uiTrans.FindUEComponent<UEButton>("getrewardarea/btn_getreward");
				return _btn_getreward;
			}
		}
		public UEButton btn_tasklink{
			get{
				if (_btn_tasklink == null)
					_btn_tasklink = m_uiTrans.FindUEComponent<UEButton>("btn_tasklink");
				return _btn_tasklink;
			}
		}
		#endregion
		public virtual void SetObjUI(GameObject objUI)
		{
			// On null the error is logged and the previous root and transform stay in place.
			// Properties already read keep their cached children either way, even when a new root
			// is set later.
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		/// <summary>
		/// create
		/// </summary>
		/// <param name="objUI"></param>
		/// <returns></returns>
		public virtual bool Create(GameObject objUI)
		{
			// SetObjUI reports a null object only through the log, so OnCreate still runs, using
			// whatever transform was set before.
			SetObjUI(objUI);
			// The caller gets OnCreate's result, which decides whether creation counts as
			// successful.
			return OnCreate();
		}

		protected virtual bool OnCreate(){
			// Reading each button property here forces its lookup, so these three buttons must
			// exist at their paths before OnCreate runs. Widgets that are never touched are never
			// searched.
			btn_go.AddClickAction(On_btn_go);
			btn_getreward.AddClickAction(On_btn_getreward);
			btn_tasklink.AddClickAction(On_btn_tasklink);
			// The base version always reports success; an override can return false to signal a
			// failed setup.
			return true;
		}
		/// <summary>
		/// These empty base handlers receive the GameObject passed by the click action; a subclass
		/// overrides them to give the buttons behaviour.
		/// </summary>
		public virtual void On_btn_go(GameObject  obj){}
		public virtual void On_btn_getreward(GameObject  obj){}
		public virtual void On_btn_tasklink(GameObject  obj){}
    }
}
