/*
 * Wraps a UI object with a title text and a dropdown, finding each child component by path on
 * first access and caching it. Create stores the object, registers the dropdown callback once,
 * then calls the OnCreate hook that subclasses override.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia{public class UE_ugui_Setting_huamianItem_base : IMsgPipe
{
	public GameObject m_objUI;
	protected Transform m_uiTrans;

	private UETMPText _txt_title_h34;
	public UETMPDropdown _dp_Dropdown;
	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			Debug.LogError("SetObjUI objUI == null");
		}
	}

	public UETMPText txt_title_h34
	{
		get
		{
			// Depends on SetObjUI having set m_uiTrans first.
			if (_txt_title_h34 == null)
			{
				_txt_title_h34 = m_uiTrans.FindUEComponent<UETMPText>("common_list/title_h34");
			}
			return _txt_title_h34;
		}
	}

	public UETMPDropdown dp_Dropdown
	{
		get
		{
			if (_dp_Dropdown == null)
			{
				_dp_Dropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("Dropdown");
			}
			return _dp_Dropdown;
		}
	}

	bool bCreate = false;
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		// Stops repeated Create calls from registering On_dp_Dropdown twice.
		if(!bCreate)
		{
            dp_Dropdown.AddValueChangedAction(On_dp_Dropdown);
            bCreate = true;
        }
        return OnCreate();
	}
	protected virtual bool OnCreate()
	{
		return true;
	}
	public virtual void Hide()
	{
	}
	public virtual void OnDestroy()
	{
	}
    /// <summary>
    /// Receives the newly selected dropdown index.
    /// </summary>
    public virtual void On_dp_Dropdown(int level)
    {
    }
}}
