/*
 * Binds three task-screen prefabs to typed widget properties: a daily/weekly task row, a story
 * task row, and an NPC option page. Each class wraps one GameObject hierarchy. Each widget
 * property looks up a fixed relative path under the root transform on first read and caches the
 * result. The two item classes must receive their root through Create or SetObjUI before any
 * widget is read, because every lookup goes through m_uiTrans. OnCreate binds button clicks to
 * virtual handlers that are empty here, so a derived class adds behavior by overriding them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
	/// <summary>
	/// Row for daily or weekly tasks. Every path starts at the "taskinfo_daily" child, and both the
	/// daily and weekly name labels sit under the same title node.
	/// </summary>
	public class UE_task_daily_item:IMsgPipe
	{
		/// <summary>
		/// Root object of the row, set only by SetObjUI and readable from outside.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Transform of m_objUI. Every widget lookup below starts from here, so it must be set
		/// before any property is read.
		/// </summary>
		protected Transform m_uiTrans;
		/// <summary>
		/// Backing field for a lazily found widget. The lookup is skipped only while this is
		/// non-null, so a path that finds nothing is searched again on each read.
		/// </summary>
		UEContainer _cont_taskinfo_daily;
		public UEContainer cont_taskinfo_daily
		{
			get
			{
				if(_cont_taskinfo_daily == null)
				{
					// The path is relative to m_uiTrans. If a node in the prefab is renamed or
					// moved, this string has to change with it.
					_cont_taskinfo_daily = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily");
				}
				return _cont_taskinfo_daily;
			}
		}
		UEImage _img_bg_week;
		public UEImage img_bg_week
		{
			get
			{
				if(_img_bg_week == null)
				{
					_img_bg_week = m_uiTrans.FindUEComponent<UEImage>( "taskinfo_daily/bg_week");
				}
				return _img_bg_week;
			}
		}
		UEContainer _cont_title;
		public UEContainer cont_title
		{
			get
			{
				if(_cont_title == null)
				{
					_cont_title = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/title");
				}
				return _cont_title;
			}
		}
		UEText _txt_taskname_daily;
		public UEText txt_taskname_daily
		{
			get
			{
				if(_txt_taskname_daily == null)
				{
					_txt_taskname_daily = m_uiTrans.FindUEComponent<UEText>( "taskinfo_daily/title/txt_taskname_daily");
				}
				return _txt_taskname_daily;
			}
		}
		/// <summary>
		/// Declared with a path beside the daily label under the same title node, so which label is
		/// used is up to the code that fills the row.
		/// </summary>
		UEText _txt_taskname_weekly;
		public UEText txt_taskname_weekly
		{
			get
			{
				if(_txt_taskname_weekly == null)
				{
					_txt_taskname_weekly = m_uiTrans.FindUEComponent<UEText>( "taskinfo_daily/title/txt_taskname_weekly");
				}
				return _txt_taskname_weekly;
			}
		}
		UEContainer _cont_taskrequirement;
		public UEContainer cont_taskrequirement
		{
			get
			{
				if(_cont_taskrequirement == null)
				{
					_cont_taskrequirement = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/taskrequirement");
				}
				return _cont_taskrequirement;
			}
		}
		UEContainer _cont_finished;
		public UEContainer cont_finished
		{
			get
			{
				if(_cont_finished == null)
				{
					_cont_finished = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/taskrequirement/finished");
				}
				return _cont_finished;
			}
		}
		/// <summary>
		/// Lives under taskrequirement/finished. Compare txt_process, which sits under a different
		/// "finished" node inside taskprogress.
		/// </summary>
		UEText _txt_finished_condition;
		public UEText txt_finished_condition
		{
			get
			{
				if(_txt_finished_condition == null)
				{
					_txt_finished_condition = m_uiTrans.FindUEComponent<UEText>( "taskinfo_daily/taskrequirement/finished/txt_finished_condition");
				}
				return _txt_finished_condition;
			}
		}
		UEContainer _cont_rewardarea;
		public UEContainer cont_rewardarea
		{
			get
			{
				if(_cont_rewardarea == null)
				{
					_cont_rewardarea = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/rewardarea");
				}
				return _cont_rewardarea;
			}
		}
		/// <summary>
		/// Scroll view that holds the reward icons. The two properties below reach into its
		/// viewport and content nodes by full path.
		/// </summary>
		UELoopScrollView _lscv_rewardicon;
		public UELoopScrollView lscv_rewardicon
		{
			get
			{
				if(_lscv_rewardicon == null)
				{
					_lscv_rewardicon = m_uiTrans.FindUEComponent<UELoopScrollView>( "taskinfo_daily/rewardarea/rewardicon");
				}
				return _lscv_rewardicon;
			}
		}
		UEContainer _content;
		public UEContainer content
		{
			get
			{
				if(_content == null)
				{
					_content = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/rewardarea/rewardicon/viewport/content");
				}
				return _content;
			}
		}
		UEContainer _cont_p;
		public UEContainer cont_p
		{
			get
			{
				if(_cont_p == null)
				{
					// Child named "p" directly under the scroll view's content node.
					_cont_p = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/rewardarea/rewardicon/viewport/content/p");
				}
				return _cont_p;
			}
		}
		UEContainer _cont_buttonarea;
		public UEContainer cont_buttonarea
		{
			get
			{
				if(_cont_buttonarea == null)
				{
					_cont_buttonarea = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/buttonarea");
				}
				return _cont_buttonarea;
			}
		}
		UEButton _btn_go;
		public UEButton btn_go
		{
			get
			{
				if(_btn_go == null)
				{
					_btn_go = m_uiTrans.FindUEComponent<UEButton>( "taskinfo_daily/buttonarea/btn_go");
				}
				return _btn_go;
			}
		}
		/// <summary>
		/// First of two widgets whose node is named "img_image". This one belongs to btn_go.
		/// </summary>
		UEImage _img_image;
		public UEImage img_image
		{
			get
			{
				if(_img_image == null)
				{
					_img_image = m_uiTrans.FindUEComponent<UEImage>( "taskinfo_daily/buttonarea/btn_go/img_image");
				}
				return _img_image;
			}
		}
		UEButton _btn_getreward;
		public UEButton btn_getreward
		{
			get
			{
				if(_btn_getreward == null)
				{
					_btn_getreward = m_uiTrans.FindUEComponent<UEButton>( "taskinfo_daily/buttonarea/btn_getreward");
				}
				return _btn_getreward;
			}
		}
		/// <summary>
		/// The suffix _1 separates this property from img_image. The node has the same name, but
		/// the path runs under btn_getreward.
		/// </summary>
		UEImage _img_image_1;
		public UEImage img_image_1
		{
			get
			{
				if(_img_image_1 == null)
				{
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>( "taskinfo_daily/buttonarea/btn_getreward/img_image");
				}
				return _img_image_1;
			}
		}
		UEImage _img_finish;
		public UEImage img_finish
		{
			get
			{
				if(_img_finish == null)
				{
					_img_finish = m_uiTrans.FindUEComponent<UEImage>( "taskinfo_daily/buttonarea/img_finish");
				}
				return _img_finish;
			}
		}
		UEContainer _cont_taskprogress;
		public UEContainer cont_taskprogress
		{
			get
			{
				if(_cont_taskprogress == null)
				{
					_cont_taskprogress = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/taskprogress");
				}
				return _cont_taskprogress;
			}
		}
		/// <summary>
		/// The suffix _1 separates this from cont_finished. Both nodes are named "finished", but
		/// this one is under taskprogress and the other under taskrequirement.
		/// </summary>
		UEContainer _cont_finished_1;
		public UEContainer cont_finished_1
		{
			get
			{
				if(_cont_finished_1 == null)
				{
					_cont_finished_1 = m_uiTrans.FindUEComponent<UEContainer>( "taskinfo_daily/taskprogress/finished");
				}
				return _cont_finished_1;
			}
		}
		UEText _txt_process;
		public UEText txt_process
		{
			get
			{
				if(_txt_process == null)
				{
					_txt_process = m_uiTrans.FindUEComponent<UEText>( "taskinfo_daily/taskprogress/finished/txt_process");
				}
				return _txt_process;
			}
		}
		/// <summary>
		/// Stores the root and its transform. On null it logs an error and leaves both fields as
		/// they were. Widgets already cached are never cleared, so after switching to a new root
		/// they still point into the previous hierarchy.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if(null!=objUI)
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
		/// Calls SetObjUI and then OnCreate, and returns OnCreate's result. OnCreate runs even when
		/// SetObjUI rejected a null object, so the button lookups then use whatever m_uiTrans held
		/// before.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return this.OnCreate();
		}
		/// <summary>
		/// Reading btn_go and btn_getreward here forces both lookups at creation time. The method
		/// returns true in every case.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_go.AddClickAction(this.On_ClickBtn_go);
			btn_getreward.AddClickAction(this.On_ClickBtn_getreward);
			return true;
		}
		/// <summary>
		/// Empty hook for btn_go clicks. It receives the GameObject argument supplied by the
		/// registered click action.
		/// </summary>
		public virtual void On_ClickBtn_go(GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty hook for btn_getreward clicks.
		/// </summary>
		public virtual void On_ClickBtn_getreward(GameObject btnGo)
		{
		}
	}
}

namespace JalreRia
{
	/// <summary>
	/// Story task row. Unlike the daily row, its paths start directly at the root, with
	/// btn_selected, cont_taskinfo, taskdetails and btn_go as top-level children.
	/// </summary>
	public class UE_task_story_item:IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		UEButton _btn_selected;
		public UEButton btn_selected
		{
			get
			{
				if(_btn_selected == null)
				{
					_btn_selected = m_uiTrans.FindUEComponent<UEButton>( "btn_selected");
				}
				return _btn_selected;
			}
		}
		UEImage _img_selected;
		public UEImage img_selected
		{
			get
			{
				if(_img_selected == null)
				{
					_img_selected = m_uiTrans.FindUEComponent<UEImage>( "btn_selected/img_selected");
				}
				return _img_selected;
			}
		}
		/// <summary>
		/// The red and green line images are siblings under btn_selected.
		/// </summary>
		UEImage _img_line_red;
		public UEImage img_line_red
		{
			get
			{
				if(_img_line_red == null)
				{
					_img_line_red = m_uiTrans.FindUEComponent<UEImage>( "btn_selected/img_line_red");
				}
				return _img_line_red;
			}
		}
		UEImage _img_line_green;
		public UEImage img_line_green
		{
			get
			{
				if(_img_line_green == null)
				{
					_img_line_green = m_uiTrans.FindUEComponent<UEImage>( "btn_selected/img_line_green");
				}
				return _img_line_green;
			}
		}
		UEContainer _cont_taskinfo;
		public UEContainer cont_taskinfo
		{
			get
			{
				if(_cont_taskinfo == null)
				{
					// Here the property name and the node name agree ("cont_taskinfo"). The
					// details container below uses the node name "taskdetails" without the prefix.
					_cont_taskinfo = m_uiTrans.FindUEComponent<UEContainer>( "cont_taskinfo");
				}
				return _cont_taskinfo;
			}
		}
		UEImage _img_bg_task;
		public UEImage img_bg_task
		{
			get
			{
				if(_img_bg_task == null)
				{
					_img_bg_task = m_uiTrans.FindUEComponent<UEImage>( "cont_taskinfo/bg_task");
				}
				return _img_bg_task;
			}
		}
		UEImage _img_logo_task;
		public UEImage img_logo_task
		{
			get
			{
				if(_img_logo_task == null)
				{
					_img_logo_task = m_uiTrans.FindUEComponent<UEImage>( "cont_taskinfo/img_logo_task");
				}
				return _img_logo_task;
			}
		}
		UEText _txt_taskname;
		public UEText txt_taskname
		{
			get
			{
				if(_txt_taskname == null)
				{
					_txt_taskname = m_uiTrans.FindUEComponent<UEText>( "cont_taskinfo/txt_taskname");
				}
				return _txt_taskname;
			}
		}
		UEText _txt_taskschedule;
		public UEText txt_taskschedule
		{
			get
			{
				if(_txt_taskschedule == null)
				{
					// This text node is nested inside the txt_taskname text node, not placed
					// beside it.
					_txt_taskschedule = m_uiTrans.FindUEComponent<UEText>( "cont_taskinfo/txt_taskname/txt_taskschedule");
				}
				return _txt_taskschedule;
			}
		}
		UEContainer _cont_taskdetails;
		public UEContainer cont_taskdetails
		{
			get
			{
				if(_cont_taskdetails == null)
				{
					_cont_taskdetails = m_uiTrans.FindUEComponent<UEContainer>( "taskdetails");
				}
				return _cont_taskdetails;
			}
		}
		UEContainer _cont_taskrequirement;
		public UEContainer cont_taskrequirement
		{
			get
			{
				if(_cont_taskrequirement == null)
				{
					_cont_taskrequirement = m_uiTrans.FindUEComponent<UEContainer>( "taskdetails/taskrequirement");
				}
				return _cont_taskrequirement;
			}
		}
		UEImage _img_bg_task_background;
		public UEImage img_bg_task_background
		{
			get
			{
				if(_img_bg_task_background == null)
				{
					_img_bg_task_background = m_uiTrans.FindUEComponent<UEImage>( "taskdetails/taskrequirement/bg_task_background");
				}
				return _img_bg_task_background;
			}
		}
		UEText _txt_requirement_desc;
		public UEText txt_requirement_desc
		{
			get
			{
				if(_txt_requirement_desc == null)
				{
					_txt_requirement_desc = m_uiTrans.FindUEComponent<UEText>( "taskdetails/taskrequirement/txt_requirement_desc");
				}
				return _txt_requirement_desc;
			}
		}
		/// <summary>
		/// The unfinished and finished containers are siblings under taskrequirement.
		/// </summary>
		UEContainer _cont_unfinished;
		public UEContainer cont_unfinished
		{
			get
			{
				if(_cont_unfinished == null)
				{
					_cont_unfinished = m_uiTrans.FindUEComponent<UEContainer>( "taskdetails/taskrequirement/unfinished");
				}
				return _cont_unfinished;
			}
		}
		UEContainer _cont_finished;
		public UEContainer cont_finished
		{
			get
			{
				if(_cont_finished == null)
				{
					_cont_finished = m_uiTrans.FindUEComponent<UEContainer>( "taskdetails/taskrequirement/finished");
				}
				return _cont_finished;
			}
		}
		UEImage _img_taskstate_finished;
		public UEImage img_taskstate_finished
		{
			get
			{
				if(_img_taskstate_finished == null)
				{
					_img_taskstate_finished = m_uiTrans.FindUEComponent<UEImage>( "taskdetails/taskrequirement/finished/img_taskstate_finished");
				}
				return _img_taskstate_finished;
			}
		}
		UEButton _btn_go;
		public UEButton btn_go
		{
			get
			{
				if(_btn_go == null)
				{
					_btn_go = m_uiTrans.FindUEComponent<UEButton>( "btn_go");
				}
				return _btn_go;
			}
		}
		UEImage _img_image;
		public UEImage img_image
		{
			get
			{
				if(_img_image == null)
				{
					_img_image = m_uiTrans.FindUEComponent<UEImage>( "btn_go/img_image");
				}
				return _img_image;
			}
		}
		/// <summary>
		/// Same contract as the daily row: a null object only logs, and cached widgets survive a
		/// change of root.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if(null!=objUI)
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
		/// SetObjUI runs before OnCreate so the button lookups in OnCreate have a transform to
		/// search from.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return this.OnCreate();
		}
		/// <summary>
		/// Finds btn_selected and btn_go immediately, binds their empty virtual handlers, and
		/// returns true in every case.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_selected.AddClickAction(this.On_ClickBtn_selected);
			btn_go.AddClickAction(this.On_ClickBtn_go);
			return true;
		}
		/// <summary>
		/// Empty hook for btn_selected clicks.
		/// </summary>
		public virtual void On_ClickBtn_selected(GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty hook for btn_go clicks on the story row.
		/// </summary>
		public virtual void On_ClickBtn_go(GameObject btnGo)
		{
		}
	}
}

namespace JalreRia
{
	/// <summary>
	/// NPC option page. Its root transform and creation flow come from UGUIBase, and its lookups
	/// use FindComponent instead of the FindUEComponent used by the item classes.
	/// </summary>
	public class UE_ugui_task_npcoption:UGUIBase
	{
		UEPage _page_ugui_task_npcoption;
		public UEPage page_ugui_task_npcoption
		{
			get
			{
				if(_page_ugui_task_npcoption == null)
				{
					// Reads the UEPage on the root object itself, not on a child. GetComponent
					// returns null if the root has none, so the lookup is repeated on the next
					// read.
					_page_ugui_task_npcoption = this.m_uiTrans.GetComponent<UEPage>();
				}
				return _page_ugui_task_npcoption;
			}
		}
		UEButton _btn_close;
		public UEButton btn_close
		{
			get
			{
				if(_btn_close == null)
				{
					_btn_close = m_uiTrans.FindComponent<UEButton>( "btn_close");
				}
				return _btn_close;
			}
		}
		UEContainer _cont_optionarea;
		public UEContainer cont_optionarea
		{
			get
			{
				if(_cont_optionarea == null)
				{
					_cont_optionarea = m_uiTrans.FindComponent<UEContainer>( "optionarea");
				}
				return _cont_optionarea;
			}
		}
		UEContainer _cont_npcname;
		public UEContainer cont_npcname
		{
			get
			{
				if(_cont_npcname == null)
				{
					_cont_npcname = m_uiTrans.FindComponent<UEContainer>( "optionarea/npcname");
				}
				return _cont_npcname;
			}
		}
		UEText _txt_npcname;
		public UEText txt_npcname
		{
			get
			{
				if(_txt_npcname == null)
				{
					_txt_npcname = m_uiTrans.FindComponent<UEText>( "optionarea/npcname/txt_npcname");
				}
				return _txt_npcname;
			}
		}
		/// <summary>
		/// The "optioninfo" node is the clickable button. The branch and main type images and the
		/// label below are its children.
		/// </summary>
		UEButton _btn_optioninfo;
		public UEButton btn_optioninfo
		{
			get
			{
				if(_btn_optioninfo == null)
				{
					_btn_optioninfo = m_uiTrans.FindComponent<UEButton>( "optionarea/optioninfo");
				}
				return _btn_optioninfo;
			}
		}
		UEImage _img_optiontype_branch;
		public UEImage img_optiontype_branch
		{
			get
			{
				if(_img_optiontype_branch == null)
				{
					_img_optiontype_branch = m_uiTrans.FindComponent<UEImage>( "optionarea/optioninfo/img_optiontype_branch");
				}
				return _img_optiontype_branch;
			}
		}
		UEImage _img_optiontype_main;
		public UEImage img_optiontype_main
		{
			get
			{
				if(_img_optiontype_main == null)
				{
					_img_optiontype_main = m_uiTrans.FindComponent<UEImage>( "optionarea/optioninfo/img_optiontype_main");
				}
				return _img_optiontype_main;
			}
		}
		UEText _txt_optionlabel;
		public UEText txt_optionlabel
		{
			get
			{
				if(_txt_optionlabel == null)
				{
					_txt_optionlabel = m_uiTrans.FindComponent<UEText>( "optionarea/optioninfo/txt_optionlabel");
				}
				return _txt_optionlabel;
			}
		}
		/// <summary>
		/// Runs the base creation first and ignores its return value, then binds the close and
		/// option buttons. It returns true in every case.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_close.AddClickAction(this.On_btn_close);
			btn_optioninfo.AddClickAction(this.On_btn_optioninfo);
			return true;
		}
		/// <summary>
		/// Empty hook for the close button.
		/// </summary>
		public virtual void On_btn_close(GameObject obj)
		{
		}
		/// <summary>
		/// Empty hook for clicks on the option entry.
		/// </summary>
		public virtual void On_btn_optioninfo(GameObject obj)
		{
		}
	}
}
