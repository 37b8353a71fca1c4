/*
 * Provides cached access to the widgets of a settlement display and wires its two buttons to
 * empty, overridable handlers. Each property resolves a slash-separated path under m_uiTrans on
 * first read and keeps the result in its backing field. The center holds three outcome groups
 * (win, CompleteWin, lose), each with its own text image, beside an info panel that carries score
 * texts, star widgets, a slider and up and down images. None of this code chooses among them, so
 * that is left to callers or subclasses. OnCreate performs the first lookup of both buttons while
 * subscribing their handlers.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;

namespace JalreRia{
/// <summary>
/// Reads its widgets through m_uiTrans from UGUIBase, so every path below is relative to that
/// transform.
/// </summary>
public class UE_UGUI_PVPRankSettlement:UGUIBase{
    #region  数据定义
	// 声明成员变量
	// isNoneAction:此回调方法未实现具体业务逻辑
	private UEGUI.UEContainer _cont_bottom;
    public UEGUI.UEContainer cont_bottom{
        get{
			if(_cont_bottom==null){ 
				_cont_bottom=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom"); 
            }
            return _cont_bottom;
        }
    }
	private UEGUI.UETMPButton _btn_baocunshipin;
    public UEGUI.UETMPButton btn_baocunshipin{
        get{
			if(_btn_baocunshipin==null){ 
				_btn_baocunshipin=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/baocunshipin"); 
            }
            return _btn_baocunshipin;
        }
    }
	private UEGUI.UETMPButton _btn_continue;
    public UEGUI.UETMPButton btn_continue{
        get{
			if(_btn_continue==null){ 
				_btn_continue=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/continueBtn"); 
            }
            return _btn_continue;
        }
    }
	/// <summary>
	/// Many of the properties below resolve under safetyarea/center/info, so renaming or moving
	/// that node changes the whole info group's lookups together.
	/// </summary>
	private UnityEngine.RectTransform _tran_info;
    public UnityEngine.RectTransform tran_info
	{
		get
	{
			if(_tran_info==null){
				_tran_info=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/info"); 
            }
            return _tran_info;
        }
    }
	/// <summary>
	/// Sits inside info and is reached through the same prefix; its node name eff_info_01 differs
	/// from the property name.
	/// </summary>
	private UnityEngine.RectTransform _tran_info_effect;
    public UnityEngine.RectTransform tran_info_effect
	{
		get
	{
			if(_tran_info_effect==null){
				_tran_info_effect=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/info/eff_info_01"); 
            }
            return _tran_info_effect;
        }
    }
	private UnityEngine.RectTransform _tran_win;
    public UnityEngine.RectTransform tran_win
	{
		get
	{
			if(_tran_win==null){
				_tran_win=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/win/"); 
            }
            return _tran_win;
        }
    }
	/// <summary>
	/// img_ComplateWin further down is resolved inside this node, under JS_danwei_WS_01.
	/// </summary>
	private UnityEngine.RectTransform _tran_CompleteWin;
    public UnityEngine.RectTransform tran_CompleteWin
	{
		get
	{
			if(_tran_CompleteWin==null){
				_tran_CompleteWin=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/CompleteWin"); 
            }
            return _tran_CompleteWin;
        }
    }
	private UnityEngine.RectTransform _tran_lose;
    public UnityEngine.RectTransform tran_lose
	{
		get
	{
			if(_tran_lose==null){
				_tran_lose=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/lose"); 
            }
            return _tran_lose;
        }
    }
	/// <summary>
	/// img_30301, txt_duanwei_s38, the star scroll view and the starNumNode pair reuse names from
	/// the main rank screen's class, but here each resolves under safetyarea/center/info, so the
	/// two classes find different objects.
	/// </summary>
	private UEGUI.UEImage _img_30301;
    public UEGUI.UEImage img_30301
    {
        get
        {
			if(_img_30301==null){
				_img_30301=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/info/icon80/30301"); 
            }
            return _img_30301;
        }
    }
	private UEGUI.UETMPText _txt_jifen_h34;
    public UEGUI.UETMPText txt_jifen_h34{
        get{
			if(_txt_jifen_h34==null){ 
				_txt_jifen_h34=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifen_h34"); 
            }
            return _txt_jifen_h34;
        }
    }
	private UEGUI.UETMPText _txt_duanwei_s38;
    public UEGUI.UETMPText txt_duanwei_s38{
        get{
			if(_txt_duanwei_s38==null){ 
				_txt_duanwei_s38=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/duanwei_s38"); 
            }
            return _txt_duanwei_s38;
        }
    }
	private UEGUI.UEScrollView_horizontal _scv_starScrollView;
    public UEGUI.UEScrollView_horizontal scv_starScrollView{
        get{
			if(_scv_starScrollView==null){ 
				_scv_starScrollView=m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/center/info/star_scrollView"); 
            }
            return _scv_starScrollView;
        }
    }
	private UEGUI.UEContainer _con_starNumNode;
    public UEGUI.UEContainer con_starNumNode{
        get{
			if(_con_starNumNode==null){ 
				_con_starNumNode=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/info/starNumNode"); 
            }
            return _con_starNumNode;
        }
    }
	private UEGUI.UETMPText _txt_starNum;
    public UEGUI.UETMPText txt_starNum
    {
        get
        {
			if(_txt_starNum==null){
				_txt_starNum=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/starNumNode/starNum"); 
            }
            return _txt_starNum;
        }
    }
	/// <summary>
	/// A plain UEScrollView, a different type from the horizontal star scroll view above, also
	/// placed inside info.
	/// </summary>
	private UEGUI.UEScrollView _scv_ScrollView;
    public UEGUI.UEScrollView scv_ScrollView{
        get{
			if(_scv_ScrollView==null){ 
				_scv_ScrollView=m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/info/ScrollView"); 
            }
            return _scv_ScrollView;
        }
    }
	/// <summary>
	/// Unlike shuoming2 to shuoming5, this text sits one level deeper, inside shuoming1_h30, so
	/// moving that node changes only this lookup.
	/// </summary>
	private UEGUI.UETMPText _txt_shuoming1_text_h30;
    public UEGUI.UETMPText txt_shuoming1_text_h30{
        get{
			if(_txt_shuoming1_text_h30==null){ 
				_txt_shuoming1_text_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/shuoming1_h30/shuoming1_text_h30"); 
            }
            return _txt_shuoming1_text_h30;
        }
    }
	private UEGUI.UETMPText _txt_shuoming2_text_h30;
    public UEGUI.UETMPText txt_shuoming2_text_h30{
        get{
			if(_txt_shuoming2_text_h30==null){ 
				_txt_shuoming2_text_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/shuoming2_text_h30"); 
            }
            return _txt_shuoming2_text_h30;
        }
    }
	private UEGUI.UETMPText _txt_shuoming3_text_h30;
    public UEGUI.UETMPText txt_shuoming3_text_h30{
        get{
			if(_txt_shuoming3_text_h30==null){ 
				_txt_shuoming3_text_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/shuoming3_text_h30"); 
            }
            return _txt_shuoming3_text_h30;
        }
    }
	private UEGUI.UETMPText _txt_shuoming4_text_h30;
    public UEGUI.UETMPText txt_shuoming4_text_h30{
        get{
			if(_txt_shuoming4_text_h30==null){ 
				_txt_shuoming4_text_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/shuoming4_text_h30"); 
            }
            return _txt_shuoming4_text_h30;
        }
    }
	private UEGUI.UETMPText _txt_shuoming5_text_h30;
    public UEGUI.UETMPText txt_shuoming5_text_h30{
        get{
			if(_txt_shuoming5_text_h30==null){ 
				_txt_shuoming5_text_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/shuoming5_text_h30"); 
            }
            return _txt_shuoming5_text_h30;
        }
    }
	private UEGUI.UETMPText _txt_fenzhi_h34;
    public UEGUI.UETMPText txt_fenzhi_h34{
        get{
			if(_txt_fenzhi_h34==null){ 
				_txt_fenzhi_h34=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/fenzhi_h34"); 
            }
            return _txt_fenzhi_h34;
        }
    }
	private UEGUI.UETMPText _txt_fenzhiAdd_h34;
    public UEGUI.UETMPText txt_fenzhiAdd_h34{
        get{
			if(_txt_fenzhiAdd_h34==null){ 
				_txt_fenzhiAdd_h34=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/info/jifenxinxi/fenzhiAdd_h34"); 
            }
            return _txt_fenzhiAdd_h34;
        }
    }
	/// <summary>
	/// The property is img_textStar but the node is jia1/xingji; img_upLevel and img_downLevel sit
	/// under the same jia1 node, so that node's path covers all three.
	/// </summary>
	private UEGUI.UEImage _img_textStar;
    public UEGUI.UEImage img_textStar
    {
        get
        {
			if(_img_textStar==null){
				_img_textStar=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/info/jia1/xingji"); 
            }
            return _img_textStar;
        }
    }
	/// <summary>
	/// The win and lose images sit two levels under their group, inside shengliwenzi and
	/// SHIbaiwenzi, while the CompleteWin image is a direct child of its group; keep those extra
	/// levels in mind when moving nodes.
	/// </summary>
	private UEGUI.UEImage _img_win;
    public UEGUI.UEImage img_win
    {
        get
        {
			if(_img_win==null){
				_img_win=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/win/shengliwenzi/JS_danwei_SL01"); 
            }
            return _img_win;
        }
    }
	private UEGUI.UEImage _img_ComplateWin;
    public UEGUI.UEImage img_ComplateWin
    {
        get
        {
			if(_img_ComplateWin==null){
				_img_ComplateWin=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/CompleteWin/JS_danwei_WS_01"); 
            }
            return _img_ComplateWin;
        }
    }
	private UEGUI.UEImage _img_lose;
    public UEGUI.UEImage img_lose
    {
        get
        {
			if(_img_lose==null){
				_img_lose=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/lose/SHIbaiwenzi/JS_danwei_SB01"); 
            }
            return _img_lose;
        }
    }
	private UEGUI.UEImage _img_upLevel;
    public UEGUI.UEImage img_upLevel
    {
        get
        {
			if(_img_upLevel==null){
				_img_upLevel=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/info/jia1/up"); 
            }
            return _img_upLevel;
        }
    }
	private UEGUI.UEImage _img_downLevel;
    public UEGUI.UEImage img_downLevel
    {
        get
        {
			if(_img_downLevel==null){
				_img_downLevel=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/info/jia1/down"); 
            }
            return _img_downLevel;
        }
    }
	/// <summary>
	/// Same property name and node name, jifenSlider, as the main screen's slider, but found under
	/// center/info/jifenxinxi beside the fenzhi texts.
	/// </summary>
	private UEGUI.UESlider _sli_fenzhi_Slider;
    public UEGUI.UESlider sli_fenzhi_Slider{
        get{
			if(_sli_fenzhi_Slider==null){ 
				_sli_fenzhi_Slider=m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/info/jifenxinxi/jifenSlider"); 
            }
            return _sli_fenzhi_Slider;
        }
    }
	#endregion


    /// <summary>
    /// Calls AddClickAction for both buttons on every run, with no once-only flag, and returns true
    /// regardless of the base call's result.
    /// </summary>
    protected override bool OnCreate(){
        base.OnCreate();
		
			// Both button properties are first read here, so their lookups happen during creation.
			btn_baocunshipin.AddClickAction(On_ClickBtn_baocunshipin);
			btn_continue.AddClickAction(On_ClickBtn_continue);
        return true;
    }
    #region 业务逻辑
    /// <summary>
    /// Empty hooks for a subclass to override; as long as they are not overridden, clicks on the
    /// two buttons do nothing in this class.
    /// </summary>
    public virtual void On_ClickBtn_baocunshipin(UnityEngine.GameObject btnGo){
    }
    public virtual void On_ClickBtn_continue(UnityEngine.GameObject btnGo){
    }
    #endregion
}}
