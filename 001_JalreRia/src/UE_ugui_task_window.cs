/*
 * Binds the task window's UI hierarchy. Each property finds one component by a path under
 * m_uiTrans the first time it is read and stores it in a backing field, so later reads skip the
 * search. The paths cover a full-screen background and a centre area with story and daily content.
 * They also cover a top-left title bar with return and exit buttons, a left tab strip with story
 * and daily buttons, a right controller and a top-right button. OnCreate wires five buttons to
 * virtual click handlers that are empty in this class.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using UnityEngine.EventSystems;
using Global;
using GameData;
using LitJson;
using GameModel;

namespace JalreRia {
	/// <summary>Class UE_ugui_task_window. 
	///  </summary>
	public class UE_ugui_task_window : UGUIBase
	{
	
		// 组件 img_bg_fullscreen:UEImage
		private UEImage _img_bg_fullscreen;
		/// <summary>
		/// This is the only path directly below the root; every other path starts with safetyarea.
		/// </summary>
		public UEImage img_bg_fullscreen {
		get {
		// The search runs whenever the field is null, so if the lookup yields null, the next read
		// searches again instead of reusing the result.
		if (_img_bg_fullscreen == null)
		_img_bg_fullscreen = m_uiTrans.FindUEComponent<UEImage>("bg_fullscreen");
		return _img_bg_fullscreen;
		}
		}
		// 组件 cont_center:UEContainer
		private UEContainer _cont_center;
		/// <summary>
		/// The centre branch holds the background sprites and the two content containers, each
		/// resolved by its own full path rather than through this container.
		/// </summary>
		public UEContainer cont_center {
		get {
		if (_cont_center == null)
		_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
		return _cont_center;
		}
		}
		// 组件 img_bg_spr01:UEImage
		private UEImage _img_bg_spr01;
		/// <summary>
		/// The bg_spr images are independent siblings under the centre; their suffixes follow the
		/// child names in the hierarchy.
		/// </summary>
		public UEImage img_bg_spr01 {
		get {
		if (_img_bg_spr01 == null)
		_img_bg_spr01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/bg_spr01");
		return _img_bg_spr01;
		}
		}
		// 组件 img_bg_spr00:UEImage
		private UEImage _img_bg_spr00;
		public UEImage img_bg_spr00 {
		get {
		if (_img_bg_spr00 == null)
		_img_bg_spr00 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/bg_spr00");
		return _img_bg_spr00;
		}
		}
		// 组件 img_bg_spr03:UEImage
		private UEImage _img_bg_spr03;
		public UEImage img_bg_spr03 {
		get {
		if (_img_bg_spr03 == null)
		_img_bg_spr03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/bg_spr03");
		return _img_bg_spr03;
		}
		}
		// 组件 img_bg_spr04:UEImage
		private UEImage _img_bg_spr04;
		public UEImage img_bg_spr04 {
		get {
		if (_img_bg_spr04 == null)
		_img_bg_spr04 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/bg_spr04");
		return _img_bg_spr04;
		}
		}
		// 组件 cont_story_mission_content:UEContainer
		private UEContainer _cont_story_mission_content;
		/// <summary>
		/// The story and daily content containers are siblings in the centre area and are fetched
		/// separately.
		/// </summary>
		public UEContainer cont_story_mission_content {
		get {
		if (_cont_story_mission_content == null)
		_cont_story_mission_content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/story_mission_content");
		return _cont_story_mission_content;
		}
		}
		// 组件 cont_daily_mission_content:UEContainer
		private UEContainer _cont_daily_mission_content;
		public UEContainer cont_daily_mission_content {
		get {
		if (_cont_daily_mission_content == null)
		_cont_daily_mission_content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/daily_mission_content");
		return _cont_daily_mission_content;
		}
		}
		// 组件 img_bg_title:UEImage
		private UEImage _img_bg_title;
		public UEImage img_bg_title {
		get {
		if (_img_bg_title == null)
		_img_bg_title = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/bg_title");
		return _img_bg_title;
		}
		}
		// 组件 img_titlename:UEImage
		private UEImage _img_titlename;
		public UEImage img_titlename {
		get {
		if (_img_titlename == null)
		_img_titlename = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/img_titlename");
		return _img_titlename;
		}
		}
		// 组件 img_line:UEImage
		private UEImage _img_line;
		public UEImage img_line {
		get {
		if (_img_line == null)
		_img_line = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/img_line");
		return _img_line;
		}
		}
		// 组件 btn_return:UEButton
		private UEButton _btn_return;
		/// <summary>
		/// Return and exit sit in the top-left bar next to the title images and text, and OnCreate
		/// wires both.
		/// </summary>
		public UEButton btn_return {
		get {
		if (_btn_return == null)
		_btn_return = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/btn_return");
		return _btn_return;
		}
		}
		// 组件 txt_text:UEText
		private UEText _txt_text;
		/// <summary>
		/// This is the title bar's text. The numbered txt_text_1 to txt_text_4 properties resolve
		/// children with the same txt_text name under the tab buttons and differ only in their
		/// paths.
		/// </summary>
		public UEText txt_text {
		get {
		if (_txt_text == null)
		_txt_text = m_uiTrans.FindUEComponent<UEText>("safetyarea/topleft/txt_text");
		return _txt_text;
		}
		}
		// 组件 btn_exit:UEButton
		private UEButton _btn_exit;
		public UEButton btn_exit {
		get {
		if (_btn_exit == null)
		_btn_exit = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/btn_exit");
		return _btn_exit;
		}
		}
		// 组件 cont_left:UEContainer
		private UEContainer _cont_left;
		public UEContainer cont_left {
		get {
		if (_cont_left == null)
		_cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
		return _cont_left;
		}
		}
		// 组件 cont_scrollview_yeqian:UEContainer
		private UEContainer _cont_scrollview_yeqian;
		/// <summary>
		/// The tab strip is a scroll view, and the properties follow it down through viewport and
		/// buttongroup to the tab buttons.
		/// </summary>
		public UEContainer cont_scrollview_yeqian {
		get {
		if (_cont_scrollview_yeqian == null)
		_cont_scrollview_yeqian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/scrollview_yeqian");
		return _cont_scrollview_yeqian;
		}
		}
		// 组件 cont_viewport:UEContainer
		private UEContainer _cont_viewport;
		public UEContainer cont_viewport {
		get {
		if (_cont_viewport == null)
		_cont_viewport = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/scrollview_yeqian/viewport");
		return _cont_viewport;
		}
		}
		// 组件 btnGroup_buttongroup:UEButtonGroup
		private UEButtonGroup _btnGroup_buttongroup;
		/// <summary>
		/// This group contains the story and daily buttons, yet both are found by full path rather
		/// than through the group.
		/// </summary>
		public UEButtonGroup btnGroup_buttongroup {
		get {
		if (_btnGroup_buttongroup == null)
		_btnGroup_buttongroup = m_uiTrans.FindUEComponent<UEButtonGroup>("safetyarea/left/scrollview_yeqian/viewport/buttongroup");
		return _btnGroup_buttongroup;
		}
		}
		// 组件 btn_story:UEButton
		private UEButton _btn_story;
		/// <summary>
		/// The story tab has an icon_background branch and an icon_checkmark branch, each with its
		/// own image and text.
		/// </summary>
		public UEButton btn_story {
		get {
		if (_btn_story == null)
		_btn_story = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story");
		return _btn_story;
		}
		}
		// 组件 img_bg_line:UEImage
		private UEImage _img_bg_line;
		public UEImage img_bg_line {
		get {
		if (_img_bg_line == null)
		_img_bg_line = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/bg_line");
		return _img_bg_line;
		}
		}
		// 组件 img_icon_background:UEImage
		private UEImage _img_icon_background;
		public UEImage img_icon_background {
		get {
		if (_img_icon_background == null)
		_img_icon_background = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_background");
		return _img_icon_background;
		}
		}
		// 组件 img_image:UEImage
		private UEImage _img_image;
		/// <summary>
		/// img_image and img_image_1 to img_image_4 all resolve children named img_image. The
		/// suffix alone tells apart the copies under each tab branch and under the top-right
		/// button.
		/// </summary>
		public UEImage img_image {
		get {
		if (_img_image == null)
		_img_image = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_background/img_image");
		return _img_image;
		}
		}
		// 组件 txt_text_1:UEText
		private UEText _txt_text_1;
		public UEText txt_text_1 {
		get {
		if (_txt_text_1 == null)
		_txt_text_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_background/txt_text");
		return _txt_text_1;
		}
		}
		// 组件 img_icon_checkmark:UEImage
		private UEImage _img_icon_checkmark;
		/// <summary>
		/// The checkmark branch adds a bg_selct image that the background branch lacks.
		/// </summary>
		public UEImage img_icon_checkmark {
		get {
		if (_img_icon_checkmark == null)
		_img_icon_checkmark = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_checkmark");
		return _img_icon_checkmark;
		}
		}
		// 组件 img_bg_selct:UEImage
		private UEImage _img_bg_selct;
		public UEImage img_bg_selct {
		get {
		if (_img_bg_selct == null)
		_img_bg_selct = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_checkmark/bg_selct");
		return _img_bg_selct;
		}
		}
		// 组件 img_image_1:UEImage
		private UEImage _img_image_1;
		public UEImage img_image_1 {
		get {
		if (_img_image_1 == null)
		_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_checkmark/img_image");
		return _img_image_1;
		}
		}
		// 组件 txt_text_2:UEText
		private UEText _txt_text_2;
		public UEText txt_text_2 {
		get {
		if (_txt_text_2 == null)
		_txt_text_2 = m_uiTrans.FindUEComponent<UEText>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_story/icon_checkmark/txt_text");
		return _txt_text_2;
		}
		}
		// 组件 btn_daily:UEButton
		private UEButton _btn_daily;
		/// <summary>
		/// The daily tab repeats the story tab's layout, so its children reuse the same names with
		/// the next free numeric suffix.
		/// </summary>
		public UEButton btn_daily {
		get {
		if (_btn_daily == null)
		_btn_daily = m_uiTrans.FindUEComponent<UEButton>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily");
		return _btn_daily;
		}
		}
		// 组件 img_icon_background_1:UEImage
		private UEImage _img_icon_background_1;
		public UEImage img_icon_background_1 {
		get {
		if (_img_icon_background_1 == null)
		_img_icon_background_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_background");
		return _img_icon_background_1;
		}
		}
		// 组件 img_image_2:UEImage
		private UEImage _img_image_2;
		public UEImage img_image_2 {
		get {
		if (_img_image_2 == null)
		_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_background/img_image");
		return _img_image_2;
		}
		}
		// 组件 txt_text_3:UEText
		private UEText _txt_text_3;
		public UEText txt_text_3 {
		get {
		if (_txt_text_3 == null)
		_txt_text_3 = m_uiTrans.FindUEComponent<UEText>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_background/txt_text");
		return _txt_text_3;
		}
		}
		// 组件 img_icon_checkmark_1:UEImage
		private UEImage _img_icon_checkmark_1;
		public UEImage img_icon_checkmark_1 {
		get {
		if (_img_icon_checkmark_1 == null)
		_img_icon_checkmark_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_checkmark");
		return _img_icon_checkmark_1;
		}
		}
		// 组件 img_bg_selct_1:UEImage
		private UEImage _img_bg_selct_1;
		public UEImage img_bg_selct_1 {
		get {
		if (_img_bg_selct_1 == null)
		_img_bg_selct_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_checkmark/bg_selct");
		return _img_bg_selct_1;
		}
		}
		// 组件 img_image_3:UEImage
		private UEImage _img_image_3;
		public UEImage img_image_3 {
		get {
		if (_img_image_3 == null)
		_img_image_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_checkmark/img_image");
		return _img_image_3;
		}
		}
		// 组件 txt_text_4:UEText
		private UEText _txt_text_4;
		public UEText txt_text_4 {
		get {
		if (_txt_text_4 == null)
		_txt_text_4 = m_uiTrans.FindUEComponent<UEText>("safetyarea/left/scrollview_yeqian/viewport/buttongroup/btn_daily/icon_checkmark/txt_text");
		return _txt_text_4;
		}
		}
		// 组件 cont_right:UEContainer
		private UEContainer _cont_right;
		/// <summary>
		/// Only the right branch and its controller_right child are bound here; nothing deeper in
		/// this branch is looked up.
		/// </summary>
		public UEContainer cont_right {
		get {
		if (_cont_right == null)
		_cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
		return _cont_right;
		}
		}
		// 组件 controller_right:UEContainer
		private UEContainer _controller_right;
		/// <summary>
		/// Despite the controller_ prefix, this is fetched as a UEContainer like the cont_
		/// properties.
		/// </summary>
		public UEContainer controller_right {
		get {
		if (_controller_right == null)
		_controller_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/controller_right");
		return _controller_right;
		}
		}
		// 组件 cont_topright:UEContainer
		private UEContainer _cont_topright;
		public UEContainer cont_topright {
		get {
		if (_cont_topright == null)
		_cont_topright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright");
		return _cont_topright;
		}
		}
		// 组件 btn_button:UEButton
		private UEButton _btn_button;
		/// <summary>
		/// The top-right button has its image and a background image, and the title text is nested
		/// under that background.
		/// </summary>
		public UEButton btn_button {
		get {
		if (_btn_button == null)
		_btn_button = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topright/btn_button");
		return _btn_button;
		}
		}
		// 组件 img_image_4:UEImage
		private UEImage _img_image_4;
		public UEImage img_image_4 {
		get {
		if (_img_image_4 == null)
		_img_image_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/btn_button/img_image");
		return _img_image_4;
		}
		}
		// 组件 img_background:UEImage
		private UEImage _img_background;
		/// <summary>
		/// This is not the img_bg_fullscreen root image but the background child of the top-right
		/// button.
		/// </summary>
		public UEImage img_background {
		get {
		if (_img_background == null)
		_img_background = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/btn_button/background");
		return _img_background;
		}
		}
		// 组件 txt_title:UEText
		private UEText _txt_title;
		/// <summary>
		/// This text has the deepest path in the top-right branch, sitting under the button's
		/// background image.
		/// </summary>
		public UEText txt_title {
		get {
		if (_txt_title == null)
		_txt_title = m_uiTrans.FindUEComponent<UEText>("safetyarea/topright/btn_button/background/txt_title");
		return _txt_title;
		}
		}
	
		

		
		/// <summary>
		/// Runs base setup, discards its result, registers one click action for each of the five
		/// buttons and always returns true.
		/// </summary>
		protected override bool OnCreate()
		{

			base.OnCreate ();
			// Reading each button property here triggers its lookup, so all five buttons are
			// resolved as soon as the window is created.
			btn_return.AddClickAction(On_ClickBtn_return);
			btn_exit.AddClickAction(On_ClickBtn_exit);
			btn_story.AddClickAction(On_ClickBtn_story);
			btn_daily.AddClickAction(On_ClickBtn_daily);
			btn_button.AddClickAction(On_ClickBtn_button);
			return true;

		}
	

		    // 按钮btn_return
		    public virtual void On_ClickBtn_return(GameObject btnGo){ 
		    
		    }
		
		    // 按钮btn_exit
		    public virtual void On_ClickBtn_exit(GameObject btnGo){ 
		    
		    }
		
		    // 按钮btn_story
		    public virtual void On_ClickBtn_story(GameObject btnGo){ 
		    
		    }
		
		    // 按钮btn_daily
		    public virtual void On_ClickBtn_daily(GameObject btnGo){ 
		    
		    }
		
		    // 按钮btn_button
		    public virtual void On_ClickBtn_button(GameObject btnGo){ 
		    
		    }

	}
}
