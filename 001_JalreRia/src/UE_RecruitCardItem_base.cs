/*
 * Gives a recruit card item lazy, cached access to the UI parts under one root object, and a
 * one-time hookup of its single button. SetObjUI must run first, because every accessor resolves
 * its path relative to m_uiTrans. Each accessor looks up its component on first read and returns
 * the stored reference after that. Create binds the root, registers the click handler once, then
 * calls the OnCreate hook that subclasses override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia {
	public class UE_RecruitCardItem_base:IMsgPipe
	{
		
		 /// <summary>
		 /// Root object of the card; it is set only through SetObjUI when the argument is non-null.
		 /// </summary>
		 public GameObject m_objUI;
		
		 /// <summary>
		 /// Base transform for every path lookup below; it stays null until SetObjUI gets a
		 /// non-null object, so an accessor read before that cannot resolve its path.
		 /// </summary>
		 protected Transform m_uiTrans = null;
		 
		 /// <summary>
		 /// Backing fields for the accessors; each is filled on first read and is not cleared when
		 /// SetObjUI binds a new root.
		 /// </summary>
		 private UEContainer _cont_node;
		 private UEContainer _cont_zhengka;
		 private UEImage _img_zhengka01_di;
		 private Transform _img_Effect1;
		 private UEImage _img_drawing_chest;
		 private UEContainer _cont_part;
		 private Transform _img_Effect3;
		 private UEImage _img_common_daojukuang3;
		 private UEImage _img_wj_nezha_size80;
		 private UEImage _img_suipian;
		 private UETMPText _txt_shuliang_h40;
		 private UETMPText _txt_name;
		 private UEContainer _cont_suipian_1;
		 private UEImage _img_common_daojukuang7;
		 private UEImage _img_icon;
		 private UEImage _img_suipian_2;
		 private UETMPText _txt_shuliang;
		 private UEImage _img_new;
		 private UETMPButton _btn_btn;
		 public UEContainer cont_node{
		 	get{
				if(_cont_node == null)
				{
				    _cont_node = m_uiTrans.FindUEComponent<UEContainer>("node");
				}
		 		return _cont_node;
		 	}
		 }
		 public UEContainer cont_zhengka{
		 	get{
				if(_cont_zhengka == null)
				{
				    _cont_zhengka = m_uiTrans.FindUEComponent<UEContainer>("node/zhengka");
				}
		 		return _cont_zhengka;
		 	}
		 }
		 public UEImage img_zhengka01_di{
		 	get{
				if(_img_zhengka01_di == null)
				{
				    _img_zhengka01_di = m_uiTrans.FindUEComponent<UEImage>("node/zhengka/zhengka01_di");
				}
		 		return _img_zhengka01_di;
		 	}
		 }
		 /// <summary>
		 /// Returned as a bare Transform found with Find, not as a UE component, so callers can
		 /// toggle or move the effect node as a whole.
		 /// </summary>
		 public Transform img_Effect1{
		 	get{
				if(_img_Effect1 == null)
				{
				    _img_Effect1 = m_uiTrans.Find("node/zhengka/eff_ugui_chouka_01");
				}
		 		return _img_Effect1;
		 	}
		 }
		 public UEImage img_drawing_chest{
		 	get{
				if(_img_drawing_chest == null)
				{
				    _img_drawing_chest = m_uiTrans.FindUEComponent<UEImage>("node/zhengka/jiaose_size150/drawing_chest");
				}
		 		return _img_drawing_chest;
		 	}
		 }
		 public UEContainer cont_part{
		 	get{
				if(_cont_part == null)
				{
				    _cont_part = m_uiTrans.FindUEComponent<UEContainer>("node/zhengka/part");
				}
		 		return _cont_part;
		 	}
		 }
		 public Transform img_Effect3{
		 	get{
				if(_img_Effect3 == null)
				{
				    _img_Effect3 = m_uiTrans.Find("node/zhengka/eff_ugui_chouka_03");
				}
		 		return _img_Effect3;
		 	}
		 }
		 public UEImage img_common_daojukuang3{
		 	get{
				if(_img_common_daojukuang3 == null)
				{
				    _img_common_daojukuang3 = m_uiTrans.FindUEComponent<UEImage>("node/zhengka/part/common_daojukuang3");
				}
		 		return _img_common_daojukuang3;
		 	}
		 }
		 public UEImage img_wj_nezha_size80{
		 	get{
				if(_img_wj_nezha_size80 == null)
				{
				    _img_wj_nezha_size80 = m_uiTrans.FindUEComponent<UEImage>("node/zhengka/part/wj_nezha_size80");
				}
		 		return _img_wj_nezha_size80;
		 	}
		 }
		 /// <summary>
		 /// Two images share the leaf name "suipian": this one sits under node/zhengka/part, and
		 /// img_suipian_2 sits under node/suipian.
		 /// </summary>
		 public UEImage img_suipian{
		 	get{
				if(_img_suipian == null)
				{
				    _img_suipian = m_uiTrans.FindUEComponent<UEImage>("node/zhengka/part/suipian");
				}
		 		return _img_suipian;
		 	}
		 }
		 public UETMPText txt_shuliang_h40{
		 	get{
				if(_txt_shuliang_h40 == null)
				{
				    _txt_shuliang_h40 = m_uiTrans.FindUEComponent<UETMPText>("node/zhengka/part/shuliang_h40");
				}
		 		return _txt_shuliang_h40;
		 	}
		 }
		 public UETMPText txt_name{
		 	get{
				if(_txt_name == null)
				{
				    _txt_name = m_uiTrans.FindUEComponent<UETMPText>("node/zhengka/name");
				}
		 		return _txt_name;
		 	}
		 }
		 /// <summary>
		 /// Parent of a second layout (icon, frame, fragment image, count) beside the zhengka
		 /// layout; both hang under "node".
		 /// </summary>
		 public UEContainer cont_suipian_1{
		 	get{
				if(_cont_suipian_1 == null)
				{
				    _cont_suipian_1 = m_uiTrans.FindUEComponent<UEContainer>("node/suipian");
				}
		 		return _cont_suipian_1;
		 	}
		 }
		 public UEImage img_common_daojukuang7{
		 	get{
				if(_img_common_daojukuang7 == null)
				{
				    _img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEImage>("node/suipian/common_daojukuang7");
				}
		 		return _img_common_daojukuang7;
		 	}
		 }
		 public UEImage img_icon{
		 	get{
				if(_img_icon == null)
				{
				    _img_icon = m_uiTrans.FindUEComponent<UEImage>("node/suipian/icon");
				}
		 		return _img_icon;
		 	}
		 }
		 public UEImage img_suipian_2{
		 	get{
				if(_img_suipian_2 == null)
				{
				    _img_suipian_2 = m_uiTrans.FindUEComponent<UEImage>("node/suipian/suipian");
				}
		 		return _img_suipian_2;
		 	}
		 }
		 public UETMPText txt_shuliang{
		 	get{
				if(_txt_shuliang == null)
				{
				    _txt_shuliang = m_uiTrans.FindUEComponent<UETMPText>("node/suipian/shuliang");
				}
		 		return _txt_shuliang;
		 	}
		 }
		 public UEImage img_new{
		 	get{
				if(_img_new == null)
				{
				    _img_new = m_uiTrans.FindUEComponent<UEImage>("node/zhengka/img_new");
				}
		 		return _img_new;
		 	}
		 }
		 public UETMPButton btn_btn{
		 	get{
				if(_btn_btn == null)
				{
				    _btn_btn = m_uiTrans.FindUEComponent<UETMPButton>("node/btn");
				}
		 		return _btn_btn;
		 	}
		 }
		 /// <summary>
		 /// A null argument only logs an error and leaves the previous root and transform in place.
		 /// </summary>
		 public virtual void SetObjUI(GameObject objUI)
		 {
		 	if(objUI != null)
		 	{
		 		m_objUI = objUI;			
		 		m_uiTrans = m_objUI.transform;
           }
		 	else
		 	{
		 		Debug.LogError("SetObjUI objUI == null");
          }
		 }
		 
		
		 /// <summary>
		 /// Guards the click registration so that calling Create again does not add On_ClickBtn_btn
		 /// to the button a second time.
		 /// </summary>
		 private bool bCreate=false;
		 /// <summary>
		 /// The result is whatever OnCreate returns; the base hook returns true. A root passed on a
		 /// later call is bound, but the handler stays on the button resolved the first time.
		 /// </summary>
		 public virtual bool Create(GameObject objUI)
		 {
		 	SetObjUI(objUI);
		 	if(!bCreate)
		 	{
		 		btn_btn.AddClickAction(On_ClickBtn_btn);
          }
		 	bCreate = true;
		 	return OnCreate();
		 }
		 protected virtual bool OnCreate()
		 {
		 	return true;
		 }
		 
		 
		 
		 /// <summary>
		 /// Empty hook that receives the button's click; subclasses override it to react.
		 /// </summary>
		 public virtual void On_ClickBtn_btn(GameObject btnGo){
		 }
	}
}
