/*
 * Gives typed, cached access to the widgets of a rank screen and connects its five buttons to
 * click handlers that do nothing until a subclass overrides them. Every property finds its widget
 * by a slash-separated path under m_uiTrans the first time it is read and keeps it in a private
 * backing field, so later reads skip the lookup. OnCreate is where the five button properties are
 * first read, and bCreate makes it subscribe the handlers once per instance. Nothing in this class
 * reads the other widgets, so they are looked up only when some caller reads them.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;

namespace JalreRia{
/// <summary>
/// m_uiTrans is not declared in this class, so it comes through UGUIBase; it has to be set before
/// any property is read, because every path here is resolved under it.
/// </summary>
public class UE_UGUI_PVPRankMain:UGUIBase{
    #region  数据定义
	// 声明成员变量
	// isNoneAction:此回调方法未实现具体业务逻辑
	private UEGUI.UETMPButton _btn_back;
    public UEGUI.UETMPButton btn_back{
        get{
			if(_btn_back==null){ 
				_btn_back=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/title/back"); 
            }
            return _btn_back;
        }
    }
	private UEGUI.UETMPButton _btn_help;
    public UEGUI.UETMPButton btn_help{
        get{
			if(_btn_help==null){ 
				_btn_help=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/helpbtn"); 
            }
            return _btn_help;
        }
    }
	/// <summary>
	/// The path puts this text inside the back button node, so it is the label found under that
	/// button rather than a separate title text.
	/// </summary>
	private UEGUI.UETMPText _txt_Text;
    public UEGUI.UETMPText txt_Text{
        get{
			if(_txt_Text==null){ 
				_txt_Text=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title/back/Text"); 
            }
            return _txt_Text;
        }
    }
	/// <summary>
	/// This and the next four properties all resolve under safetyarea/topleft/duanwei, so moving or
	/// renaming that node breaks all five lookups together.
	/// </summary>
	private UEGUI.UETMPText _txt_duanwei_s38;
    public UEGUI.UETMPText txt_duanwei_s38{
        get{
			if(_txt_duanwei_s38==null){ 
				_txt_duanwei_s38=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/duanwei/duanwei_s38"); 
            }
            return _txt_duanwei_s38;
        }
    }
	private UEGUI.UEScrollView_horizontal _scv_starScrollView;
    public UEGUI.UEScrollView_horizontal scv_starScrollView{
        get{
			if(_scv_starScrollView==null){ 
				_scv_starScrollView=m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/topleft/duanwei/star_scrollView"); 
            }
            return _scv_starScrollView;
        }
    }
	private UEGUI.UEImage _img_30301;
    public UEGUI.UEImage img_30301
    {
        get
        {
			if(_img_30301==null){
				_img_30301=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/duanwei/icon80/30301"); 
            }
            return _img_30301;
        }
    }
	private UEGUI.UEContainer _con_starNumNode;
    public UEGUI.UEContainer con_starNumNode{
        get{
			if(_con_starNumNode==null){ 
				_con_starNumNode=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/duanwei/starNumNode"); 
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
				_txt_starNum=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/duanwei/starNumNode/starNum"); 
            }
            return _txt_starNum;
        }
    }
	private UEGUI.UETMPButton _btn_Fight;
    public UEGUI.UETMPButton btn_Fight{
        get{
			if(_btn_Fight==null){ 
				_btn_Fight=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/Fight"); 
            }
            return _btn_Fight;
        }
    }
	private UEGUI.UETMPButton _btn_tiaozheng;
    public UEGUI.UETMPButton btn_tiaozheng{
        get{
			if(_btn_tiaozheng==null){ 
				_btn_tiaozheng=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/tiaozheng"); 
            }
            return _btn_tiaozheng;
        }
    }
	/// <summary>
	/// The three jiaosexionxi containers are separate fields with numbered paths rather than a
	/// list, so a fourth node in the hierarchy would also need a new property here.
	/// </summary>
	private UEGUI.UEContainer _cont_jiaosexionxi1;
    public UEGUI.UEContainer cont_jiaosexionxi1{
        get{
			if(_cont_jiaosexionxi1==null){ 
				_cont_jiaosexionxi1=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/jiaosexionxi1"); 
            }
            return _cont_jiaosexionxi1;
        }
    }
	private UEGUI.UEContainer _cont_jiaosexionxi2;
    public UEGUI.UEContainer cont_jiaosexionxi2{
        get{
			if(_cont_jiaosexionxi2==null){ 
				_cont_jiaosexionxi2=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/jiaosexionxi2"); 
            }
            return _cont_jiaosexionxi2;
        }
    }
	private UEGUI.UEContainer _cont_jiaosexionxi3;
    public UEGUI.UEContainer cont_jiaosexionxi3{
        get{
			if(_cont_jiaosexionxi3==null){ 
				_cont_jiaosexionxi3=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/jiaosexionxi3"); 
            }
            return _cont_jiaosexionxi3;
        }
    }
	private UEGUI.UETMPText _txt_shuzhi_h40;
    public UEGUI.UETMPText txt_shuzhi_h40{
        get{
			if(_txt_shuzhi_h40==null){ 
				_txt_shuzhi_h40=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topright/shuzhi_h40"); 
            }
            return _txt_shuzhi_h40;
        }
    }
	private UEGUI.UETMPButton _btn_jiangli;
    public UEGUI.UETMPButton btn_jiangli{
        get{
			if(_btn_jiangli==null){ 
				_btn_jiangli=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topright/jiangli"); 
            }
            return _btn_jiangli;
        }
    }
	/// <summary>
	/// The red point is a child of the jiangli button node, so it is found through the same
	/// topright/jiangli prefix as that button.
	/// </summary>
	private UEGUI.UEImage _img_rewardRedPoint;
    public UEGUI.UEImage img_rewardRedPoint
    {
        get
        {
			if(_img_rewardRedPoint==null){
				_img_rewardRedPoint=m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topright/jiangli/redPoint"); 
            }
            return _img_rewardRedPoint;
        }
    }
	private UEGUI.UETMPText _txt_fenzhi_h50;
    public UEGUI.UETMPText txt_fenzhi_h50{
        get{
			if(_txt_fenzhi_h50==null){ 
				_txt_fenzhi_h50=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/jifen/fenzhi_h50"); 
            }
            return _txt_fenzhi_h50;
        }
    }
	/// <summary>
	/// The property is named sli_fenzhi_Slider but the node is jifenSlider, so search the hierarchy
	/// for the node name, not the property name.
	/// </summary>
	private UEGUI.UESlider _sli_fenzhi_Slider;
    public UEGUI.UESlider sli_fenzhi_Slider{
        get{
			if(_sli_fenzhi_Slider==null){ 
				_sli_fenzhi_Slider=m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/bottomleft/jifen/jifenSlider"); 
            }
            return _sli_fenzhi_Slider;
        }
    }
	private UEGUI.UETMPText _txt_yongqijifenNum_h30;
    public UEGUI.UETMPText txt_yongqijifenNum_h30{
        get{
			if(_txt_yongqijifenNum_h30==null){ 
				_txt_yongqijifenNum_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/jifen/yongqijifenNum_h30"); 
            }
            return _txt_yongqijifenNum_h30;
        }
    }
	private UEGUI.UETMPText _txt_yongqijifen_h30;
    public UEGUI.UETMPText txt_yongqijifen_h30{
        get{
			if(_txt_yongqijifen_h30==null){ 
				_txt_yongqijifen_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/jifen/yongqijifen_h30"); 
            }
            return _txt_yongqijifen_h30;
        }
    }
	#endregion

	/// <summary>
	/// Set on the first OnCreate and never cleared, so if OnCreate runs again on the same instance
	/// the click handlers are not subscribed a second time.
	/// </summary>
	bool bCreate = false;
    /// <summary>
    /// Calls the base first, then wires the buttons, and returns true whatever the base call
    /// returned.
    /// </summary>
    protected override bool OnCreate(){
        base.OnCreate();
		if (bCreate == false){
			bCreate = true;
			
			// Reading each button property here is what performs its first path lookup, so a wrong
			// button path shows up during creation rather than on the first click.
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_help.AddClickAction(On_ClickBtn_help);
			btn_Fight.AddClickAction(On_ClickBtn_Fight);
			btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
			btn_jiangli.AddClickAction(On_ClickBtn_jiangli);
		}
        return true;
    }
    #region 业务逻辑
    /// <summary>
    /// The five handlers are public virtual and empty: a derived screen overrides them to act on
    /// clicks, and any handler it leaves alone makes that button do nothing.
    /// </summary>
    public virtual void On_ClickBtn_help(UnityEngine.GameObject btnGo){
    }
    public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo){
    }
    public virtual void On_ClickBtn_Fight(UnityEngine.GameObject btnGo){
    }
    public virtual void On_ClickBtn_tiaozheng(UnityEngine.GameObject btnGo){
    }
    public virtual void On_ClickBtn_jiangli(UnityEngine.GameObject btnGo){
    }
    #endregion
}}
