/*
 * Binds a small UI instance to lazily cached accessors for a name text, an image under zhenwei_num
 * and a container at pt. Create stores the root transform and then calls OnCreate, which only
 * returns true, and properties must be read after that binding.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using LitJson;

namespace JalreRia
{
public class UE_loadingItem : IMsgPipe
{
	public GameObject m_objUI;
	
	protected Transform m_uiTrans;
	
	private UETMPText _txt_name_h38;
	public UETMPText txt_name_h38
	{
		get{
			if(_txt_name_h38 == null){
				_txt_name_h38 = m_uiTrans.FindUEComponent<UETMPText>("name_h38");
			}
			return _txt_name_h38;
		}
	}
	private UEImage _img_zhenwei_num01;
	public UEImage img_zhenwei_num01
	{
		get{
			if(_img_zhenwei_num01 == null){
				_img_zhenwei_num01 = m_uiTrans.FindUEComponent<UEImage>("zhenwei_num/zhenwei_num01");
			}
			return _img_zhenwei_num01;
		}
	}
	private UEContainer _cont_pt;
	public UEContainer cont_pt
	{
		get{
			if(_cont_pt == null){
				_cont_pt = m_uiTrans.FindUEComponent<UEContainer>("pt");
			}
			return _cont_pt;
		}
	}

	/// <summary>
	/// A null objUI is only logged, and any transform bound earlier stays in place.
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

	/// <summary>
	/// SetObjUI runs first, so overrides of OnCreate can use the properties.
	/// </summary>
	public virtual bool Create( GameObject objUI )
	{
		SetObjUI( objUI );
		return OnCreate();
	}
	
	protected virtual bool OnCreate()
	{
		return true;
	}
}
}
