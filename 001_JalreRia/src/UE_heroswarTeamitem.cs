/*
 * Binds a team-slot UI instance to lazily cached accessors for one button and the text, image and
 * container nodes nested under caowei01/shangzhen. Create stores the root transform, then OnCreate
 * registers On_ClickBtn_cao on the button, so clicks reach whatever a subclass puts in that empty
 * virtual handler.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using LitJson;

namespace JalreRia
{
public class UE_heroswarTeamitem : IMsgPipe
{
	public GameObject m_objUI;
	
	protected Transform m_uiTrans;
	
	private UETMPButton _btn_cao;
	public UETMPButton btn_cao
	{
		get{
			// The path is relative to m_uiTrans; a null lookup result is not cached, so the next
			// read tries again.
			if(_btn_cao == null){
				_btn_cao = m_uiTrans.FindUEComponent<UETMPButton>("caowei01/cao");
			}
			return _btn_cao;
		}
	}
	private UEContainer _cont_shangzhen;
	public UEContainer cont_shangzhen
	{
		get{
			if(_cont_shangzhen == null){
				_cont_shangzhen = m_uiTrans.FindUEComponent<UEContainer>("caowei01/shangzhen");
			}
			return _cont_shangzhen;
		}
	}
	private UETMPText _txt_name_h28_t1;
	public UETMPText txt_name_h28_t1
	{
		get{
			if(_txt_name_h28_t1 == null){
				_txt_name_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("caowei01/shangzhen/name_h28_t1");
			}
			return _txt_name_h28_t1;
		}
	}
	private UETMPText _txt_zhanlitxt;
	public UETMPText txt_zhanlitxt
	{
		get{
			if(_txt_zhanlitxt == null){
				_txt_zhanlitxt = m_uiTrans.FindUEComponent<UETMPText>("caowei01/shangzhen/zhanli/zhanlitxt");
			}
			return _txt_zhanlitxt;
		}
	}
	private UEContainer _cont_heroPt;
	public UEContainer cont_heroPt
	{
		get{
			if(_cont_heroPt == null){
				_cont_heroPt = m_uiTrans.FindUEComponent<UEContainer>("caowei01/shangzhen/heroPt");
			}
			return _cont_heroPt;
		}
	}
	private UEImage _img_rankbg;
	public UEImage img_rankbg
	{
		get{
			if(_img_rankbg == null){
				_img_rankbg = m_uiTrans.FindUEComponent<UEImage>("caowei01/shangzhen/paimingxinxi/rankbg");
			}
			return _img_rankbg;
		}
	}
	private UEImage _img_rankName;
	public UEImage img_rankName
	{
		get{
			if(_img_rankName == null){
				_img_rankName = m_uiTrans.FindUEComponent<UEImage>("caowei01/shangzhen/paimingxinxi/rankName");
			}
			return _img_rankName;
		}
	}

	public virtual void SetObjUI( GameObject objUI )
	{
		if( objUI != null )
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			Debug.LogError( "SetObjUI objUI == null" );
		}
	}

	public virtual bool Create( GameObject objUI )
	{
		SetObjUI( objUI );
		return OnCreate();
	}
	
	/// <summary>
	/// Reading btn_cao here triggers its lookup, so m_uiTrans must already be set by SetObjUI;
	/// Create reaches this point even when objUI was null.
	/// </summary>
	protected virtual bool OnCreate()
	{
		btn_cao.AddClickAction( On_ClickBtn_cao );
		return true;
	}
	
	/// <summary>
	/// Does nothing unless overridden; btnGo is the GameObject argument handed over by the action
	/// registered in OnCreate.
	/// </summary>
	public virtual void On_ClickBtn_cao( GameObject btnGo ){}
}
}
