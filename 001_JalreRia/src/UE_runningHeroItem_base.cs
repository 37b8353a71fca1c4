/*
 * Wraps a hero row prefab in which every widget lives under the 'node' child: two horizontal
 * scroll views in separate sub-branches, two texts and two containers. Each property finds its
 * child on first read and caches it, so SetObjUI or Create has to supply the root first. OnCreate
 * attaches no handlers and just reports success, so subclasses that need events add them in an
 * override.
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
public class UE_runningHeroItem_base : IMsgPipe//runningHeroItem
{
	public GameObject m_objUI;		//整个UI
	protected Transform m_uiTrans;	//ui的transform组件

//以下写控件的 get方法
    UEContainer _cont_node;
    UEScrollView_horizontal _cont_jiangliScrollView;
    UEScrollView_horizontal _cont_wanmeiScrollView;
    UETMPText _txt_wu_h40;
    UETMPText _txt_cishu_h28;
    UEContainer _cont_indexTitle;
    UEContainer _cont_totalTatle;
    public UEContainer cont_node
    {
        get
        {
            if (_cont_node == null)
            {
                _cont_node = m_uiTrans.FindUEComponent<UEContainer>("node");
            }
            return _cont_node;
        }
    }
    public UEScrollView_horizontal cont_jiangliScrollView
    {
        get
        {
            if (_cont_jiangliScrollView == null)
            {
                // Transform.Find walks the '/'-separated path one name at a time, and the last
                // segment keeps its dot as part of the name. If any segment is missing, Find
                // returns null and GetComponent throws.
                _cont_jiangliScrollView = m_uiTrans.Find("node/passReward/jiangli.ScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_jiangliScrollView;
        }
    }
    public UEScrollView_horizontal cont_wanmeiScrollView
    {
        get
        {
            if (_cont_wanmeiScrollView == null)
            {
                // Same pattern as the scroll view above but under the wanmeijiangli branch, so the
                // two views are separate components with separate caches.
                _cont_wanmeiScrollView = m_uiTrans.Find("node/wanmeijiangli/wanmei.ScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_wanmeiScrollView;
        }
    }
    public UETMPText txt_wu_h40
    {
        get
        {
            if (_txt_wu_h40 == null)
            {
                _txt_wu_h40 = m_uiTrans.FindUEComponent<UETMPText>("node/wanmeijiangli/wu_h40");
            }
            return _txt_wu_h40;
        }
    }
    public UETMPText txt_cishu_h28
    {
        get
        {
            if (_txt_cishu_h28 == null)
            {
                // This text sits inside the container that cont_indexTitle returns, yet each
                // property does its own lookup from the root and keeps its own cache.
                _txt_cishu_h28 = m_uiTrans.FindUEComponent<UETMPText>("node/indexTitle/cishu_h28");
            }
            return _txt_cishu_h28;
        }
    }
    public UEContainer cont_indexTitle
    {
        get
        {
            if (_cont_indexTitle == null)
            {
                _cont_indexTitle = m_uiTrans.FindUEComponent<UEContainer>("node/indexTitle");
            }
            return _cont_indexTitle;
        }
    }
    public UEContainer cont_totalTatle
    {
        get
        {
            if (_cont_totalTatle == null)
            {
                _cont_totalTatle = m_uiTrans.FindUEComponent<UEContainer>("node/totalTatle");
            }
            return _cont_totalTatle;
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

	/// <summary>
	/// Nothing is looked up here, so Create returns true even when SetObjUI was given null.
	/// </summary>
	protected virtual bool OnCreate()	//创建时回调（用于添加控件事件）
	{
		return true;
	}



}

} // namespace JalreRia
