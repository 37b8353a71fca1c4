/*
 * Wraps a hero-choice item prefab whose widgets are exposed as properties that are found under the
 * root transform on first read and then cached, most of them through paths under
 * common_daojukuang3. SetObjUI must supply the root before any property is read; Create does this
 * and then calls OnCreate. OnCreate ties the slider's value changes and the frame button's clicks
 * to virtual handlers that do nothing here, so behavior comes from subclasses that override them.
 */
namespace JalreRia 
{
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;
using UEGUI;

[System.Serializable]
public class UE_chooseHeroItem_base : IMsgPipe//chooseHeroItem
{
	public GameObject m_objUI;		//整个UI
	protected Transform m_uiTrans;	//ui的transform组件

//以下写控件的 get方法
    UEScrollView_horizontal _cont_StarScrollView;
    UETMPButton _img_common_daojukuang3;
    UEImage _img_wj_longma;
    UEImage _img_huo;
    UEImage _img_jiaose_zhezhao;
    UEContainer _cont_zhuangtai;
    UESlider _slider_xueliang_jindutiao_big;
    public UEScrollView_horizontal cont_StarScrollView
    {
        get
        {
            if (_cont_StarScrollView == null)
            {
                // Unlike the other properties, this uses Transform.Find with a three-level path
                // and then GetComponent; Find returns null when any segment is missing, and
                // calling GetComponent on that null throws instead of leaving the field null.
                _cont_StarScrollView = m_uiTrans.Find("common_daojukuang3/xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_StarScrollView;
        }
    }
    public UETMPButton img_common_daojukuang3
    {
        get
        {
            if (_img_common_daojukuang3 == null)
            {
                _img_common_daojukuang3 = m_uiTrans.FindUEComponent<UETMPButton>("common_daojukuang3");
            }
            return _img_common_daojukuang3;
        }
    }
    public UEImage img_wj_longma
    {
        get
        {
            if (_img_wj_longma == null)
            {
                // Paths are relative to the root, so if the prefab hierarchy is renamed or nested
                // differently these strings must change with it.
                _img_wj_longma = m_uiTrans.FindUEComponent<UEImage>("common_daojukuang3/wj_longma");
            }
            return _img_wj_longma;
        }
    }
    public UEImage img_huo
    {
        get
        {
            if (_img_huo == null)
            {
                _img_huo = m_uiTrans.FindUEComponent<UEImage>("common_daojukuang3/huo");
            }
            return _img_huo;
        }
    }
    public UEImage img_jiaose_zhezhao
    {
        get
        {
            if (_img_jiaose_zhezhao == null)
            {
                _img_jiaose_zhezhao = m_uiTrans.FindUEComponent<UEImage>("jiaose_zhezhao");
            }
            return _img_jiaose_zhezhao;
        }
    }
    public UEContainer cont_zhuangtai
    {
        get
        {
            if (_cont_zhuangtai == null)
            {
                _cont_zhuangtai = m_uiTrans.FindUEComponent<UEContainer>("common_daojukuang3/zhuangtai");
            }
            return _cont_zhuangtai;
        }
    }
    public UESlider slider_xueliang_jindutiao_big
    {
        get
        {
            if (_slider_xueliang_jindutiao_big == null)
            {
                _slider_xueliang_jindutiao_big = m_uiTrans.FindUEComponent<UESlider>("xueliang_jindutiao_big");
            }
            return _slider_xueliang_jindutiao_big;
        }
    }
//以上写控件的 get方法


	//设置 ObjUI (有时viewLayer的时间较慢)
	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null) 
		{
			m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
		}
		else Debug.LogError("SetObjUI objUI == null");
	}
	
	//外界新创建时调用此方法
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	protected virtual bool OnCreate()	//创建时回调（用于添加控件事件）
	{
		// Both registrations read widget properties that need m_uiTrans, which Create sets by
		// calling SetObjUI first.
		slider_xueliang_jindutiao_big.AddValueChangedAction(On_slider_xueliang_jindutiao_big);
		img_common_daojukuang3.AddClickAction(On_ClickBtn_img_common_daojukuang3);
		return true;
	}

	//以下事件可以覆盖
	public virtual void On_slider_xueliang_jindutiao_big(float value){}
	/// <summary>
	/// Receives the clicked GameObject; the base version ignores it.
	/// </summary>
	public virtual void On_ClickBtn_img_common_daojukuang3(GameObject go){}



}

} // namespace JalreRia
