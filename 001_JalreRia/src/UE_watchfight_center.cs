/*
 * Binds the watch-fight screen's UI hierarchy to typed UE components. Each public property finds
 * its component by a fixed slash path under m_uiTrans the first time it is read, then caches it in
 * a private field. Create stores the root object and its transform through SetObjUI, then calls
 * OnCreate, which wires the three tab toggle buttons to virtual click handlers. Those handlers are
 * empty here, so anything that happens on a tab click comes from subclasses that override them.
 * Every lookup is relative to m_uiTrans, so no property should be read before SetObjUI has
 * accepted a root.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

using UEGUI;
using JalreRia;

namespace JalreRia
{
public class UE_watchfight_center : IMsgPipe
{
	/// <summary>
	/// Root object given to SetObjUI; the path lookups go through m_uiTrans, not through this
	/// field.
	/// </summary>
	public UnityEngine.GameObject m_objUI;
	/// <summary>
	/// Base transform for every path lookup below; it stays null until SetObjUI receives a non-null
	/// object.
	/// </summary>
	protected Transform m_uiTrans;
	
	/// <summary>
	/// Cache for the property below. Like every cache here, it is filled on first read and never
	/// cleared, so after SetObjUI is called with another root it still returns the component found
	/// under the earlier one.
	/// </summary>
	UEContainer _cont_watchfight_tabview;
	public UEContainer cont_watchfight_tabview
	{
		get
		{
			// The search runs again on each read while the cache is null, so if a path yields
			// null, every later read repeats the search.
			if(_cont_watchfight_tabview == null)
				_cont_watchfight_tabview = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watchfight_tabview");
			return _cont_watchfight_tabview;
		}
	}

	UEButtonGroup _btnGroup_tabarea;
	public UEButtonGroup btnGroup_tabarea
	{
		get
		{
			if(_btnGroup_tabarea == null)
				_btnGroup_tabarea = UnityExtensions.FindUEComponent<UEButtonGroup>(m_uiTrans, @"watchfight_tabview/tabarea");
			return _btnGroup_tabarea;
		}
	}

	UEButton _btn_tabarea_toggle_all;
	public UEButton btn_tabarea_toggle_all
	{
		get
		{
			if(_btn_tabarea_toggle_all == null)
				_btn_tabarea_toggle_all = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, @"watchfight_tabview/tabarea/tabarea_toggle_all");
			return _btn_tabarea_toggle_all;
		}
	}

	/// <summary>
	/// The three checkmark images share the leaf name checkmark and differ only by their parent
	/// toggle: this one is under the all toggle, _1 under 1v1 and _2 under 2v2.
	/// </summary>
	UEImage _img_checkmark;
	public UEImage img_checkmark
	{
		get
		{
			if(_img_checkmark == null)
				_img_checkmark = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"watchfight_tabview/tabarea/tabarea_toggle_all/checkmark");
			return _img_checkmark;
		}
	}

	UEButton _btn_tabarea_toggle_1v1;
	public UEButton btn_tabarea_toggle_1v1
	{
		get
		{
			if(_btn_tabarea_toggle_1v1 == null)
				_btn_tabarea_toggle_1v1 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, @"watchfight_tabview/tabarea/tabarea_toggle_1v1");
			return _btn_tabarea_toggle_1v1;
		}
	}

	UEImage _img_checkmark_1;
	public UEImage img_checkmark_1
	{
		get
		{
			if(_img_checkmark_1 == null)
				_img_checkmark_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"watchfight_tabview/tabarea/tabarea_toggle_1v1/checkmark");
			return _img_checkmark_1;
		}
	}

	UEButton _btn_tabarea_toggle_2v2;
	public UEButton btn_tabarea_toggle_2v2
	{
		get
		{
			if(_btn_tabarea_toggle_2v2 == null)
				_btn_tabarea_toggle_2v2 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, @"watchfight_tabview/tabarea/tabarea_toggle_2v2");
			return _btn_tabarea_toggle_2v2;
		}
	}

	UEImage _img_checkmark_2;
	public UEImage img_checkmark_2
	{
		get
		{
			if(_img_checkmark_2 == null)
				_img_checkmark_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"watchfight_tabview/tabarea/tabarea_toggle_2v2/checkmark");
			return _img_checkmark_2;
		}
	}

	UEContainer _containerGroup;
	public UEContainer containerGroup
	{
		get
		{
			if(_containerGroup == null)
				_containerGroup = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watchfight_tabview/containerGroup");
			return _containerGroup;
		}
	}

	UEContainer _cont_watchfightarea;
	public UEContainer cont_watchfightarea
	{
		get
		{
			if(_cont_watchfightarea == null)
				_cont_watchfightarea = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea");
			return _cont_watchfightarea;
		}
	}

	UEImage _img_bg_teaming;
	public UEImage img_bg_teaming
	{
		get
		{
			if(_img_bg_teaming == null)
				_img_bg_teaming = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/bg_teaming");
			return _img_bg_teaming;
		}
	}

	UEContainer _cont_hinttext;
	public UEContainer cont_hinttext
	{
		get
		{
			if(_cont_hinttext == null)
				_cont_hinttext = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/hinttext");
			return _cont_hinttext;
		}
	}

	UEText _txt_hint_teaming;
	public UEText txt_hint_teaming
	{
		get
		{
			if(_txt_hint_teaming == null)
				_txt_hint_teaming = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/hinttext/hint_teaming");
			return _txt_hint_teaming;
		}
	}

	UEText _txt_hint_fighting;
	public UEText txt_hint_fighting
	{
		get
		{
			if(_txt_hint_fighting == null)
				_txt_hint_fighting = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/hinttext/hint_fighting");
			return _txt_hint_fighting;
		}
	}

	UELoopScrollView _lscv_watchfight_listarea;
	public UELoopScrollView lscv_watchfight_listarea
	{
		get
		{
			if(_lscv_watchfight_listarea == null)
				_lscv_watchfight_listarea = UnityExtensions.FindUEComponent<UELoopScrollView>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/watchfight_listarea");
			return _lscv_watchfight_listarea;
		}
	}

	/// <summary>
	/// Inner content node of the loop scroll view, reached through its view child; the team-info
	/// container below is looked up beneath it.
	/// </summary>
	UEContainer _content;
	public UEContainer content
	{
		get
		{
			if(_content == null)
				_content = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/watchfight_listarea/view/content");
			return _content;
		}
	}

	UEContainer _cont_watchfight_teaminfo;
	public UEContainer cont_watchfight_teaminfo
	{
		get
		{
			if(_cont_watchfight_teaminfo == null)
				_cont_watchfight_teaminfo = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watchfight_tabview/containerGroup/watchfightarea/watchfight_listarea/view/content/watchfight_teaminfo");
			return _cont_watchfight_teaminfo;
		}
	}


	
	/// <summary>
	/// A null argument only logs an error, and m_objUI and m_uiTrans keep their previous values, so
	/// on a fresh instance the base transform stays null.
	/// </summary>
	public virtual  void SetObjUI(GameObject objUI)
	{
		if(objUI!=null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
			return;
		}
		Debug.LogError("SetObjUI objUI == null");
	}

	/// <summary>
	/// Calls OnCreate and returns its result, even when SetObjUI has just rejected a null object.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	/// <summary>
	/// Reading the three button properties here triggers their first lookups, so this must run
	/// after SetObjUI. An override can register more handlers and call the base method to keep
	/// these three.
	/// </summary>
	protected virtual bool OnCreate()
	{
		btn_tabarea_toggle_all.AddClickAction(On_btn_tabarea_toggle_all);
		btn_tabarea_toggle_1v1.AddClickAction(On_btn_tabarea_toggle_1v1);
		btn_tabarea_toggle_2v2.AddClickAction(On_btn_tabarea_toggle_2v2);
		// Always true in this class; an override can return false, and Create passes that result
		// back to its caller.
		return true;
	}
	
	/// <summary>
	/// Does nothing unless a subclass overrides it; the same holds for the 1v1 and 2v2 handlers.
	/// </summary>
	public	virtual void On_btn_tabarea_toggle_all(GameObject obj)
	{
	}
	public	virtual void On_btn_tabarea_toggle_1v1(GameObject obj)
	{
	}
	public	virtual void On_btn_tabarea_toggle_2v2(GameObject obj)
	{
	}
}
}
