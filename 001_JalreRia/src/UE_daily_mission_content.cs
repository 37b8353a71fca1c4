/*
 * Binds the widgets of a panel holding two tab buttons, a task list, a progress slider with reward
 * states, and a reward preview. Each property resolves one child by a fixed path under the root
 * transform on first read and caches it. Create stores the root through SetObjUI. OnCreate then
 * reads six of those properties and registers the empty virtual handlers on five buttons and the
 * slider, so a subclass reacts by overriding the handlers. The root must be set before OnCreate,
 * or every lookup runs with a null m_uiTrans.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_daily_mission_content : IMsgPipe
{
    public GameObject m_objUI = null;
    /// <summary>
    /// This is the base of every lookup path in this class. Only SetObjUI assigns it, and each
    /// uncached getter reads it again.
    /// </summary>
    protected Transform m_uiTrans;

	UEImage _img_bg_spr01;
	public UEImage img_bg_spr01
	{
		get
		{
			// Every getter follows this pattern. The cache test is a null check, so a child that
			// is not found is searched for again on each read rather than remembered as missing.
			if (_img_bg_spr01 == null)
			{
				_img_bg_spr01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"bg_spr01");
			}
			return _img_bg_spr01;
		}
	}
	UEImage _img_bg_spr02;
	public UEImage img_bg_spr02
	{
		get
		{
			if (_img_bg_spr02 == null)
			{
				_img_bg_spr02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"bg_spr02");
			}
			return _img_bg_spr02;
		}
	}
	/// <summary>
	/// Three text children share the node name txt_title. This one sits directly under the root,
	/// while txt_title_1 and txt_title_2 sit under the today checkmark and under the slider.
	/// </summary>
	UEText _txt_title;
	public UEText txt_title
	{
		get
		{
			if (_txt_title == null)
			{
				_txt_title = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"txt_title");
			}
			return _txt_title;
		}
	}
	UEContainer _cont_buttonarea;
	public UEContainer cont_buttonarea
	{
		get
		{
			if (_cont_buttonarea == null)
			{
				_cont_buttonarea = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"buttonarea");
			}
			return _cont_buttonarea;
		}
	}
	UEButton _btn_getreward_active;
	public UEButton btn_getreward_active
	{
		get
		{
			if (_btn_getreward_active == null)
			{
				// Every path is resolved from the root, so reading this button does not depend on
				// cont_buttonarea having been read first.
				_btn_getreward_active = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"buttonarea/btn_getreward_active");
			}
			return _btn_getreward_active;
		}
	}
	UEImage _img_image;
	public UEImage img_image
	{
		get
		{
			if (_img_image == null)
			{
				_img_image = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"buttonarea/btn_getreward_active/img_image");
			}
			return _img_image;
		}
	}
	UEText _txt_emptyexplain;
	public UEText txt_emptyexplain
	{
		get
		{
			if (_txt_emptyexplain == null)
			{
				_txt_emptyexplain = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"txt_emptyexplain");
			}
			return _txt_emptyexplain;
		}
	}
	UEContainer _cont_list;
	public UEContainer cont_list
	{
		get
		{
			if (_cont_list == null)
			{
				_cont_list = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"cont_list");
			}
			return _cont_list;
		}
	}
	UEContainer _cont_buttongroup;
	public UEContainer cont_buttongroup
	{
		get
		{
			if (_cont_buttongroup == null)
			{
				_cont_buttongroup = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"cont_list/buttongroup");
			}
			return _cont_buttongroup;
		}
	}
	UEButton _btn_today;
	public UEButton btn_today
	{
		get
		{
			if (_btn_today == null)
			{
				_btn_today = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"cont_list/buttongroup/btn_today");
			}
			return _btn_today;
		}
	}
	/// <summary>
	/// This is the checkmark under btn_today. The checkmark with the same node name under btn_week
	/// is img_checkmark_1.
	/// </summary>
	UEImage _img_checkmark;
	public UEImage img_checkmark
	{
		get
		{
			if (_img_checkmark == null)
			{
				_img_checkmark = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"cont_list/buttongroup/btn_today/checkmark");
			}
			return _img_checkmark;
		}
	}
	UEText _txt_title_1;
	public UEText txt_title_1
	{
		get
		{
			if (_txt_title_1 == null)
			{
				_txt_title_1 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"cont_list/buttongroup/btn_today/checkmark/txt_title");
			}
			return _txt_title_1;
		}
	}
	UEButton _btn_week;
	public UEButton btn_week
	{
		get
		{
			if (_btn_week == null)
			{
				_btn_week = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"cont_list/buttongroup/btn_week");
			}
			return _btn_week;
		}
	}
	UEImage _img_checkmark_1;
	public UEImage img_checkmark_1
	{
		get
		{
			if (_img_checkmark_1 == null)
			{
				_img_checkmark_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"cont_list/buttongroup/btn_week/checkmark");
			}
			return _img_checkmark_1;
		}
	}
	/// <summary>
	/// The task list's scroll view, its template row and its content are each looked up by their
	/// own full path, not through one another.
	/// </summary>
	UELoopScrollView _lscv_loopScrollView;
	public UELoopScrollView lscv_loopScrollView
	{
		get
		{
			if (_lscv_loopScrollView == null)
			{
				_lscv_loopScrollView = UnityExtensions.FindUEComponent<UELoopScrollView>(m_uiTrans,"cont_list/loopScrollView");
			}
			return _lscv_loopScrollView;
		}
	}
	/// <summary>
	/// The template row task_daily_item sits directly under loopScrollView, beside viewport, while
	/// content is found one level deeper under viewport.
	/// </summary>
	UEContainer _cont_task_daily_item;
	public UEContainer cont_task_daily_item
	{
		get
		{
			if (_cont_task_daily_item == null)
			{
				_cont_task_daily_item = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"cont_list/loopScrollView/task_daily_item");
			}
			return _cont_task_daily_item;
		}
	}
	UEContainer _content;
	public UEContainer content
	{
		get
		{
			if (_content == null)
			{
				_content = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"cont_list/loopScrollView/viewport/content");
			}
			return _content;
		}
	}
	UEContainer _cont_reward;
	public UEContainer cont_reward
	{
		get
		{
			if (_cont_reward == null)
			{
				_cont_reward = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward");
			}
			return _cont_reward;
		}
	}
	/// <summary>
	/// OnCreate hooks this slider's value change to On_slider_award_straight. The containers and
	/// images beneath it get no handlers there.
	/// </summary>
	UESlider _slider_award_straight;
	public UESlider slider_award_straight
	{
		get
		{
			if (_slider_award_straight == null)
			{
				_slider_award_straight = UnityExtensions.FindUEComponent<UESlider>(m_uiTrans,"reward/slider_award_straight");
			}
			return _slider_award_straight;
		}
	}
	UEText _txt_title_2;
	public UEText txt_title_2
	{
		get
		{
			if (_txt_title_2 == null)
			{
				_txt_title_2 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"reward/slider_award_straight/txt_title");
			}
			return _txt_title_2;
		}
	}
	UEContainer _cont_slider_bar;
	public UEContainer cont_slider_bar
	{
		get
		{
			if (_cont_slider_bar == null)
			{
				_cont_slider_bar = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_bar");
			}
			return _cont_slider_bar;
		}
	}
	UEContainer _cont_slider_finish;
	public UEContainer cont_slider_finish
	{
		get
		{
			if (_cont_slider_finish == null)
			{
				_cont_slider_finish = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish");
			}
			return _cont_slider_finish;
		}
	}
	UEText _txt_numb;
	public UEText txt_numb
	{
		get
		{
			if (_txt_numb == null)
			{
				_txt_numb = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"reward/slider_award_straight/slider_finish/txt_numb");
			}
			return _txt_numb;
		}
	}
	UEContainer _cont_unfinished;
	public UEContainer cont_unfinished
	{
		get
		{
			if (_cont_unfinished == null)
			{
				_cont_unfinished = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/unfinished");
			}
			return _cont_unfinished;
		}
	}
	/// <summary>
	/// Three images named img_square live under unfinished, finish and alreadyreceived. The
	/// suffixes _1 and _2 follow that order.
	/// </summary>
	UEImage _img_square;
	public UEImage img_square
	{
		get
		{
			if (_img_square == null)
			{
				_img_square = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"reward/slider_award_straight/slider_finish/unfinished/img_square");
			}
			return _img_square;
		}
	}
	UEContainer _cont_finish;
	public UEContainer cont_finish
	{
		get
		{
			if (_cont_finish == null)
			{
				_cont_finish = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/finish");
			}
			return _cont_finish;
		}
	}
	UEImage _img_square_1;
	public UEImage img_square_1
	{
		get
		{
			if (_img_square_1 == null)
			{
				_img_square_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"reward/slider_award_straight/slider_finish/finish/img_square");
			}
			return _img_square_1;
		}
	}
	UEContainer _cont_alreadyreceived;
	public UEContainer cont_alreadyreceived
	{
		get
		{
			if (_cont_alreadyreceived == null)
			{
				_cont_alreadyreceived = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/alreadyreceived");
			}
			return _cont_alreadyreceived;
		}
	}
	UEImage _img_square_2;
	public UEImage img_square_2
	{
		get
		{
			if (_img_square_2 == null)
			{
				_img_square_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"reward/slider_award_straight/slider_finish/alreadyreceived/img_square");
			}
			return _img_square_2;
		}
	}
	UEButton _btn_on;
	public UEButton btn_on
	{
		get
		{
			if (_btn_on == null)
			{
				_btn_on = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"reward/slider_award_straight/slider_finish/btn_on");
			}
			return _btn_on;
		}
	}
	UEContainer _cont_preview;
	public UEContainer cont_preview
	{
		get
		{
			if (_cont_preview == null)
			{
				_cont_preview = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview");
			}
			return _cont_preview;
		}
	}
	/// <summary>
	/// btn_return lies inside preview under slider_finish. OnCreate wires it together with btn_on,
	/// the other button under slider_finish.
	/// </summary>
	UEButton _btn_return;
	public UEButton btn_return
	{
		get
		{
			if (_btn_return == null)
			{
				_btn_return = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview/btn_return");
			}
			return _btn_return;
		}
	}
	UEImage _img_di;
	public UEImage img_di
	{
		get
		{
			if (_img_di == null)
			{
				_img_di = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview/di");
			}
			return _img_di;
		}
	}
	UEContainer _cont_rewardscrolle;
	public UEContainer cont_rewardscrolle
	{
		get
		{
			if (_cont_rewardscrolle == null)
			{
				_cont_rewardscrolle = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview/rewardscrolle");
			}
			return _cont_rewardscrolle;
		}
	}
	UEContainer _cont_viewport;
	public UEContainer cont_viewport
	{
		get
		{
			if (_cont_viewport == null)
			{
				_cont_viewport = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview/rewardscrolle/viewport");
			}
			return _cont_viewport;
		}
	}
	/// <summary>
	/// content_1 is the preview scroll's content, separate from content under the task list's
	/// viewport.
	/// </summary>
	UEContainer _content_1;
	public UEContainer content_1
	{
		get
		{
			if (_content_1 == null)
			{
				_content_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview/rewardscrolle/viewport/content");
			}
			return _content_1;
		}
	}
	UEContainer _cont_item;
	public UEContainer cont_item
	{
		get
		{
			if (_cont_item == null)
			{
				_cont_item = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"reward/slider_award_straight/slider_finish/preview/rewardscrolle/viewport/content/item");
			}
			return _cont_item;
		}
	}
	UEContainer _cont_awardtips;
	public UEContainer cont_awardtips
	{
		get
		{
			if (_cont_awardtips == null)
			{
				// awardtips is a direct child of the root and, like most containers here, gets no
				// handler in OnCreate.
				_cont_awardtips = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"awardtips");
			}
			return _cont_awardtips;
		}
	}
	

	/// <summary>
	/// A null argument only logs an error and keeps the previous root. Lookups then go on using
	/// whatever transform was set before, or null if none was.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
    {
        if (null != objUI)
        {
            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        else
        {
            UnityEngine.Debug.LogError("SetObjUI objUI == null");
        }
	}

	public virtual bool Create(GameObject objUI)
    {
        SetObjUI(objUI);
        // The result is whatever OnCreate returns. The base version returns true once its six
        // handlers are added.
        return OnCreate();
    }

	protected virtual bool OnCreate()
	{
		// Reading each property here performs its first lookup. These six widgets are therefore
		// resolved at creation, and the rest wait until first use.
		btn_getreward_active.AddClickAction(On_ClickBtn_getreward_active);
	btn_today.AddClickAction(On_ClickBtn_today);
	btn_week.AddClickAction(On_ClickBtn_week);
	slider_award_straight.AddValueChangedAction(On_slider_award_straight);
	btn_on.AddClickAction(On_ClickBtn_on);
	btn_return.AddClickAction(On_ClickBtn_return);
		return true;
	}
	
		/// <summary>
		/// The base handlers are empty. OnCreate builds its delegates from virtual methods, so a
		/// subclass override is the one invoked when the event fires.
		/// </summary>
		public virtual void On_ClickBtn_getreward_active( GameObject btnGo)
	{
		
	}
		public virtual void On_ClickBtn_today( GameObject btnGo)
	{
		
	}
		public virtual void On_ClickBtn_week( GameObject btnGo)
	{
		
	}
		/// <summary>
		/// Gets the slider's new value as a float from the value-changed registration in OnCreate.
		/// </summary>
		public virtual void On_slider_award_straight( float value)
	{
		
	}
		public virtual void On_ClickBtn_on( GameObject btnGo)
	{
		
	}
		public virtual void On_ClickBtn_return( GameObject btnGo)
	{
		
	}
		}
}
