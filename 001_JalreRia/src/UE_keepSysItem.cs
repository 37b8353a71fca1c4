/*
 * Binds an item-card UI instance to lazily cached accessors for nodes under one container root:
 * background, frame, icon, a level block, a star block and a set of sign badges under
 * container/sign. Create stores the root transform through SetObjUI, then calls OnCreate, which
 * registers nothing and returns true. Each property searches once relative to m_uiTrans and keeps
 * a non-null result, so reads must come after SetObjUI. Badges that share the child name text are
 * told apart by suffix: txt_text belongs to shouci, txt_text_1 to yiyongyou and txt_text_2 to
 * kejihuo.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using LitJson;

namespace JalreRia
{
public class UE_keepSysItem : IMsgPipe
{
	public GameObject m_objUI;
	
	/// <summary>
	/// Search root for every lookup below; it stays null until SetObjUI receives a non-null object.
	/// </summary>
	protected Transform m_uiTrans;
	
	private UEContainer _container;
	/// <summary>
	/// Wraps the top-level container node; every other path in this class starts beneath it.
	/// </summary>
	public UEContainer container
	{
		get{
			// Only a non-null result is kept; a missing node is searched for again on each read.
			if(_container == null){
				_container = m_uiTrans.FindUEComponent<UEContainer>("container");
			}
			return _container;
		}
	}
	private UEImage _img_bg_item;
	public UEImage img_bg_item
	{
		get{
			if(_img_bg_item == null){
				_img_bg_item = m_uiTrans.FindUEComponent<UEImage>("container/bg_item");
			}
			return _img_bg_item;
		}
	}
	private UEImage _img_bg_gradeframe;
	public UEImage img_bg_gradeframe
	{
		get{
			if(_img_bg_gradeframe == null){
				_img_bg_gradeframe = m_uiTrans.FindUEComponent<UEImage>("container/bg_gradeframe");
			}
			return _img_bg_gradeframe;
		}
	}
	private UEImage _img_itemicon;
	public UEImage img_itemicon
	{
		get{
			if(_img_itemicon == null){
				// Unlike the other properties, the node name itself is img_itemicon, so the
				// property name matches the path segment exactly.
				_img_itemicon = m_uiTrans.FindUEComponent<UEImage>("container/img_itemicon");
			}
			return _img_itemicon;
		}
	}
	private UEContainer _cont_baozhuLV;
	public UEContainer cont_baozhuLV
	{
		get{
			if(_cont_baozhuLV == null){
				_cont_baozhuLV = m_uiTrans.FindUEComponent<UEContainer>("container/baozhuLV");
			}
			return _cont_baozhuLV;
		}
	}
	private UETMPText _txt_lv;
	public UETMPText txt_lv
	{
		get{
			if(_txt_lv == null){
				_txt_lv = m_uiTrans.FindUEComponent<UETMPText>("container/baozhuLV/lv");
			}
			return _txt_lv;
		}
	}
	private UETMPText _txt_baozhuLV_h38_t1;
	public UETMPText txt_baozhuLV_h38_t1
	{
		get{
			if(_txt_baozhuLV_h38_t1 == null){
				_txt_baozhuLV_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("container/baozhuLV/baozhuLV_h38_t1");
			}
			return _txt_baozhuLV_h38_t1;
		}
	}
	private UEContainer _cont_xingji;
	public UEContainer cont_xingji
	{
		get{
			if(_cont_xingji == null){
				_cont_xingji = m_uiTrans.FindUEComponent<UEContainer>("container/xingji");
			}
			return _cont_xingji;
		}
	}
	private UETMPText _txt_xingji_h30_t1;
	public UETMPText txt_xingji_h30_t1
	{
		get{
			if(_txt_xingji_h30_t1 == null){
				_txt_xingji_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("container/xingji/xingji_h30_t1");
			}
			return _txt_xingji_h30_t1;
		}
	}
	private UEImage _img_shouci;
	public UEImage img_shouci
	{
		get{
			if(_img_shouci == null){
				_img_shouci = m_uiTrans.FindUEComponent<UEImage>("container/sign/shouci");
			}
			return _img_shouci;
		}
	}
	private UETMPText _txt_text;
	public UETMPText txt_text
	{
		get{
			if(_txt_text == null){
				// First of three text children that share the name text; the parent in the path,
				// not the node name, decides which badge it belongs to.
				_txt_text = m_uiTrans.FindUEComponent<UETMPText>("container/sign/shouci/text");
			}
			return _txt_text;
		}
	}
	private UEContainer _cont_bide;
	public UEContainer cont_bide
	{
		get{
			if(_cont_bide == null){
				_cont_bide = m_uiTrans.FindUEComponent<UEContainer>("container/sign/bide");
			}
			return _cont_bide;
		}
	}
	private UETMPText _txt_sign_name_h28_t4;
	public UETMPText txt_sign_name_h28_t4
	{
		get{
			if(_txt_sign_name_h28_t4 == null){
				_txt_sign_name_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("container/sign/bide/sign_name_h28_t4");
			}
			return _txt_sign_name_h28_t4;
		}
	}
	private UEContainer _cont_gailv;
	public UEContainer cont_gailv
	{
		get{
			if(_cont_gailv == null){
				_cont_gailv = m_uiTrans.FindUEComponent<UEContainer>("container/sign/gailv");
			}
			return _cont_gailv;
		}
	}
	private UETMPText _txt_sign_name_h28_t3;
	public UETMPText txt_sign_name_h28_t3
	{
		get{
			if(_txt_sign_name_h28_t3 == null){
				_txt_sign_name_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>("container/sign/gailv/sign_name_h28_t3");
			}
			return _txt_sign_name_h28_t3;
		}
	}
	private UEContainer _cont_xin;
	public UEContainer cont_xin
	{
		get{
			if(_cont_xin == null){
				_cont_xin = m_uiTrans.FindUEComponent<UEContainer>("container/sign/xin");
			}
			return _cont_xin;
		}
	}
	private UEContainer _cont_shuangbei;
	public UEContainer cont_shuangbei
	{
		get{
			if(_cont_shuangbei == null){
				_cont_shuangbei = m_uiTrans.FindUEComponent<UEContainer>("container/sign/shuangbei");
			}
			return _cont_shuangbei;
		}
	}
	private UEImage _img_yiyongyou;
	public UEImage img_yiyongyou
	{
		get{
			if(_img_yiyongyou == null){
				_img_yiyongyou = m_uiTrans.FindUEComponent<UEImage>("container/sign/yiyongyou");
			}
			return _img_yiyongyou;
		}
	}
	private UETMPText _txt_text_1;
	public UETMPText txt_text_1
	{
		get{
			if(_txt_text_1 == null){
				// Same child name as txt_text but under yiyongyou, so using the wrong property
				// would write into a different badge.
				_txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("container/sign/yiyongyou/text");
			}
			return _txt_text_1;
		}
	}
	private UEContainer _cont_kejihuo;
	public UEContainer cont_kejihuo
	{
		get{
			if(_cont_kejihuo == null){
				_cont_kejihuo = m_uiTrans.FindUEComponent<UEContainer>("container/sign/kejihuo");
			}
			return _cont_kejihuo;
		}
	}
	private UETMPText _txt_text_2;
	public UETMPText txt_text_2
	{
		get{
			if(_txt_text_2 == null){
				// Third text node of that name, this one under kejihuo.
				_txt_text_2 = m_uiTrans.FindUEComponent<UETMPText>("container/sign/kejihuo/text");
			}
			return _txt_text_2;
		}
	}

	/// <summary>
	/// On null it logs and returns without touching m_objUI or m_uiTrans, so later property reads
	/// use whatever root was stored before, or none at all.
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
	/// The root is stored before OnCreate runs, so overrides of OnCreate can safely read
	/// properties.
	/// </summary>
	public virtual bool Create( GameObject objUI )
	{
		SetObjUI( objUI );
		return OnCreate();
	}
	
	/// <summary>
	/// Base hook does no setup and reports success; override it to add initialisation.
	/// </summary>
	protected virtual bool OnCreate()
	{
		return true;
	}
}
}
