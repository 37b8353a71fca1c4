/*
 * Holds cached lookups for a result display under safetyarea/center: one container, three
 * RectTransform groups (SFYF, SJJS, DCWZ) and the text images inside them, one each in SFYF and
 * DCWZ and two in SJJS. No code here shows, hides or animates these parts, and OnCreate wires no
 * buttons, so all behaviour comes from code that reads the properties.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;

namespace JalreRia{
public class UE_UGUI_PVPRankResult:UGUIBase{
    #region  数据定义
	// 声明成员变量
	private UEGUI.UEContainer _cont_center;
    public UEGUI.UEContainer cont_center{
        get{
			if(_cont_center==null){ 
				_cont_center=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center"); 
            }
            return _cont_center;
        }
    }
	/// <summary>
	/// RectTransform is a UnityEngine.Object, so this null test is also true after the object has
	/// been destroyed, and the next read then searches the path again instead of returning the
	/// destroyed reference.
	/// </summary>
	private UnityEngine.RectTransform _tran_SFYF;
    public UnityEngine.RectTransform tran_SFYF
	{
		get
	{
			if(_tran_SFYF==null){
				_tran_SFYF=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/SFYF"); 
            }
            return _tran_SFYF;
        }
    }
	private UnityEngine.RectTransform _tran_SJJS;
    public UnityEngine.RectTransform tran_SJJS
	{
		get
	{
			if(_tran_SJJS==null){
				_tran_SJJS=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/SJJS"); 
            }
            return _tran_SJJS;
        }
    }
	private UnityEngine.RectTransform _tran_DCWZ;
    public UnityEngine.RectTransform tran_DCWZ
	{
		get
	{
			if(_tran_DCWZ==null){
				_tran_DCWZ=m_uiTrans.FindComponent<UnityEngine.RectTransform>("safetyarea/center/DCWZ"); 
            }
            return _tran_DCWZ;
        }
    }
	/// <summary>
	/// From the groups on, the lookups use FindComponent, while cont_center uses FindUEComponent,
	/// so a change to either helper affects a different set of these properties.
	/// </summary>
	private UEGUI.UEImage _img_wenzi_sfyf;
    public UEGUI.UEImage img_wenzi_sfyf
    {
        get
        {
			if(_img_wenzi_sfyf==null){
				_img_wenzi_sfyf=m_uiTrans.FindComponent<UEGUI.UEImage>("safetyarea/center/SFYF/wenzi_sfyf"); 
            }
            return _img_wenzi_sfyf;
        }
    }
	private UEGUI.UEImage _img_wenzi_shijianjieshu02;
    public UEGUI.UEImage img_wenzi_shijianjieshu02
    {
        get
        {
			if(_img_wenzi_shijianjieshu02==null){
				_img_wenzi_shijianjieshu02=m_uiTrans.FindComponent<UEGUI.UEImage>("safetyarea/center/SJJS/shijianjieshu02"); 
            }
            return _img_wenzi_shijianjieshu02;
        }
    }
	private UEGUI.UEImage _img_wenzi_shijianjieshu01;
    public UEGUI.UEImage img_wenzi_shijianjieshu01
    {
        get
        {
			if(_img_wenzi_shijianjieshu01==null){
				_img_wenzi_shijianjieshu01=m_uiTrans.FindComponent<UEGUI.UEImage>("safetyarea/center/SJJS/shijianjieshu01"); 
            }
            return _img_wenzi_shijianjieshu01;
        }
    }
	private UEGUI.UEImage _img_wenzi_daociweizhi;
    public UEGUI.UEImage img_wenzi_daociweizhi
    {
        get
        {
			if(_img_wenzi_daociweizhi==null){
				_img_wenzi_daociweizhi=m_uiTrans.FindComponent<UEGUI.UEImage>("safetyarea/center/DCWZ/daociweizhi"); 
            }
            return _img_wenzi_daociweizhi;
        }
    }
	#endregion


    /// <summary>
    /// Returns true whatever the base call returned; there are no click handlers to register.
    /// </summary>
    protected override bool OnCreate(){
        base.OnCreate();
        return true;
    }
    #region 业务逻辑
    #endregion
}}
