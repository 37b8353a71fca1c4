/*
 * Wraps one reward entry's UI object and finds its child widgets on demand. Each property searches
 * a fixed path under the stored root transform on first read and keeps the result. Create has to
 * run first, because it stores the root through SetObjUI before calling OnCreate, which here just
 * returns true.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class Taskinfo_Reward_Item : IMsgPipe
{
    public GameObject m_objUI = null;
    protected Transform m_uiTrans;

	UEContainer _cont_ugui_common_item;
	public UEContainer cont_ugui_common_item
	{
		get
		{
			// The cache test is a null check, so a path that finds nothing is searched again on
			// every read.
			if (_cont_ugui_common_item == null)
			{
				_cont_ugui_common_item = UnityExtensions.FindComponent<UEContainer>(m_uiTrans,"rewardicon/viewport/content/ugui_common_item");
			}
			return _cont_ugui_common_item;
		}
	}
	UEContainer _container;
	public UEContainer container
	{
		get
		{
			if (_container == null)
			{
				_container = UnityExtensions.FindComponent<UEContainer>(m_uiTrans,"container");
			}
			return _container;
		}
	}

    UEImage _img_itemicon;
	public UEImage img_itemicon
	{
		get
		{
			if (_img_itemicon == null)
			{
				_img_itemicon = UnityExtensions.FindComponent<UEImage>(m_uiTrans,"container/img_itemicon");
			}
			return _img_itemicon;
		}
	}
	UEText _txt_itemnumber;
	public UEText txt_itemnumber
	{
		get
		{
			if (_txt_itemnumber == null)
			{
				_txt_itemnumber = UnityExtensions.FindComponent<UEText>(m_uiTrans,"container/txt_itemnumber");
			}
			return _txt_itemnumber;
		}
	}
	

	public virtual void SetObjUI(GameObject objUI)
    {
        if (null != objUI)
        {
            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        else
        {
            // A null argument leaves m_objUI and m_uiTrans as they were, and Create still goes on
            // to call OnCreate.
            UnityEngine.Debug.LogError("SetObjUI objUI == null");
        }
	}

	public virtual bool Create(GameObject objUI)
    {
        SetObjUI(objUI);
        return OnCreate();
    }

	protected virtual bool OnCreate()
	{
		return true;
	}
	
}
}
