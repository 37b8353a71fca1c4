/*
 * Wraps the GameObject hierarchy of a story and mission panel and exposes its named children as
 * typed UE components through properties. Each property finds its child lazily by a
 * slash-separated path from the root transform and caches it in a private field, so the first read
 * does the lookup and later reads reuse it. Create must run before any property is read: it stores
 * the root through SetObjUI and then OnCreate binds the four buttons to virtual click handlers.
 * The handlers are empty here, so the panel's behaviour comes from whatever overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Holds the panel root and one cached component per named child; the root has two top-level
	/// branches, cont_empty and cont_notempty, and everything else sits beneath cont_notempty.
	/// </summary>
	public class UE_story_mission_content : IMsgPipe
	{
		/// <summary>
		/// Root GameObject of the panel, assigned by SetObjUI when it is given a non-null object.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Root transform that every property path is resolved against; it stays null until
		/// SetObjUI receives a non-null object.
		/// </summary>
		protected Transform m_uiTrans;
		/// <summary>
		/// Each backing field stays null until its property is first read; the property with the
		/// same name minus the underscore fills it.
		/// </summary>
		private UEContainer _cont_empty;
		private UEText _txt_cont_empty_desc_all;
		private UEContainer _cont_notempty;
		private UEContainer _cont_task_content;
		private UEContainer _cont_grid;
		private UEContainer _cont_task_content_main;
		private UELoopScrollView _lscv_loopscrollview;
		private UEContainer _content;
		private UEContainer _cont_maintaskcontent;
		private UEContainer _cont_titlearea;
		private UEImage _img_bg_title_mainstory;
		private UEText _txt_mainstory;
		private UEContainer _cont_task_story_item;
		private UEContainer _cont_branchtascontent;
		private UEContainer _cont_titlearea_1;
		private UEImage _img_bg_title_mainstory_1;
		private UEText _txt_mainstory_1;
		private UEContainer _cont_task_story_item_1;
		private UEContainer _cont_empty_story;
		private UEText _txt_cont_empty_desc;
		private UEContainer _cont_detailcontainer;
		private UEContainer _cont_storyarea;
		private UEContainer _cont_taskname;
		private UEImage _img_bg_taskname;
		private UEImage _img_logo_task_main;
		private UEImage _img_logo_task_branch;
		private UEText _txt_taskname;
		private UEContainer _cont_taskstory;
		private UEText _txt_container;
		private UEContainer _cont_container;
		private UEText _txt_taskname_little;
		private UEImage _img_image;
		private UEText _txt_text;
		private UEContainer _cont_rewardarea;
		private UEContainer _cont_rewardtitle;
		private UEImage _img_bg_black;
		private UEImage _img_bg_line;
		private UEImage _img_bg_title;
		private UEText _txt_title_reward;
		private UELoopScrollView _lscv_rewardicon;
		private UEContainer _content_1;
		private UEContainer _cont_p;
		private UEContainer _cont_buttonarea;
		private UEButton _btn_go;
		private UEImage _img_image_1;
		private UEText _txt_go;
		private UEButton _btn_getreward;
		private UEImage _img_image_2;
		private UEText _txt_getreward;
		private UEButton _btn_starttrack;
		private UEImage _img_image_3;
		private UEText _txt_title;
		private UEButton _btn_closetrack;
		private UEImage _img_image_4;
		private UEText _txt_title_1;
		private UEImage _img_bg_spr02;
		private UEContainer _cont_container_1;

		/// <summary>
		/// Lookup pattern shared by every property below: if the field is null, search the path
		/// under m_uiTrans and store the result, then return the field. If the lookup yields null,
		/// the field stays null and the next read searches again.
		/// </summary>
		public UEContainer cont_empty
		{
			get
			{
				if (_cont_empty == null)
				{
					_cont_empty = m_uiTrans.FindUEComponent<UEContainer>("cont_empty");
				}
				return _cont_empty;
			}
		}

		/// <summary>
		/// The node at this path is named cont_empty_desc_all but is fetched as a UEText, so the
		/// property adds the txt_ prefix while the path keeps the node's own name.
		/// </summary>
		public UEText txt_cont_empty_desc_all
		{
			get
			{
				if (_txt_cont_empty_desc_all == null)
				{
					_txt_cont_empty_desc_all = m_uiTrans.FindUEComponent<UEText>("cont_empty/cont_empty_desc_all");
				}
				return _txt_cont_empty_desc_all;
			}
		}

		public UEContainer cont_notempty
		{
			get
			{
				if (_cont_notempty == null)
				{
					_cont_notempty = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty");
				}
				return _cont_notempty;
			}
		}

		/// <summary>
		/// Paths are full routes from the root, so moving or renaming any node in the prefab breaks
		/// every property whose path passes through it.
		/// </summary>
		public UEContainer cont_task_content
		{
			get
			{
				if (_cont_task_content == null)
				{
					_cont_task_content = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content");
				}
				return _cont_task_content;
			}
		}

		public UEContainer cont_grid
		{
			get
			{
				if (_cont_grid == null)
				{
					_cont_grid = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid");
				}
				return _cont_grid;
			}
		}

		public UEContainer cont_task_content_main
		{
			get
			{
				if (_cont_task_content_main == null)
				{
					_cont_task_content_main = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main");
				}
				return _cont_task_content_main;
			}
		}

		/// <summary>
		/// Scroll view holding the task list; content below is its viewport's content node, and the
		/// main and branch sections are children of that node.
		/// </summary>
		public UELoopScrollView lscv_loopscrollview
		{
			get
			{
				if (_lscv_loopscrollview == null)
				{
					_lscv_loopscrollview = m_uiTrans.FindUEComponent<UELoopScrollView>("cont_notempty/task_content/grid/task_content_main/loopscrollview");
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
					_content = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content");
				}
				return _content;
			}
		}

		/// <summary>
		/// The main and branch sections contain children with identical names (titlearea,
		/// bg_title_mainstory, txt_mainstory, task_story_item), so the branch copies are told apart
		/// only by the _1 suffix on the property, not by the path's last segment.
		/// </summary>
		public UEContainer cont_maintaskcontent
		{
			get
			{
				if (_cont_maintaskcontent == null)
				{
					_cont_maintaskcontent = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/maintaskcontent");
				}
				return _cont_maintaskcontent;
			}
		}

		public UEContainer cont_titlearea
		{
			get
			{
				if (_cont_titlearea == null)
				{
					_cont_titlearea = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/maintaskcontent/titlearea");
				}
				return _cont_titlearea;
			}
		}

		public UEImage img_bg_title_mainstory
		{
			get
			{
				if (_img_bg_title_mainstory == null)
				{
					_img_bg_title_mainstory = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/maintaskcontent/titlearea/bg_title_mainstory");
				}
				return _img_bg_title_mainstory;
			}
		}

		public UEText txt_mainstory
		{
			get
			{
				if (_txt_mainstory == null)
				{
					_txt_mainstory = m_uiTrans.FindUEComponent<UEText>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/maintaskcontent/titlearea/txt_mainstory");
				}
				return _txt_mainstory;
			}
		}

		public UEContainer cont_task_story_item
		{
			get
			{
				if (_cont_task_story_item == null)
				{
					_cont_task_story_item = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/maintaskcontent/task_story_item");
				}
				return _cont_task_story_item;
			}
		}

		/// <summary>
		/// Branch section, a sibling of maintaskcontent under the same scroll content; its children
		/// reuse the main section's node names.
		/// </summary>
		public UEContainer cont_branchtascontent
		{
			get
			{
				if (_cont_branchtascontent == null)
				{
					_cont_branchtascontent = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/branchtascontent");
				}
				return _cont_branchtascontent;
			}
		}

		/// <summary>
		/// Same child name as cont_titlearea; only the parent segment branchtascontent in the path
		/// makes this a different node.
		/// </summary>
		public UEContainer cont_titlearea_1
		{
			get
			{
				if (_cont_titlearea_1 == null)
				{
					_cont_titlearea_1 = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/branchtascontent/titlearea");
				}
				return _cont_titlearea_1;
			}
		}

		/// <summary>
		/// The node is still named bg_title_mainstory inside the branch section, so the _1 name is
		/// the only hint that it belongs to the branch list.
		/// </summary>
		public UEImage img_bg_title_mainstory_1
		{
			get
			{
				if (_img_bg_title_mainstory_1 == null)
				{
					_img_bg_title_mainstory_1 = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/branchtascontent/titlearea/bg_title_mainstory");
				}
				return _img_bg_title_mainstory_1;
			}
		}

		public UEText txt_mainstory_1
		{
			get
			{
				if (_txt_mainstory_1 == null)
				{
					_txt_mainstory_1 = m_uiTrans.FindUEComponent<UEText>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/branchtascontent/titlearea/txt_mainstory");
				}
				return _txt_mainstory_1;
			}
		}

		public UEContainer cont_task_story_item_1
		{
			get
			{
				if (_cont_task_story_item_1 == null)
				{
					_cont_task_story_item_1 = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/loopscrollview/viewport/content/branchtascontent/task_story_item");
				}
				return _cont_task_story_item_1;
			}
		}

		/// <summary>
		/// Sits beside loopscrollview inside task_content_main rather than inside the scroll
		/// content, so it is a separate node from the scrolling task entries.
		/// </summary>
		public UEContainer cont_empty_story
		{
			get
			{
				if (_cont_empty_story == null)
				{
					_cont_empty_story = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/task_content/grid/task_content_main/cont_empty_story");
				}
				return _cont_empty_story;
			}
		}

		public UEText txt_cont_empty_desc
		{
			get
			{
				if (_txt_cont_empty_desc == null)
				{
					_txt_cont_empty_desc = m_uiTrans.FindUEComponent<UEText>("cont_notempty/task_content/grid/task_content_main/cont_empty_story/cont_empty_desc");
				}
				return _txt_cont_empty_desc;
			}
		}

		/// <summary>
		/// Detail area of the non-empty state, with four children that have properties: storyarea,
		/// rewardarea, buttonarea and the bg_spr02 and cont_container nodes.
		/// </summary>
		public UEContainer cont_detailcontainer
		{
			get
			{
				if (_cont_detailcontainer == null)
				{
					_cont_detailcontainer = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer");
				}
				return _cont_detailcontainer;
			}
		}

		public UEContainer cont_storyarea
		{
			get
			{
				if (_cont_storyarea == null)
				{
					_cont_storyarea = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/storyarea");
				}
				return _cont_storyarea;
			}
		}

		public UEContainer cont_taskname
		{
			get
			{
				if (_cont_taskname == null)
				{
					_cont_taskname = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/storyarea/taskname");
				}
				return _cont_taskname;
			}
		}

		public UEImage img_bg_taskname
		{
			get
			{
				if (_img_bg_taskname == null)
				{
					_img_bg_taskname = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/storyarea/taskname/bg_taskname");
				}
				return _img_bg_taskname;
			}
		}

		/// <summary>
		/// The main and branch logos are both children of taskname; choosing which one shows is
		/// left to code outside this class.
		/// </summary>
		public UEImage img_logo_task_main
		{
			get
			{
				if (_img_logo_task_main == null)
				{
					_img_logo_task_main = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/storyarea/taskname/img_logo_task_main");
				}
				return _img_logo_task_main;
			}
		}

		public UEImage img_logo_task_branch
		{
			get
			{
				if (_img_logo_task_branch == null)
				{
					_img_logo_task_branch = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/storyarea/taskname/img_logo_task_branch");
				}
				return _img_logo_task_branch;
			}
		}

		public UEText txt_taskname
		{
			get
			{
				if (_txt_taskname == null)
				{
					_txt_taskname = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/storyarea/taskname/txt_taskname");
				}
				return _txt_taskname;
			}
		}

		public UEContainer cont_taskstory
		{
			get
			{
				if (_cont_taskstory == null)
				{
					_cont_taskstory = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/storyarea/taskstory");
				}
				return _cont_taskstory;
			}
		}

		/// <summary>
		/// The path goes through taskstory/storyarea, a second node named storyarea nested under
		/// taskstory; that inner node has no property of its own.
		/// </summary>
		public UEText txt_container
		{
			get
			{
				if (_txt_container == null)
				{
					_txt_container = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/storyarea/taskstory/storyarea/txt_container");
				}
				return _txt_container;
			}
		}

		/// <summary>
		/// cont_container under storyarea; cont_container_1 further down is a different node with
		/// the same name directly under detailcontainer.
		/// </summary>
		public UEContainer cont_container
		{
			get
			{
				if (_cont_container == null)
				{
					_cont_container = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/storyarea/cont_container");
				}
				return _cont_container;
			}
		}

		public UEText txt_taskname_little
		{
			get
			{
				if (_txt_taskname_little == null)
				{
					_txt_taskname_little = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/storyarea/cont_container/txt_taskname_little");
				}
				return _txt_taskname_little;
			}
		}

		/// <summary>
		/// img_image without a suffix is the one under cont_container; the numbered img_image_1 to
		/// img_image_4 are the same child name under each of the four buttons.
		/// </summary>
		public UEImage img_image
		{
			get
			{
				if (_img_image == null)
				{
					_img_image = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/storyarea/cont_container/img_image");
				}
				return _img_image;
			}
		}

		public UEText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/storyarea/cont_container/txt_text");
				}
				return _txt_text;
			}
		}

		public UEContainer cont_rewardarea
		{
			get
			{
				if (_cont_rewardarea == null)
				{
					_cont_rewardarea = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/rewardarea");
				}
				return _cont_rewardarea;
			}
		}

		public UEContainer cont_rewardtitle
		{
			get
			{
				if (_cont_rewardtitle == null)
				{
					_cont_rewardtitle = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/rewardarea/rewardtitle");
				}
				return _cont_rewardtitle;
			}
		}

		public UEImage img_bg_black
		{
			get
			{
				if (_img_bg_black == null)
				{
					_img_bg_black = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/rewardarea/rewardtitle/bg_black");
				}
				return _img_bg_black;
			}
		}

		public UEImage img_bg_line
		{
			get
			{
				if (_img_bg_line == null)
				{
					_img_bg_line = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/rewardarea/rewardtitle/bg_line");
				}
				return _img_bg_line;
			}
		}

		public UEImage img_bg_title
		{
			get
			{
				if (_img_bg_title == null)
				{
					_img_bg_title = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/rewardarea/rewardtitle/bg_title");
				}
				return _img_bg_title;
			}
		}

		public UEText txt_title_reward
		{
			get
			{
				if (_txt_title_reward == null)
				{
					_txt_title_reward = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/rewardarea/rewardtitle/txt_title_reward");
				}
				return _txt_title_reward;
			}
		}

		/// <summary>
		/// Second scroll view, for reward icons; its content node is exposed as content_1 to keep
		/// it apart from the task list's content.
		/// </summary>
		public UELoopScrollView lscv_rewardicon
		{
			get
			{
				if (_lscv_rewardicon == null)
				{
					_lscv_rewardicon = m_uiTrans.FindUEComponent<UELoopScrollView>("cont_notempty/detailcontainer/rewardarea/rewardicon");
				}
				return _lscv_rewardicon;
			}
		}

		public UEContainer content_1
		{
			get
			{
				if (_content_1 == null)
				{
					_content_1 = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/rewardarea/rewardicon/viewport/content");
				}
				return _content_1;
			}
		}

		/// <summary>
		/// Child named p inside the reward scroll content.
		/// </summary>
		public UEContainer cont_p
		{
			get
			{
				if (_cont_p == null)
				{
					_cont_p = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/rewardarea/rewardicon/viewport/content/p");
				}
				return _cont_p;
			}
		}

		/// <summary>
		/// Holds the four buttons that OnCreate binds; each button has an img_image child and a
		/// text child.
		/// </summary>
		public UEContainer cont_buttonarea
		{
			get
			{
				if (_cont_buttonarea == null)
				{
					_cont_buttonarea = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/buttonarea");
				}
				return _cont_buttonarea;
			}
		}

		public UEButton btn_go
		{
			get
			{
				if (_btn_go == null)
				{
					_btn_go = m_uiTrans.FindUEComponent<UEButton>("cont_notempty/detailcontainer/buttonarea/btn_go");
				}
				return _btn_go;
			}
		}

		/// <summary>
		/// Image of btn_go; the numbering 1 to 4 follows the button order go, getreward,
		/// starttrack, closetrack.
		/// </summary>
		public UEImage img_image_1
		{
			get
			{
				if (_img_image_1 == null)
				{
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/buttonarea/btn_go/img_image");
				}
				return _img_image_1;
			}
		}

		public UEText txt_go
		{
			get
			{
				if (_txt_go == null)
				{
					_txt_go = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/buttonarea/btn_go/txt_go");
				}
				return _txt_go;
			}
		}

		public UEButton btn_getreward
		{
			get
			{
				if (_btn_getreward == null)
				{
					_btn_getreward = m_uiTrans.FindUEComponent<UEButton>("cont_notempty/detailcontainer/buttonarea/btn_getreward");
				}
				return _btn_getreward;
			}
		}

		public UEImage img_image_2
		{
			get
			{
				if (_img_image_2 == null)
				{
					_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/buttonarea/btn_getreward/img_image");
				}
				return _img_image_2;
			}
		}

		public UEText txt_getreward
		{
			get
			{
				if (_txt_getreward == null)
				{
					_txt_getreward = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/buttonarea/btn_getreward/txt_getreward");
				}
				return _txt_getreward;
			}
		}

		public UEButton btn_starttrack
		{
			get
			{
				if (_btn_starttrack == null)
				{
					_btn_starttrack = m_uiTrans.FindUEComponent<UEButton>("cont_notempty/detailcontainer/buttonarea/btn_starttrack");
				}
				return _btn_starttrack;
			}
		}

		public UEImage img_image_3
		{
			get
			{
				if (_img_image_3 == null)
				{
					_img_image_3 = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/buttonarea/btn_starttrack/img_image");
				}
				return _img_image_3;
			}
		}

		/// <summary>
		/// Text of btn_starttrack; btn_closetrack's text has the same node name txt_title and is
		/// exposed as txt_title_1, while txt_title_reward is a separate node in the reward title.
		/// </summary>
		public UEText txt_title
		{
			get
			{
				if (_txt_title == null)
				{
					_txt_title = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/buttonarea/btn_starttrack/txt_title");
				}
				return _txt_title;
			}
		}

		public UEButton btn_closetrack
		{
			get
			{
				if (_btn_closetrack == null)
				{
					_btn_closetrack = m_uiTrans.FindUEComponent<UEButton>("cont_notempty/detailcontainer/buttonarea/btn_closetrack");
				}
				return _btn_closetrack;
			}
		}

		public UEImage img_image_4
		{
			get
			{
				if (_img_image_4 == null)
				{
					_img_image_4 = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/buttonarea/btn_closetrack/img_image");
				}
				return _img_image_4;
			}
		}

		public UEText txt_title_1
		{
			get
			{
				if (_txt_title_1 == null)
				{
					_txt_title_1 = m_uiTrans.FindUEComponent<UEText>("cont_notempty/detailcontainer/buttonarea/btn_closetrack/txt_title");
				}
				return _txt_title_1;
			}
		}

		/// <summary>
		/// Image directly under detailcontainer, a sibling of the story, reward and button areas.
		/// </summary>
		public UEImage img_bg_spr02
		{
			get
			{
				if (_img_bg_spr02 == null)
				{
					_img_bg_spr02 = m_uiTrans.FindUEComponent<UEImage>("cont_notempty/detailcontainer/bg_spr02");
				}
				return _img_bg_spr02;
			}
		}

		/// <summary>
		/// Direct child of detailcontainer, not the cont_container inside storyarea that
		/// cont_container above resolves to.
		/// </summary>
		public UEContainer cont_container_1
		{
			get
			{
				if (_cont_container_1 == null)
				{
					_cont_container_1 = m_uiTrans.FindUEComponent<UEContainer>("cont_notempty/detailcontainer/cont_container");
				}
				return _cont_container_1;
			}
		}

		/// <summary>
		/// A null argument only logs an error and keeps the earlier root, so with no prior call
		/// m_uiTrans stays null. A new non-null root does not clear the cached fields, so
		/// properties already read keep pointing into the previous hierarchy.
		/// </summary>
		public virtual void SetObjUI( GameObject objUI )
		{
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
		/// Runs SetObjUI and then OnCreate even when objUI is null, and returns whatever OnCreate
		/// returns.
		/// </summary>
		public virtual bool Create( GameObject objUI )
		{
			this.SetObjUI( objUI );
			return OnCreate();
		}

		/// <summary>
		/// Reading each button property here triggers its first lookup, so all four buttons must
		/// exist at their paths. This class always returns true; an override that skips calling
		/// this version leaves the buttons without these click actions.
		/// </summary>
		virtual protected bool OnCreate()
		{
			// The handlers are virtual methods passed as method groups on this, so the delegates
			// call the most derived override when a subclass replaces them.
			this.btn_go.AddClickAction( On_ClickBtn_go );
			this.btn_getreward.AddClickAction( On_ClickBtn_getreward );
			this.btn_starttrack.AddClickAction( On_ClickBtn_starttrack );
			this.btn_closetrack.AddClickAction( On_ClickBtn_closetrack );
			return true;
		}

		/// <summary>
		/// Empty here; it receives the GameObject the click action passes and does whatever a
		/// subclass override adds.
		/// </summary>
		virtual public void On_ClickBtn_go( GameObject btnGo )
		{
		}

		/// <summary>
		/// Empty in this class; a subclass supplies the reward-button behaviour by overriding it.
		/// </summary>
		virtual public void On_ClickBtn_getreward( GameObject btnGo )
		{
		}

		/// <summary>
		/// Empty in this class; bound to btn_starttrack in OnCreate.
		/// </summary>
		virtual public void On_ClickBtn_starttrack( GameObject btnGo )
		{
		}

		/// <summary>
		/// Empty in this class; bound to btn_closetrack in OnCreate.
		/// </summary>
		virtual public void On_ClickBtn_closetrack( GameObject btnGo )
		{
		}


	}
}
