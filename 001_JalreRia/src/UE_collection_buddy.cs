/*
 * Wraps a UI GameObject that contains a loop scroll view and its content container, the chakan and
 * paixv buttons, texts under shouji, a hongdian container, and a dropdown with two Label texts.
 * Each property finds its component by a path relative to the stored transform on first read and
 * caches it. Create stores the object through SetObjUI and then runs OnCreate, which binds both
 * buttons to their click handlers. Both handlers are empty here, so clicks do nothing unless a
 * subclass overrides them.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using JalreRia;
using ProtoBuf;


namespace JalreRia
{
	public class UE_collection_buddy : IMsgPipe
	{
	    public GameObject m_objUI;
	    protected Transform m_uiTrans;

	    UELoopScrollView _lscv_BuddyScrollView;
	    public UELoopScrollView lscv_BuddyScrollView
		{
		    get
		    {
				if (_lscv_BuddyScrollView == null)
				{
					_lscv_BuddyScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("BuddyScrollView");
				}
				return _lscv_BuddyScrollView;
			}
		}

	    UEContainer _cont_BuddyContent;
	    public UEContainer cont_BuddyContent
		{
		    get
		    {
				if (_cont_BuddyContent == null)
				{
					// The content container is reached through the scroll view's own Viewport
					// child, so it depends on the same BuddyScrollView node that
					// lscv_BuddyScrollView uses.
					_cont_BuddyContent = m_uiTrans.FindUEComponent<UEContainer>("BuddyScrollView/Viewport/BuddyContent");
				}
				return _cont_BuddyContent;
			}
		}

	    UETMPButton _btn_chakan;
	    public UETMPButton btn_chakan
		{
		    get
		    {
				if (_btn_chakan == null)
				{
					_btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("shouji/chakan");
				}
				return _btn_chakan;
			}
		}

	    UEContainer _cont_hongdian;
	    public UEContainer cont_hongdian
		{
		    get
		    {
				if (_cont_hongdian == null)
				{
					// This is nested under the chakan button, so it is found only where that
					// button sits under shouji.
					_cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("shouji/chakan/hongdian");
				}
				return _cont_hongdian;
			}
		}

	    UETMPText _txt_title_h34_t2;
	    public UETMPText txt_title_h34_t2
		{
		    get
		    {
				if (_txt_title_h34_t2 == null)
				{
					_txt_title_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("shouji/title_h34_t2");
				}
				return _txt_title_h34_t2;
			}
		}

	    UETMPText _txt_shuliang_h38_t2;
	    public UETMPText txt_shuliang_h38_t2
		{
		    get
		    {
				if (_txt_shuliang_h38_t2 == null)
				{
					_txt_shuliang_h38_t2 = m_uiTrans.FindUEComponent<UETMPText>("shouji/shuliang_h38_t2");
				}
				return _txt_shuliang_h38_t2;
			}
		}

	    UETMPDropdown _drop_Dropdown;
	    public UETMPDropdown drop_Dropdown
		{
		    get
		    {
				if (_drop_Dropdown == null)
				{
					_drop_Dropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("Dropdown");
				}
				return _drop_Dropdown;
			}
		}

	    UETMPText _txt_Label;
	    public UETMPText txt_Label
		{
		    get
		    {
				if (_txt_Label == null)
				{
					_txt_Label = m_uiTrans.FindUEComponent<UETMPText>("Dropdown/Label");
				}
				return _txt_Label;
			}
		}

	    UETMPText _txt_Label_1;
	    public UETMPText txt_Label_1
		{
		    get
		    {
				if (_txt_Label_1 == null)
				{
					// Both Label properties look for a child named Label, and the _1 suffix keeps
					// their fields apart. This one is the Label under
					// Dropdown/ScrollView/Viewport/Content/DropdownItem, not the dropdown's direct
					// child.
					_txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("Dropdown/ScrollView/Viewport/Content/DropdownItem/Label");
				}
				return _txt_Label_1;
			}
		}

	    UETMPButton _btn_paixv;
	    public UETMPButton btn_paixv
		{
		    get
		    {
				if (_btn_paixv == null)
				{
					_btn_paixv = m_uiTrans.FindUEComponent<UETMPButton>("paixv");
				}
				return _btn_paixv;
			}
		}
	    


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

	    public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
		    // Each AddClickAction call reads its button property, which triggers that button's
		    // first lookup under m_uiTrans.
		    btn_chakan.AddClickAction(On_ClickBtn_chakan);
		    btn_paixv.AddClickAction(On_ClickBtn_paixv);
		    
		    return true;
		}
		public virtual void On_ClickBtn_chakan(GameObject btnGo)
		{
			
		}
		public virtual void On_ClickBtn_paixv(GameObject btnGo)
		{
			
		}
	}
}
