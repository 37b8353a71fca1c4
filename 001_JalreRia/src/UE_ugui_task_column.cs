/*
 * Wraps a UI object's transform, lazily finding three containers under the safety area by child
 * path and letting callers play a named entry on the root's controller.
 */
using GFramework;
using UnityEngine;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
public class UE_ugui_task_column : UGUIBase
{
	private UEGUI.UEContainer _cont_center;
	private UEGUI.UEContainer _cont_rewardParent;
	private UEGUI.UEContainer _cont_item;

	public UEGUI.UEContainer cont_center 
	{ 
		get
		{
			// A failed lookup leaves the field null, so the search repeats on every access until
			// the child is found.
			if (_cont_center == null)
			{
				_cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
			}
			return _cont_center;
		} 
	}

	public UEGUI.UEContainer cont_rewardParent 
	{ 
		get
		{
			if (_cont_rewardParent == null)
			{
				_cont_rewardParent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/rewardParent");
			}
			return _cont_rewardParent;
		} 
	}

	public UEGUI.UEContainer cont_item 
	{ 
		get
		{
			if (_cont_item == null)
			{
				_cont_item = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/item");
			}
			return _cont_item;
		} 
	}

	protected override bool OnCreate()
	{
		base.OnCreate();
		// Creation reports success whatever the base call returned.
		return true;
	}

	public void CallController(string ctrlName)
	{
		var ueController = GetController();
		// A view without a controller ignores the call instead of throwing.
		if (null == ueController) return;
		ueController.Play(ctrlName);
	}
	protected UEGUI.UEController GetController()
	{
		UEGUI.UEController controller = null;
		// The ref stays null unless HasComponent assigns it.
		m_uiTrans.gameObject.HasComponent(ref controller);
		return controller;
	}
}
}
