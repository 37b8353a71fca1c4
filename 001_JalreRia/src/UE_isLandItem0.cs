/*
 * Binds one list-item UI instance to lazily cached accessors for the lingdi01 button, its Text
 * child, and nodes under paiqian_xinxi. Create stores the root transform, and OnCreate hooks
 * On_ClickBtn_lingdi01 to the button while leaving that handler empty for subclasses to fill.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using LitJson;

namespace JalreRia
{
public class UE_isLandItem0 : IMsgPipe
{
	public GameObject m_objUI;
	
	protected Transform m_uiTrans;
	
	private UETMPButton _btn_lingdi01;
	public UETMPButton btn_lingdi01
	{
		get{
			if(_btn_lingdi01 == null){
				_btn_lingdi01 = m_uiTrans.FindUEComponent<UETMPButton>("lingdi01");
			}
			return _btn_lingdi01;
		}
	}
	private UETMPText _txt_Text;
	public UETMPText txt_Text
	{
		get{
			if(_txt_Text == null){
				_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("lingdi01/Text");
			}
			return _txt_Text;
		}
	}
	
	private UETMPText _txt_shuliang_h8_t1;
	public UETMPText txt_shuliang_h8_t1
	{
		get{
			if(_txt_shuliang_h8_t1 == null){
				_txt_shuliang_h8_t1 = m_uiTrans.FindUEComponent<UETMPText>("paiqian_xinxi/duiwu/shuliang_h8_t1");
			}
			return _txt_shuliang_h8_t1;
		}
	}

	private UEImage _img_icon_duiwu;
	public UEImage img_icon_duiwu
	{
		get{
			if(_img_icon_duiwu == null){
				_img_icon_duiwu = m_uiTrans.FindUEComponent<UEImage>("paiqian_xinxi/duiwu/icon_duiwu");
			}
			return _img_icon_duiwu;
		}
	}

	private UEContainer _cont_zhugong;
	public UEContainer cont_zhugong
	{
		get{
			if(_cont_zhugong == null){
				_cont_zhugong = m_uiTrans.FindUEComponent<UEContainer>("paiqian_xinxi/zhugong");
			}
			return _cont_zhugong;
		}
	}
	private UETMPText _txt_gong_h34_t4;
	public UETMPText txt_gong_h34_t4
	{
		get{
			if(_txt_gong_h34_t4 == null){
				_txt_gong_h34_t4 = m_uiTrans.FindUEComponent<UETMPText>("paiqian_xinxi/zhugong/gong_h34_t4");
			}
			return _txt_gong_h34_t4;
		}
	}
	/// <summary>
	/// A null input only logs an error, so any root stored earlier stays in place.
	/// </summary>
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
	/// Touching btn_lingdi01 resolves and caches it, which needs the transform set by SetObjUI;
	/// Create guarantees this by calling SetObjUI first.
	/// </summary>
	protected virtual bool OnCreate()
	{
		btn_lingdi01.AddClickAction( On_ClickBtn_lingdi01 );
		return true;
	}
	
	/// <summary>
	/// No-op unless overridden; the btnGo argument comes from the click action registered in
	/// OnCreate.
	/// </summary>
	public virtual void On_ClickBtn_lingdi01( GameObject btnGo ){}
}
}
