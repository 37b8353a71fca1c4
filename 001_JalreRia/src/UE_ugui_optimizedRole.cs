/*
 * Finds the widgets of one UI screen under m_uiTrans by fixed hierarchy paths, exposes each as a
 * typed property, and in OnCreate attaches thirteen buttons to empty virtual click handlers that a
 * subclass overrides. Every property works the same way: on read, if its private backing field is
 * null it calls FindUEComponent with its path, stores the result, then returns the field. The
 * paths are resolved relative to m_uiTrans, so that transform must be set before any property is
 * read. OnCreate calls base.OnCreate first and only then reads the button properties.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

using UEGUI;
namespace JalreRia {
/// <summary>
/// Holds one cached property per named widget. All click behaviour goes through the overridable
/// On_ClickBtn_ methods, so a screen subclass adds logic by overriding those rather than changing
/// the lookups.
/// </summary>
public class UE_ugui_optimizedRole : UGUIBase
{
    /// <summary>
    /// Backing field for the lookup below. It starts null, and only a non-null lookup result stops
    /// later reads from searching again, so a node that is not found is searched for on every read.
    /// </summary>
    private UEImage _img_zhuangbei_beijing = null;
    public UEImage img_zhuangbei_beijing
    {
		get 
		{
			// The null check is the only guard. The first read pays for the hierarchy search, and
			// later reads return the cached reference without searching.
			if (_img_zhuangbei_beijing == null){
				// This path has no safetyarea prefix, so the node is looked up directly beneath
				// m_uiTrans, unlike most widgets further down.
				_img_zhuangbei_beijing = this.m_uiTrans.FindUEComponent<UEImage>("zhuangbei_beijing");
			} 
			return _img_zhuangbei_beijing;
		}
	}

    private UEImage _img_zhuangbei_beijing01 = null;
    public UEImage img_zhuangbei_beijing01
    {
		get 
		{
			if (_img_zhuangbei_beijing01 == null){
				// Sits at the same root level as zhuangbei_beijing. It is a different node from
				// top_zhuangbei_beijing01, which lives under safetyarea/top.
				_img_zhuangbei_beijing01 = this.m_uiTrans.FindUEComponent<UEImage>("zhuangbei_beijing01");
			} 
			return _img_zhuangbei_beijing01;
		}
	}

    private UERawImage _rimg_trainxiuxing_di = null;
    public UERawImage rimg_trainxiuxing_di
    {
		get 
		{
			if (_rimg_trainxiuxing_di == null){
				// From here on, most paths start with safetyarea, so moving or renaming that node
				// breaks every lookup that includes it at once.
				_rimg_trainxiuxing_di = this.m_uiTrans.FindUEComponent<UERawImage>("safetyarea/trainxiuxing_di");
			} 
			return _rimg_trainxiuxing_di;
		}
	}

    private UEContainer _cont_top = null;
    public UEContainer cont_top
    {
		get 
		{
			if (_cont_top == null){
				// A container and its children are cached separately. Reading cont_top does not
				// fill the child fields, and each child repeats the full path from m_uiTrans.
				_cont_top = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/top");
			} 
			return _cont_top;
		}
	}

    private UEImage _img_top_zhuangbei_beijing01 = null;
    public UEImage img_top_zhuangbei_beijing01
    {
		get 
		{
			if (_img_top_zhuangbei_beijing01 == null){
				_img_top_zhuangbei_beijing01 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/top/top_zhuangbei_beijing01");
			} 
			return _img_top_zhuangbei_beijing01;
		}
	}

    private UEContainer _cont_topleft = null;
    public UEContainer cont_topleft
    {
		get 
		{
			if (_cont_topleft == null){
				_cont_topleft = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
			} 
			return _cont_topleft;
		}
	}

    private UETMPText _txt_title_s48 = null;
    public UETMPText txt_title_s48
    {
		get 
		{
			if (_txt_title_s48 == null){
				// Each slash is one level of nesting: title_s48 is found inside topleft, which is
				// inside safetyarea.
				_txt_title_s48 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
			} 
			return _txt_title_s48;
		}
	}

    private UETMPButton _btn_back = null;
    public UETMPButton btn_back
    {
		get 
		{
			if (_btn_back == null){
				// The back node must exist at this path when OnCreate runs, because OnCreate reads
				// this property to attach On_ClickBtn_back.
				_btn_back = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
			} 
			return _btn_back;
		}
	}

    private UETMPButton _btn_helpbtn = null;
    public UETMPButton btn_helpbtn
    {
		get 
		{
			if (_btn_helpbtn == null){
				_btn_helpbtn = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/helpbtn");
			} 
			return _btn_helpbtn;
		}
	}

    private UEContainer _cont_center = null;
    public UEContainer cont_center
    {
		get 
		{
			if (_cont_center == null){
				_cont_center = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
			} 
			return _cont_center;
		}
	}

    private UEContainer _cont_center_soul = null;
    public UEContainer cont_center_soul
    {
		get 
		{
			if (_cont_center_soul == null){
				_cont_center_soul = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/center_soul");
			} 
			return _cont_center_soul;
		}
	}

    private UEContainer _cont_trainCenter = null;
    public UEContainer cont_trainCenter
    {
		get 
		{
			if (_cont_trainCenter == null){
				// trainCenter shares the center parent with center_soul, dragImage and recruit.
				// Each is bound by its own full path.
				_cont_trainCenter = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/trainCenter");
			} 
			return _cont_trainCenter;
		}
	}

    private UEImage _img_dragImage = null;
    public UEImage img_dragImage
    {
		get 
		{
			if (_img_dragImage == null){
				_img_dragImage = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/dragImage");
			} 
			return _img_dragImage;
		}
	}

    private UEContainer _cont_recruit = null;
    public UEContainer cont_recruit
    {
		get 
		{
			if (_cont_recruit == null){
				_cont_recruit = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/recruit");
			} 
			return _cont_recruit;
		}
	}

    private UETMPText _txt_count = null;
    public UETMPText txt_count
    {
		get 
		{
			if (_txt_count == null){
				_txt_count = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/recruit/txt_count");
			} 
			return _txt_count;
		}
	}

    /// <summary>
    /// active and convert are typed UEButton, while the other clickable widgets use UETMPButton.
    /// Both types accept AddClickAction in OnCreate.
    /// </summary>
    private UEButton _btn_active = null;
    public UEButton btn_active
    {
		get 
		{
			if (_btn_active == null){
				_btn_active = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/recruit/btn_active");
			} 
			return _btn_active;
		}
	}

    private UETMPText _txt_title = null;
    public UETMPText txt_title
    {
		get 
		{
			if (_txt_title == null){
				// txt_title and txt_title_1 both point at nodes named txt_title. They differ only
				// by parent button (btn_active here, btn_convert below), and the numeric suffix
				// keeps the property names unique.
				_txt_title = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/recruit/btn_active/txt_title");
			} 
			return _txt_title;
		}
	}

    private UEButton _btn_convert = null;
    public UEButton btn_convert
    {
		get 
		{
			if (_btn_convert == null){
				_btn_convert = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/recruit/btn_convert");
			} 
			return _btn_convert;
		}
	}

    private UETMPText _txt_title_1 = null;
    public UETMPText txt_title_1
    {
		get 
		{
			if (_txt_title_1 == null){
				// Uses the same node name as txt_title, but this one sits under btn_convert.
				_txt_title_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/recruit/btn_convert/txt_title");
			} 
			return _txt_title_1;
		}
	}

    private UEContainer _cont_mat_pt = null;
    public UEContainer cont_mat_pt
    {
		get 
		{
			if (_cont_mat_pt == null){
				_cont_mat_pt = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/recruit/mat_pt");
			} 
			return _cont_mat_pt;
		}
	}

    private UEContainer _cont_right = null;
    public UEContainer cont_right
    {
		get 
		{
			if (_cont_right == null){
				_cont_right = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
			} 
			return _cont_right;
		}
	}

    private UEContainer _cont_cardDetails = null;
    public UEContainer cont_cardDetails
    {
		get 
		{
			if (_cont_cardDetails == null){
				_cont_cardDetails = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/cardDetails");
			} 
			return _cont_cardDetails;
		}
	}

    private UEContainer _cont_skillDetails = null;
    public UEContainer cont_skillDetails
    {
		get 
		{
			if (_cont_skillDetails == null){
				_cont_skillDetails = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/skillDetails");
			} 
			return _cont_skillDetails;
		}
	}

    private UEContainer _cont_bioDetails = null;
    public UEContainer cont_bioDetails
    {
		get 
		{
			if (_cont_bioDetails == null){
				_cont_bioDetails = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/bioDetails");
			} 
			return _cont_bioDetails;
		}
	}

    private UEContainer _cont_youqieye = null;
    public UEContainer cont_youqieye
    {
		get 
		{
			if (_cont_youqieye == null){
				// youqieye groups five tab entries: xiangqingpt, jinengpt, yuanshenpt, xiuxingpt
				// and jizaipt. Each has a button, a highlight container and an h34 text inside
				// that highlight.
				_cont_youqieye = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye");
			} 
			return _cont_youqieye;
		}
	}

    private UEContainer _cont_xiangqingpt = null;
    public UEContainer cont_xiangqingpt
    {
		get 
		{
			if (_cont_xiangqingpt == null){
				_cont_xiangqingpt = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/xiangqingpt");
			} 
			return _cont_xiangqingpt;
		}
	}

    private UETMPButton _btn_xiangqing = null;
    public UETMPButton btn_xiangqing
    {
		get 
		{
			if (_btn_xiangqing == null){
				_btn_xiangqing = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/youqieye/xiangqingpt/xiangqing");
			} 
			return _btn_xiangqing;
		}
	}

    private UEContainer _cont_xiangqing_highlight = null;
    public UEContainer cont_xiangqing_highlight
    {
		get 
		{
			if (_cont_xiangqing_highlight == null){
				// The highlight container is a sibling of the xiangqing button, not its child.
				// Activating or deactivating it leaves the button node's own active state
				// unchanged.
				_cont_xiangqing_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/xiangqingpt/xiangqing_highlight");
			} 
			return _cont_xiangqing_highlight;
		}
	}

    private UETMPText _txt_xiangqing_h34 = null;
    public UETMPText txt_xiangqing_h34
    {
		get 
		{
			if (_txt_xiangqing_h34 == null){
				_txt_xiangqing_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/youqieye/xiangqingpt/xiangqing_highlight/xiangqing_h34");
			} 
			return _txt_xiangqing_h34;
		}
	}

    private UEContainer _cont_jinengpt = null;
    public UEContainer cont_jinengpt
    {
		get 
		{
			if (_cont_jinengpt == null){
				_cont_jinengpt = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/jinengpt");
			} 
			return _cont_jinengpt;
		}
	}

    private UETMPButton _btn_jineng = null;
    public UETMPButton btn_jineng
    {
		get 
		{
			if (_btn_jineng == null){
				_btn_jineng = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/youqieye/jinengpt/jineng");
			} 
			return _btn_jineng;
		}
	}

    private UEContainer _cont_jineng_highlight = null;
    public UEContainer cont_jineng_highlight
    {
		get 
		{
			if (_cont_jineng_highlight == null){
				_cont_jineng_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/jinengpt/jineng_highlight");
			} 
			return _cont_jineng_highlight;
		}
	}

    private UETMPText _txt_jineng_h34 = null;
    public UETMPText txt_jineng_h34
    {
		get 
		{
			if (_txt_jineng_h34 == null){
				_txt_jineng_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/youqieye/jinengpt/jineng_highlight/jineng_h34");
			} 
			return _txt_jineng_h34;
		}
	}

    private UEImage _img_redpoint = null;
    public UEImage img_redpoint
    {
		get 
		{
			if (_img_redpoint == null){
				// Three properties target nodes named redpoint: under jinengpt, yuanshenpt and
				// xiuxingpt. The suffixes _1 and _2 only tell the properties apart, and
				// xiangqingpt and jizaipt have no redpoint property.
				_img_redpoint = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/youqieye/jinengpt/redpoint");
			} 
			return _img_redpoint;
		}
	}

    private UEContainer _cont_yuanshenpt = null;
    public UEContainer cont_yuanshenpt
    {
		get 
		{
			if (_cont_yuanshenpt == null){
				_cont_yuanshenpt = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/yuanshenpt");
			} 
			return _cont_yuanshenpt;
		}
	}

    private UETMPButton _btn_yuanshen = null;
    public UETMPButton btn_yuanshen
    {
		get 
		{
			if (_btn_yuanshen == null){
				_btn_yuanshen = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/youqieye/yuanshenpt/yuanshen");
			} 
			return _btn_yuanshen;
		}
	}

    private UEContainer _cont_yuanshen_highlight = null;
    public UEContainer cont_yuanshen_highlight
    {
		get 
		{
			if (_cont_yuanshen_highlight == null){
				_cont_yuanshen_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/yuanshenpt/yuanshen_highlight");
			} 
			return _cont_yuanshen_highlight;
		}
	}

    private UETMPText _txt_yuanshen_h34 = null;
    public UETMPText txt_yuanshen_h34
    {
		get 
		{
			if (_txt_yuanshen_h34 == null){
				_txt_yuanshen_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/youqieye/yuanshenpt/yuanshen_highlight/yuanshen_h34");
			} 
			return _txt_yuanshen_h34;
		}
	}

    private UEImage _img_redpoint_1 = null;
    public UEImage img_redpoint_1
    {
		get 
		{
			if (_img_redpoint_1 == null){
				// The second redpoint node, found under yuanshenpt.
				_img_redpoint_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/youqieye/yuanshenpt/redpoint");
			} 
			return _img_redpoint_1;
		}
	}

    private UEContainer _cont_xiuxingpt = null;
    public UEContainer cont_xiuxingpt
    {
		get 
		{
			if (_cont_xiuxingpt == null){
				_cont_xiuxingpt = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/xiuxingpt");
			} 
			return _cont_xiuxingpt;
		}
	}

    private UETMPButton _btn_xiuxing = null;
    public UETMPButton btn_xiuxing
    {
		get 
		{
			if (_btn_xiuxing == null){
				_btn_xiuxing = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/youqieye/xiuxingpt/xiuxing");
			} 
			return _btn_xiuxing;
		}
	}

    private UEContainer _cont_xiuxing_highlight = null;
    public UEContainer cont_xiuxing_highlight
    {
		get 
		{
			if (_cont_xiuxing_highlight == null){
				_cont_xiuxing_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/xiuxingpt/xiuxing_highlight");
			} 
			return _cont_xiuxing_highlight;
		}
	}

    private UETMPText _txt_xiuxing_h34 = null;
    public UETMPText txt_xiuxing_h34
    {
		get 
		{
			if (_txt_xiuxing_h34 == null){
				_txt_xiuxing_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/youqieye/xiuxingpt/xiuxing_highlight/xiuxing_h34");
			} 
			return _txt_xiuxing_h34;
		}
	}

    private UEImage _img_redpoint_2 = null;
    public UEImage img_redpoint_2
    {
		get 
		{
			if (_img_redpoint_2 == null){
				// The third redpoint node, found under xiuxingpt.
				_img_redpoint_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/youqieye/xiuxingpt/redpoint");
			} 
			return _img_redpoint_2;
		}
	}

    private UEContainer _cont_jizaipt = null;
    public UEContainer cont_jizaipt
    {
		get 
		{
			if (_cont_jizaipt == null){
				_cont_jizaipt = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/jizaipt");
			} 
			return _cont_jizaipt;
		}
	}

    private UETMPButton _btn_jizai = null;
    public UETMPButton btn_jizai
    {
		get 
		{
			if (_btn_jizai == null){
				_btn_jizai = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/youqieye/jizaipt/jizai");
			} 
			return _btn_jizai;
		}
	}

    private UEContainer _cont_jizai_highlight = null;
    public UEContainer cont_jizai_highlight
    {
		get 
		{
			if (_cont_jizai_highlight == null){
				_cont_jizai_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/youqieye/jizaipt/jizai_highlight");
			} 
			return _cont_jizai_highlight;
		}
	}

    private UETMPText _txt_jizai_h34 = null;
    public UETMPText txt_jizai_h34
    {
		get 
		{
			if (_txt_jizai_h34 == null){
				_txt_jizai_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/youqieye/jizaipt/jizai_highlight/jizai_h34");
			} 
			return _txt_jizai_h34;
		}
	}

    private UEContainer _cont_right_soul = null;
    public UEContainer cont_right_soul
    {
		get 
		{
			if (_cont_right_soul == null){
				// right_soul is a direct child of right, not of youqieye.
				_cont_right_soul = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/right_soul");
			} 
			return _cont_right_soul;
		}
	}

    private UETMPButton _btn_rightqieye = null;
    public UETMPButton btn_rightqieye
    {
		get 
		{
			if (_btn_rightqieye == null){
				// This button sits directly under right, outside the youqieye tab group, and gets
				// its own handler in OnCreate.
				_btn_rightqieye = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/rightqieye");
			} 
			return _btn_rightqieye;
		}
	}

    private UEContainer _cont_trainshuoming = null;
    public UEContainer cont_trainshuoming
    {
		get 
		{
			if (_cont_trainshuoming == null){
				_cont_trainshuoming = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/trainshuoming");
			} 
			return _cont_trainshuoming;
		}
	}

    private UEContainer _cont_left = null;
    public UEContainer cont_left
    {
		get 
		{
			if (_cont_left == null){
				_cont_left = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
			} 
			return _cont_left;
		}
	}

    private UEContainer _cont_left_soul = null;
    public UEContainer cont_left_soul
    {
		get 
		{
			if (_cont_left_soul == null){
				_cont_left_soul = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/left_soul");
			} 
			return _cont_left_soul;
		}
	}

    private UELoopScrollView _lscv_CardsScrollView = null;
    public UELoopScrollView lscv_CardsScrollView
    {
		get 
		{
			if (_lscv_CardsScrollView == null){
				// The left side holds two list widgets: this UELoopScrollView and the UEScrollView
				// trainlist further down. They are separate properties with separate types.
				_lscv_CardsScrollView = this.m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/left/CardsScrollView");
			} 
			return _lscv_CardsScrollView;
		}
	}

    private UEImage _img_line_big = null;
    public UEImage img_line_big
    {
		get 
		{
			if (_img_line_big == null){
				_img_line_big = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/line_big");
			} 
			return _img_line_big;
		}
	}

    private UETMPButton _btn_leftqieye = null;
    public UETMPButton btn_leftqieye
    {
		get 
		{
			if (_btn_leftqieye == null){
				_btn_leftqieye = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/leftqieye");
			} 
			return _btn_leftqieye;
		}
	}

    private UEScrollView _scv_trainlist = null;
    public UEScrollView scv_trainlist
    {
		get 
		{
			if (_scv_trainlist == null){
				_scv_trainlist = this.m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/trainlist");
			} 
			return _scv_trainlist;
		}
	}

    private UEContainer _cont_Content = null;
    public UEContainer cont_Content
    {
		get 
		{
			if (_cont_Content == null){
				// Content is reached through trainlist's Viewport child. The three
				// lefttrainStateItem entries below live under it.
				_cont_Content = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/trainlist/Viewport/Content");
			} 
			return _cont_Content;
		}
	}

    private UEContainer _cont_lefttrainStateItem = null;
    public UEContainer cont_lefttrainStateItem
    {
		get 
		{
			if (_cont_lefttrainStateItem == null){
				// Only three fixed item nodes are bound by name: lefttrainStateItem,
				// lefttrainStateItem1 and lefttrainStateItem2. Any further child under Content
				// gets no property.
				_cont_lefttrainStateItem = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/trainlist/Viewport/Content/lefttrainStateItem");
			} 
			return _cont_lefttrainStateItem;
		}
	}

    private UEContainer _cont_lefttrainStateItem1 = null;
    public UEContainer cont_lefttrainStateItem1
    {
		get 
		{
			if (_cont_lefttrainStateItem1 == null){
				_cont_lefttrainStateItem1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/trainlist/Viewport/Content/lefttrainStateItem1");
			} 
			return _cont_lefttrainStateItem1;
		}
	}

    private UEContainer _cont_lefttrainStateItem2 = null;
    public UEContainer cont_lefttrainStateItem2
    {
		get 
		{
			if (_cont_lefttrainStateItem2 == null){
				_cont_lefttrainStateItem2 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/trainlist/Viewport/Content/lefttrainStateItem2");
			} 
			return _cont_lefttrainStateItem2;
		}
	}

    private UEContainer _cont_bottomleft = null;
    public UEContainer cont_bottomleft
    {
		get 
		{
			if (_cont_bottomleft == null){
				_cont_bottomleft = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft");
			} 
			return _cont_bottomleft;
		}
	}

    private UERawImage _rimg_bigRole = null;
    public UERawImage rimg_bigRole
    {
		get 
		{
			if (_rimg_bigRole == null){
				_rimg_bigRole = this.m_uiTrans.FindUEComponent<UERawImage>("safetyarea/bottomleft/bigRole");
			} 
			return _rimg_bigRole;
		}
	}

    private UEContainer _cont_traintitlebottomLeft = null;
    public UEContainer cont_traintitlebottomLeft
    {
		get 
		{
			if (_cont_traintitlebottomLeft == null){
				_cont_traintitlebottomLeft = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/traintitlebottomLeft");
			} 
			return _cont_traintitlebottomLeft;
		}
	}

    private UEContainer _cont_container = null;
    public UEContainer cont_container
    {
		get 
		{
			if (_cont_container == null){
				// Unlike the other containers, this node's own name carries the cont_ prefix, so
				// the path repeats it as cont_container.
				_cont_container = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/cont_container");
			} 
			return _cont_container;
		}
	}

    private UETMPButton _btn_support = null;
    public UETMPButton btn_support
    {
		get 
		{
			if (_btn_support == null){
				_btn_support = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/cont_container/btn_support");
			} 
			return _btn_support;
		}
	}

    private UETMPText _txt_text = null;
    public UETMPText txt_text
    {
		get 
		{
			if (_txt_text == null){
				// txt_text and txt_text_1 both target nodes named txt_text, under btn_support and
				// btn_skin respectively.
				_txt_text = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/cont_container/btn_support/txt_text");
			} 
			return _txt_text;
		}
	}

    private UETMPButton _btn_skin = null;
    public UETMPButton btn_skin
    {
		get 
		{
			if (_btn_skin == null){
				_btn_skin = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/cont_container/btn_skin");
			} 
			return _btn_skin;
		}
	}

    private UETMPText _txt_text_1 = null;
    public UETMPText txt_text_1
    {
		get 
		{
			if (_txt_text_1 == null){
				_txt_text_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/cont_container/btn_skin/txt_text");
			} 
			return _txt_text_1;
		}
	}

    private UEContainer _cont_bottomtrainstate = null;
    public UEContainer cont_bottomtrainstate
    {
		get 
		{
			if (_cont_bottomtrainstate == null){
				// The parent safetyarea/bottom has no property of its own; only bottomtrainstate
				// beneath it is bound.
				_cont_bottomtrainstate = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/bottomtrainstate");
			} 
			return _cont_bottomtrainstate;
		}
	}

	/// <summary>
	/// Reading each button property here triggers its lookup, so all button nodes are searched
	/// during OnCreate rather than on first click.
	/// </summary>
	protected override bool OnCreate()
    {
        // The bool result is discarded, so a false from the base does not stop the handler wiring
        // below, and this method still returns true.
        base.OnCreate();
        // Each call passes a method group for a virtual method, so virtual dispatch runs a
        // subclass override when the button is clicked.
        btn_back.AddClickAction(On_ClickBtn_back);
        btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
        btn_active.AddClickAction(On_ClickBtn_active);
        btn_convert.AddClickAction(On_ClickBtn_convert);
        btn_xiangqing.AddClickAction(On_ClickBtn_xiangqing);
        btn_jineng.AddClickAction(On_ClickBtn_jineng);
        btn_yuanshen.AddClickAction(On_ClickBtn_yuanshen);
        btn_xiuxing.AddClickAction(On_ClickBtn_xiuxing);
        btn_jizai.AddClickAction(On_ClickBtn_jizai);
        btn_rightqieye.AddClickAction(On_ClickBtn_rightqieye);
        btn_leftqieye.AddClickAction(On_ClickBtn_leftqieye);
        btn_support.AddClickAction(On_ClickBtn_support);
        btn_skin.AddClickAction(On_ClickBtn_skin);

        return true;
    }

	/// <summary>
	/// Does nothing unless a subclass overrides it. The argument is whatever GameObject
	/// AddClickAction supplies for the click.
	/// </summary>
	public virtual void On_ClickBtn_back(GameObject btnGo)
	{
	}

	public virtual void On_ClickBtn_helpbtn(GameObject btnGo)
	{
	}

	/// <summary>
	/// Handler for the UEButton under recruit. It is a no-op here, like every handler in this
	/// class.
	/// </summary>
	public virtual void On_ClickBtn_active(GameObject btnGo)
	{
	}

	/// <summary>
	/// Handler for the convert button, which is the other UEButton in recruit.
	/// </summary>
	public virtual void On_ClickBtn_convert(GameObject btnGo)
	{
	}

	/// <summary>
	/// The five tab handlers (xiangqing, jineng, yuanshen, xiuxing, jizai) are separate methods.
	/// Nothing in this class toggles the matching highlight containers, so switching tabs is left
	/// entirely to overrides.
	/// </summary>
	public virtual void On_ClickBtn_xiangqing(GameObject btnGo)
	{
	}

	public virtual void On_ClickBtn_jineng(GameObject btnGo)
	{
	}

	public virtual void On_ClickBtn_yuanshen(GameObject btnGo)
	{
	}

	public virtual void On_ClickBtn_xiuxing(GameObject btnGo)
	{
	}

	public virtual void On_ClickBtn_jizai(GameObject btnGo)
	{
	}

	/// <summary>
	/// The rightqieye button is outside the youqieye group, so its handler is independent of the
	/// five tab handlers above.
	/// </summary>
	public virtual void On_ClickBtn_rightqieye(GameObject btnGo)
	{
	}

	/// <summary>
	/// The matching button on the left side, bound under safetyarea/left.
	/// </summary>
	public virtual void On_ClickBtn_leftqieye(GameObject btnGo)
	{
	}

	/// <summary>
	/// support and skin share the cont_container parent, but each has its own handler and text
	/// child.
	/// </summary>
	public virtual void On_ClickBtn_support(GameObject btnGo)
	{
	}

	/// <summary>
	/// The last handler attached in OnCreate. A new button needs a property, a line in OnCreate and
	/// a handler like this one.
	/// </summary>
	public virtual void On_ClickBtn_skin(GameObject btnGo)
	{
	}
}
}
