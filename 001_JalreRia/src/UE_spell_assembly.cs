/*
 * Gives a spell-assembly screen typed access to its child controls and wires their events to
 * handlers that subclasses override. Each property looks up its component by a slash-separated
 * path under m_uiTrans the first time it is read, caches it in a private field, and returns the
 * cached component after that. The paths divide the screen into a center area, a right-hand
 * dropdown, and a left area holding the cangku and wu containers. OnCreate reads the interactive
 * properties to resolve them and attach click or value-changed callbacks. Every callback is an
 * empty virtual method, so all behaviour comes from derived classes.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using Spine;
using TMPro;

namespace JalreRia
{
public class UE_spell_assembly : UGUIBase
{
    /// <summary>
    /// Backing cache for cont_AttrPart; it stays null until the property is first read.
    /// </summary>
    private UEContainer _cont_AttrPart;
    public UEContainer cont_AttrPart
    {
        get
        {
			// The lookup repeats on every read while the cache is still null, so a path that finds
			// nothing costs a fresh search each time rather than caching a failure.
			if(null == _cont_AttrPart){
				// Paths are relative to m_uiTrans, so m_uiTrans must be assigned before any
				// property in this class is read.
				_cont_AttrPart = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/AttrPart");
			}
            return _cont_AttrPart;
        }
    }
    
    private UEScrollView _scv_shuxing;
    public UEScrollView scv_shuxing
    {
        get
        {
			if(null == _scv_shuxing){
				// The scroll view sits inside AttrPart, so its path repeats the parent segment
				// instead of searching from cont_AttrPart.
				_scv_shuxing = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/AttrPart/shuxing");
			}
            return _scv_shuxing;
        }
    }
    
    private UETMPText _txt_title_s38_t2;
    public UETMPText txt_title_s38_t2
    {
        get
        {
			if(null == _txt_title_s38_t2){
				_txt_title_s38_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/AttrPart/title_s38_t2");
			}
            return _txt_title_s38_t2;
        }
    }
    
    private UETMPButton _btn_BTN_qiyong;
    public UETMPButton btn_BTN_qiyong
    {
        get
        {
			if(null == _btn_BTN_qiyong){
				_btn_BTN_qiyong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_qiyong");
			}
            return _btn_BTN_qiyong;
        }
    }
    
    private UETMPButton _btn_BTN_yiqiyong;
    public UETMPButton btn_BTN_yiqiyong
    {
        get
        {
			if(null == _btn_BTN_yiqiyong){
				_btn_BTN_yiqiyong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_yiqiyong");
			}
            return _btn_BTN_yiqiyong;
        }
    }
    
    private UETMPButton _btn_BTN_yijianzhuangpei;
    public UETMPButton btn_BTN_yijianzhuangpei
    {
        get
        {
			if(null == _btn_BTN_yijianzhuangpei){
				_btn_BTN_yijianzhuangpei = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_yijianzhuangpei");
			}
            return _btn_BTN_yijianzhuangpei;
        }
    }
    
    private UEContainer _con_yijianzhuangpei_hongdian;
    public UEContainer con_yijianzhuangpei_hongdian
    {
        get
        {
			if(null == _con_yijianzhuangpei_hongdian){
				// This container is a child of the BTN_yijianzhuangpei button, but it is looked up
				// by its own full path and cached separately from the button.
				_con_yijianzhuangpei_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/BTN_yijianzhuangpei/hongdian");
			}
            return _con_yijianzhuangpei_hongdian;
        }
    }
    
    private UETMPDropdown _dp_Dropdown;
    public UETMPDropdown dp_Dropdown
    {
        get
        {
			if(null == _dp_Dropdown){
				_dp_Dropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("safetyarea/right/Dropdown");
			}
            return _dp_Dropdown;
        }
    }
    
    private UEScrollView _scv_daojuScrollView;
    public UEScrollView scv_daojuScrollView
    {
        get
        {
			if(null == _scv_daojuScrollView){
				_scv_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/cangku/daoju.ScrollView");
			}
            return _scv_daojuScrollView;
        }
    }
    
    private UETMPButton _btn_paixv;
    public UETMPButton btn_paixv
    {
        get
        {
			if(null == _btn_paixv){
				_btn_paixv = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/cangku/paixv");
			}
            return _btn_paixv;
        }
    }
    
    /// <summary>
    /// This field is a UETMPDropdown despite its btn_ prefix, so OnCreate wires it with
    /// AddValueChangedAction rather than a click action.
    /// </summary>
    private UETMPDropdown _btn_paixuDropdown;
    public UETMPDropdown btn_paixuDropdown
    {
        get
        {
			if(null == _btn_paixuDropdown){
				_btn_paixuDropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("safetyarea/left/cangku/paixuDropdown");
			}
            return _btn_paixuDropdown;
        }
    }
    
    private UETMPButton _btn_fenjie;
    public UETMPButton btn_fenjie
    {
        get
        {
			if(null == _btn_fenjie){
				_btn_fenjie = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/cangku/fenjie");
			}
            return _btn_fenjie;
        }
    }
    
    private UETMPButton _btn_BTN_huoqu;
    public UETMPButton btn_BTN_huoqu
    {
        get
        {
			if(null == _btn_BTN_huoqu){
				// BTN_huoqu lives under left/wu, while paixv, paixuDropdown and fenjie live under
				// its sibling left/cangku.
				_btn_BTN_huoqu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/wu/BTN_huoqu");
			}
            return _btn_BTN_huoqu;
        }
    }
    
    private UEContainer _cont_node_center;
    public UEContainer cont_node_center
    {
        get
        {
			if(null == _cont_node_center){
				// The five caowei nodes (center, left, right, up, down) are only looked up;
				// OnCreate attaches no handlers to them.
				_cont_node_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/caowei/node_center");
			}
            return _cont_node_center;
        }
    }
    
    private UEContainer _cont_node_left;
    public UEContainer cont_node_left
    {
        get
        {
			if(null == _cont_node_left){
				_cont_node_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/caowei/node_left");
			}
            return _cont_node_left;
        }
    }
    
    private UEContainer _cont_node_right;
    public UEContainer cont_node_right
    {
        get
        {
			if(null == _cont_node_right){
				_cont_node_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/caowei/node_right");
			}
            return _cont_node_right;
        }
    }
    
    private UEContainer _cont_node_up;
    public UEContainer cont_node_up
    {
        get
        {
			if(null == _cont_node_up){
				_cont_node_up = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/caowei/node_up");
			}
            return _cont_node_up;
        }
    }
    
    private UEContainer _cont_node_down;
    public UEContainer cont_node_down
    {
        get
        {
			if(null == _cont_node_down){
				_cont_node_down = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/caowei/node_down");
			}
            return _cont_node_down;
        }
    }
    
    private UEContainer _cont_wu;
    public UEContainer cont_wu
    {
        get
        {
			if(null == _cont_wu){
				_cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/wu");
			}
            return _cont_wu;
        }
    }
    
    private UEContainer _cont_cangku;
    public UEContainer cont_cangku
    {
        get
        {
			if(null == _cont_cangku){
				_cont_cangku = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/cangku");
			}
            return _cont_cangku;
        }
    }
    
    /// <summary>
    /// Runs the base creation step, then subscribes the interactive controls to their handlers.
    /// </summary>
    protected override bool OnCreate()
    {
        // The base step runs before any control is read, and its return value is not used.
        base.OnCreate();
		// Reading each property here resolves and caches that control at creation time rather than
		// on first use.
		btn_BTN_qiyong.AddClickAction(On_ClickBtn_BTN_qiyong);
        btn_BTN_yiqiyong.AddClickAction(On_ClickBtn_BTN_yiqiyong);
        btn_BTN_yijianzhuangpei.AddClickAction(On_ClickBtn_BTN_yijianzhuangpei);
        btn_paixv.AddClickAction(On_ClickBtn_paixv);
		// Both dropdowns report through AddValueChangedAction, and their handlers take an int
		// instead of a GameObject.
		btn_paixuDropdown.AddValueChangedAction(On_dp_paixuDropdown);
		dp_Dropdown.AddValueChangedAction(On_dp_Dropdown);
		btn_fenjie.AddClickAction(On_ClickBtn_fenjie);
        btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
        // Reports success unconditionally once all handlers are attached.
        return true;
    }
	
	/// <summary>
	/// Empty by default; a derived screen overrides it, and btnGo is whatever object the click
	/// action passes in.
	/// </summary>
	public virtual void On_ClickBtn_BTN_qiyong(GameObject btnGo)
	{
	}
	
	public virtual void On_ClickBtn_BTN_yiqiyong(GameObject btnGo)
	{
	}
	
	public virtual void On_ClickBtn_BTN_yijianzhuangpei(GameObject btnGo)
	{
	}
	
	public virtual void On_ClickBtn_paixv(GameObject btnGo)
	{
	}
	
	/// <summary>
	/// Receives the int delivered by the value-changed action of paixuDropdown.
	/// </summary>
	public virtual void On_dp_paixuDropdown(int level)
	{
	}
	
	public virtual void On_dp_Dropdown(int level)
	{
	}
	
	public virtual void On_ClickBtn_fenjie(GameObject btnGo)
	{
	}
	
	public virtual void On_ClickBtn_BTN_huoqu(GameObject btnGo)
	{
	}
	
}
}
