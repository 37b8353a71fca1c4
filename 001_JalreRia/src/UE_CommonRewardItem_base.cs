/*
 * Wraps one instance of a reward-item prefab: it keeps the root GameObject and its transform, and
 * each widget property finds its child under that transform on first read and then caches it.
 * SetObjUI, normally through Create, has to run before any widget property is read, since every
 * lookup searches under m_uiTrans. OnCreate hooks the frame button's click to an overridable
 * handler, and the bCreate flag lets a second Create unhook that handler before adding it again.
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
public class UE_CommonRewardItem_base : IMsgPipe//RewardItem
{
	public GameObject m_objUI;		//整个UI
	protected Transform m_uiTrans;	//ui的transform组件

//以下写控件的 get方法
    UETMPButton _img_common_daojukuang7;
    UEImage _img_itemIcon;
    UEImage _img_suipian;
    UETMPText _txt_shuliang_h30;
    UEImage _img_huo;
    UEImage _img_tedingdaoju_light;
    /// <summary>
    /// Becomes true after the first OnCreate, so later calls know a click handler is already
    /// attached.
    /// </summary>
    bool bCreate = false;

    public UETMPButton img_common_daojukuang7
    {
        get
        {
            // A lookup that finds nothing leaves the field null, so the search is tried again on
            // the next read.
            if (_img_common_daojukuang7 == null)
            {
                _img_common_daojukuang7 = m_uiTrans.FindUEComponent<UETMPButton>("common_daojukuang7");
            }
            return _img_common_daojukuang7;
        }
    }
    public UEImage img_itemIcon
    {
        get
        {
            if (_img_itemIcon == null)
            {
                _img_itemIcon = m_uiTrans.FindUEComponent<UEImage>("itemIcon");
            }
            return _img_itemIcon;
        }
    }
    public UEImage img_suipian
    {
        get
        {
            if (_img_suipian == null)
            {
                _img_suipian = m_uiTrans.FindUEComponent<UEImage>("suipian");
            }
            return _img_suipian;
        }
    }
    public UETMPText txt_shuliang_h30
    {
        get
        {
            if (_txt_shuliang_h30 == null)
            {
                _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h30");
            }
            return _txt_shuliang_h30;
        }
    }
    public UEImage img_huo
    {
        get
        {
            if (_img_huo == null)
            {
                _img_huo = m_uiTrans.FindUEComponent<UEImage>("huo");
            }
            return _img_huo;
        }
    }
    public UEImage img_tedingdaoju_light
    {
        get
        {
            if (_img_tedingdaoju_light == null)
            {
                _img_tedingdaoju_light = m_uiTrans.FindUEComponent<UEImage>("tedingdaoju_light");
            }
            return _img_tedingdaoju_light;
        }
    }
//以上写控件的 get方法


	//设置 ObjUI (有时viewLayer的时间较慢)
	public virtual void SetObjUI(GameObject objUI)
	{
		// On a null argument only an error is logged; the previous root and transform stay as they
		// were.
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
        // Removing before adding means repeated Create calls on the same item do not stack click
        // handlers.
        if (bCreate)
        {
            img_common_daojukuang7.RemoveClickAction(On_ClickBtn_btn);
        }
        bCreate = true;
		img_common_daojukuang7.AddClickAction(On_ClickBtn_btn);
		return true;
	}

	//以下事件可以覆盖
	public virtual void On_ClickBtn_btn(GameObject btnGo){}



}

} // namespace JalreRia
