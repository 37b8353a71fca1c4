/*
 * Binds a UI object hierarchy to typed accessors for a panel made of a few top-level images and
 * four repeated widget groups found under "jineng/rolejineng01" to "jineng/rolejineng04". Each
 * group has images, text fields and two buttons. Create must run first: it stores the root object
 * and its transform through SetObjUI, then OnCreate attaches a click handler to each of the eight
 * buttons. Every accessor looks up its component by a path relative to that stored transform on
 * first read and keeps it in a private field, so later reads skip the search. The click handlers
 * are empty virtual methods, so any click behavior comes from a subclass that overrides them.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;
namespace JalreRia
{
#region model proxy declaration
#endregion
#region client data declaration
#endregion

/// <summary>
/// Field and property suffixes run one behind the group folders: names with no suffix bind to
/// rolejineng01, "_1" to rolejineng02, "_2" to rolejineng03 and "_3" to rolejineng04. For example,
/// txt_num_2 reads "jineng/rolejineng03/num".
/// </summary>
public class UE_RoleSkillView : IMsgPipe
{
    /// <summary>
    /// Root object of the view. It is set only by SetObjUI and only when the argument is non-null,
    /// so a null argument keeps whatever root was there before.
    /// </summary>
    public GameObject m_objUI;
    /// <summary>
    /// Starting point for every path lookup below. It must be set through SetObjUI or Create before
    /// any accessor is read, because each accessor searches from it.
    /// </summary>
    protected Transform m_uiTrans;

    /// <summary>
    /// Backing caches for the accessors. A null value means the component has not been found yet.
    /// If a lookup returns null, the field stays null and the next read searches again instead of
    /// caching the miss.
    /// </summary>
    private UEImage _img_YXPanel01;
    private UEImage _img_YUN;
    private UEImage _img_zhuangshiLine;
    private UEImage _img_jineng_panle;
    private UEButton _btn_jineng01;
    private UETMPText _txt_Text;
    private UETMPText _txt_dengji;
    private UETMPText _txt_jineng_name;
    private UEImage _img_shuliang;
    private UETMPText _txt_num;
    private UEImage _img_tongqian;
    private UEButton _btn_jineng;
    private UEImage _img_icon;
    private UEImage _img_jineng_panle_1;
    private UEButton _btn_jineng01_1;
    private UETMPText _txt_Text_1;
    private UETMPText _txt_dengji_1;
    private UETMPText _txt_jineng_name_1;
    private UEImage _img_shuliang_1;
    private UETMPText _txt_num_1;
    private UEImage _img_tongqian_1;
    private UEButton _btn_jineng_1;
    private UEImage _img_icon_1;
    private UEImage _img_jineng_panle_2;
    private UEButton _btn_jineng01_2;
    private UETMPText _txt_Text_2;
    private UETMPText _txt_dengji_2;
    private UETMPText _txt_jineng_name_2;
    private UEImage _img_shuliang_2;
    private UETMPText _txt_num_2;
    private UEImage _img_tongqian_2;
    private UEButton _btn_jineng_2;
    private UEImage _img_icon_2;
    private UEImage _img_jineng_panle_3;
    private UEButton _btn_jineng01_3;
    private UETMPText _txt_Text_3;
    private UETMPText _txt_dengji_3;
    private UETMPText _txt_jineng_name_3;
    private UEImage _img_shuliang_3;
    private UETMPText _txt_num_3;
    private UEImage _img_tongqian_3;
    private UEButton _btn_jineng_3;
    /// <summary>
    /// Each accessor follows the same steps: check the cache, search once by path, store the
    /// result, return it. Renaming or moving an object in the hierarchy breaks only the accessor
    /// whose path string names it.
    /// </summary>
    private UEImage _img_icon_3;    public UEImage img_YXPanel01
    {
        get
        {
            // The lookup runs only while the cache is empty, so the path search normally happens
            // once per component.
            if (null == _img_YXPanel01)
            {
                // This path and the next two name objects directly under the root, not inside the
                // "jineng" group folders.
                _img_YXPanel01 = m_uiTrans.FindUEComponent<UEImage>("YXPanel01");
            }
            return _img_YXPanel01;
        }
    }
    public UEImage img_YUN
    {
        get
        {
            if (null == _img_YUN)
            {
                _img_YUN = m_uiTrans.FindUEComponent<UEImage>("YUN");
            }
            return _img_YUN;
        }
    }
    public UEImage img_zhuangshiLine
    {
        get
        {
            if (null == _img_zhuangshiLine)
            {
                _img_zhuangshiLine = m_uiTrans.FindUEComponent<UEImage>("zhuangshiLine");
            }
            return _img_zhuangshiLine;
        }
    }
    public UEImage img_jineng_panle
    {
        get
        {
            if (null == _img_jineng_panle)
            {
                // The first group starts here. Every path from here to img_icon is under
                // "jineng/rolejineng01".
                _img_jineng_panle = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng01/jineng_panle");
            }
            return _img_jineng_panle;
        }
    }
    public UEButton btn_jineng01
    {
        get
        {
            if (null == _btn_jineng01)
            {
                // This button and btn_jineng are the two click targets of group one. OnCreate
                // wires both.
                _btn_jineng01 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng01/jineng01");
            }
            return _btn_jineng01;
        }
    }
    public UETMPText txt_Text
    {
        get
        {
            if (null == _txt_Text)
            {
                // The Text object sits under the jineng01 button, not beside it, so its path
                // includes the button's name as a parent step.
                _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng01/jineng01/Text");
            }
            return _txt_Text;
        }
    }
    public UETMPText txt_dengji
    {
        get
        {
            if (null == _txt_dengji)
            {
                _txt_dengji = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng01/dengji");
            }
            return _txt_dengji;
        }
    }
    public UETMPText txt_jineng_name
    {
        get
        {
            if (null == _txt_jineng_name)
            {
                _txt_jineng_name = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng01/jineng_name");
            }
            return _txt_jineng_name;
        }
    }
    public UEImage img_shuliang
    {
        get
        {
            if (null == _img_shuliang)
            {
                _img_shuliang = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng01/shuliang");
            }
            return _img_shuliang;
        }
    }
    public UETMPText txt_num
    {
        get
        {
            if (null == _txt_num)
            {
                _txt_num = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng01/num");
            }
            return _txt_num;
        }
    }
    public UEImage img_tongqian
    {
        get
        {
            if (null == _img_tongqian)
            {
                _img_tongqian = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng01/tongqian");
            }
            return _img_tongqian;
        }
    }
    public UEButton btn_jineng
    {
        get
        {
            if (null == _btn_jineng)
            {
                // A second button in the same group, a sibling of jineng01. It is wired to a
                // separate handler.
                _btn_jineng = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng01/jineng");
            }
            return _btn_jineng;
        }
    }
    public UEImage img_icon
    {
        get
        {
            if (null == _img_icon)
            {
                _img_icon = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng01/icon");
            }
            return _img_icon;
        }
    }
    public UEImage img_jineng_panle_1
    {
        get
        {
            if (null == _img_jineng_panle_1)
            {
                // Group two starts here with suffix "_1", and its paths use "rolejineng02". The
                // child names match group one exactly, so only the folder segment differs.
                _img_jineng_panle_1 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng02/jineng_panle");
            }
            return _img_jineng_panle_1;
        }
    }
    public UEButton btn_jineng01_1
    {
        get
        {
            if (null == _btn_jineng01_1)
            {
                _btn_jineng01_1 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng02/jineng01");
            }
            return _btn_jineng01_1;
        }
    }
    public UETMPText txt_Text_1
    {
        get
        {
            if (null == _txt_Text_1)
            {
                // Same nesting as txt_Text: the label is found under the group's jineng01 button.
                _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng02/jineng01/Text");
            }
            return _txt_Text_1;
        }
    }
    public UETMPText txt_dengji_1
    {
        get
        {
            if (null == _txt_dengji_1)
            {
                _txt_dengji_1 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng02/dengji");
            }
            return _txt_dengji_1;
        }
    }
    public UETMPText txt_jineng_name_1
    {
        get
        {
            if (null == _txt_jineng_name_1)
            {
                _txt_jineng_name_1 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng02/jineng_name");
            }
            return _txt_jineng_name_1;
        }
    }
    public UEImage img_shuliang_1
    {
        get
        {
            if (null == _img_shuliang_1)
            {
                _img_shuliang_1 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng02/shuliang");
            }
            return _img_shuliang_1;
        }
    }
    public UETMPText txt_num_1
    {
        get
        {
            if (null == _txt_num_1)
            {
                _txt_num_1 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng02/num");
            }
            return _txt_num_1;
        }
    }
    public UEImage img_tongqian_1
    {
        get
        {
            if (null == _img_tongqian_1)
            {
                _img_tongqian_1 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng02/tongqian");
            }
            return _img_tongqian_1;
        }
    }
    public UEButton btn_jineng_1
    {
        get
        {
            if (null == _btn_jineng_1)
            {
                // The second clickable button of group two, wired in OnCreate to
                // On_ClickBtn_jineng_1.
                _btn_jineng_1 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng02/jineng");
            }
            return _btn_jineng_1;
        }
    }
    public UEImage img_icon_1
    {
        get
        {
            if (null == _img_icon_1)
            {
                _img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng02/icon");
            }
            return _img_icon_1;
        }
    }
    public UEImage img_jineng_panle_2
    {
        get
        {
            if (null == _img_jineng_panle_2)
            {
                // Group three starts here with suffix "_2", and its paths use "rolejineng03".
                _img_jineng_panle_2 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng03/jineng_panle");
            }
            return _img_jineng_panle_2;
        }
    }
    public UEButton btn_jineng01_2
    {
        get
        {
            if (null == _btn_jineng01_2)
            {
                _btn_jineng01_2 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng03/jineng01");
            }
            return _btn_jineng01_2;
        }
    }
    public UETMPText txt_Text_2
    {
        get
        {
            if (null == _txt_Text_2)
            {
                // Label under group three's jineng01 button, so the path includes that button as a
                // parent.
                _txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng03/jineng01/Text");
            }
            return _txt_Text_2;
        }
    }
    public UETMPText txt_dengji_2
    {
        get
        {
            if (null == _txt_dengji_2)
            {
                _txt_dengji_2 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng03/dengji");
            }
            return _txt_dengji_2;
        }
    }
    public UETMPText txt_jineng_name_2
    {
        get
        {
            if (null == _txt_jineng_name_2)
            {
                _txt_jineng_name_2 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng03/jineng_name");
            }
            return _txt_jineng_name_2;
        }
    }
    public UEImage img_shuliang_2
    {
        get
        {
            if (null == _img_shuliang_2)
            {
                _img_shuliang_2 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng03/shuliang");
            }
            return _img_shuliang_2;
        }
    }
    public UETMPText txt_num_2
    {
        get
        {
            if (null == _txt_num_2)
            {
                _txt_num_2 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng03/num");
            }
            return _txt_num_2;
        }
    }
    public UEImage img_tongqian_2
    {
        get
        {
            if (null == _img_tongqian_2)
            {
                _img_tongqian_2 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng03/tongqian");
            }
            return _img_tongqian_2;
        }
    }
    public UEButton btn_jineng_2
    {
        get
        {
            if (null == _btn_jineng_2)
            {
                // The second clickable button of group three, wired to On_ClickBtn_jineng_2.
                _btn_jineng_2 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng03/jineng");
            }
            return _btn_jineng_2;
        }
    }
    public UEImage img_icon_2
    {
        get
        {
            if (null == _img_icon_2)
            {
                _img_icon_2 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng03/icon");
            }
            return _img_icon_2;
        }
    }
    public UEImage img_jineng_panle_3
    {
        get
        {
            if (null == _img_jineng_panle_3)
            {
                // Group four starts here with suffix "_3", and its paths use "rolejineng04". It is
                // the last group this view resolves.
                _img_jineng_panle_3 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng04/jineng_panle");
            }
            return _img_jineng_panle_3;
        }
    }
    public UEButton btn_jineng01_3
    {
        get
        {
            if (null == _btn_jineng01_3)
            {
                _btn_jineng01_3 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng04/jineng01");
            }
            return _btn_jineng01_3;
        }
    }
    public UETMPText txt_Text_3
    {
        get
        {
            if (null == _txt_Text_3)
            {
                // Label under group four's jineng01 button, nested the same way as in the other
                // groups.
                _txt_Text_3 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng04/jineng01/Text");
            }
            return _txt_Text_3;
        }
    }
    public UETMPText txt_dengji_3
    {
        get
        {
            if (null == _txt_dengji_3)
            {
                _txt_dengji_3 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng04/dengji");
            }
            return _txt_dengji_3;
        }
    }
    public UETMPText txt_jineng_name_3
    {
        get
        {
            if (null == _txt_jineng_name_3)
            {
                _txt_jineng_name_3 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng04/jineng_name");
            }
            return _txt_jineng_name_3;
        }
    }
    public UEImage img_shuliang_3
    {
        get
        {
            if (null == _img_shuliang_3)
            {
                _img_shuliang_3 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng04/shuliang");
            }
            return _img_shuliang_3;
        }
    }
    public UETMPText txt_num_3
    {
        get
        {
            if (null == _txt_num_3)
            {
                _txt_num_3 = m_uiTrans.FindUEComponent<UETMPText>("jineng/rolejineng04/num");
            }
            return _txt_num_3;
        }
    }
    public UEImage img_tongqian_3
    {
        get
        {
            if (null == _img_tongqian_3)
            {
                _img_tongqian_3 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng04/tongqian");
            }
            return _img_tongqian_3;
        }
    }
    public UEButton btn_jineng_3
    {
        get
        {
            if (null == _btn_jineng_3)
            {
                // The last of the eight buttons that OnCreate registers, wired to
                // On_ClickBtn_jineng_3.
                _btn_jineng_3 = m_uiTrans.FindUEComponent<UEButton>("jineng/rolejineng04/jineng");
            }
            return _btn_jineng_3;
        }
    }
    public UEImage img_icon_3
    {
        get
        {
            if (null == _img_icon_3)
            {
                // This is the final accessor. Its component is not read in OnCreate, so its first
                // search happens only when outside code reads it.
                _img_icon_3 = m_uiTrans.FindUEComponent<UEImage>("jineng/rolejineng04/icon");
            }
            return _img_icon_3;
        }
    }

    /// <summary>
    /// Only replaces the root; it does not clear the cached component fields. If it is called again
    /// with a different object, any accessor already read keeps returning the component from the
    /// earlier hierarchy.
    /// </summary>
    public virtual void SetObjUI(GameObject objUI)
    {
        if (null != objUI)
        {
            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        else
        {
            // On null, the method logs an error and returns without changing m_objUI or m_uiTrans.
            Debug.LogError("SetObjUI objUI == null");
        }
    }
    /// <summary>
    /// Entry point for setting up the view: it stores the root, then runs OnCreate. OnCreate runs
    /// even when objUI was null, so its button lookups then search from whatever transform was
    /// stored before, or from none.
    /// </summary>
    public virtual bool Create(GameObject objUI)
    {
        SetObjUI(objUI);
        // Returns OnCreate's result. The base OnCreate always returns true, so a false result can
        // only come from an override.
        return OnCreate();
    }
    /// <summary>
    /// Reading each button accessor here triggers its first path search. Any button missing from
    /// the hierarchy is therefore met at creation time, not at first click. An override that still
    /// needs the buttons wired has to call this base version.
    /// </summary>
    protected virtual bool OnCreate()
    {
        // Registration goes group by group, first the jineng01 button, then the jineng button, for
        // rolejineng01 through rolejineng04.
        btn_jineng01.AddClickAction(On_ClickBtn_jineng01);
        btn_jineng.AddClickAction(On_ClickBtn_jineng);
        btn_jineng01_1.AddClickAction(On_ClickBtn_jineng01_1);
        btn_jineng_1.AddClickAction(On_ClickBtn_jineng_1);
        btn_jineng01_2.AddClickAction(On_ClickBtn_jineng01_2);
        btn_jineng_2.AddClickAction(On_ClickBtn_jineng_2);
        btn_jineng01_3.AddClickAction(On_ClickBtn_jineng01_3);
        btn_jineng_3.AddClickAction(On_ClickBtn_jineng_3);
        // Always true in this base version; the eight registrations above do not change the
        // result.
        return true;
    }
    /// <summary>
    /// Handler for group one's jineng01 button. The base body is empty, so a click does nothing
    /// unless a subclass overrides this.
    /// </summary>
    public virtual void On_ClickBtn_jineng01(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group one's jineng button. It is empty here like the others.
    /// </summary>
    public virtual void On_ClickBtn_jineng(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group two's jineng01 button (rolejineng02). The empty base body leaves behavior
    /// to overrides.
    /// </summary>
    public virtual void On_ClickBtn_jineng01_1(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group two's jineng button. Its suffix "_1" maps to rolejineng02.
    /// </summary>
    public virtual void On_ClickBtn_jineng_1(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group three's jineng01 button (rolejineng03).
    /// </summary>
    public virtual void On_ClickBtn_jineng01_2(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group three's jineng button. Its suffix "_2" maps to rolejineng03.
    /// </summary>
    public virtual void On_ClickBtn_jineng_2(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group four's jineng01 button (rolejineng04).
    /// </summary>
    public virtual void On_ClickBtn_jineng01_3(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler for group four's jineng button, the last one OnCreate registers. It does nothing
    /// unless overridden.
    /// </summary>
    public virtual void On_ClickBtn_jineng_3(GameObject btnGo)
    {
    }
}
}
