/*
 * Binds a C# wrapper to one list-item prefab and exposes its texts, the icon_biaoqian_shengli
 * image, the rankChange group and a horizontal buddy scroll view as lazily cached properties.
 * Create stores the prefab's transform through SetObjUI and then calls OnCreate. In this class
 * OnCreate registers nothing and returns true, so Create only binds the object. Every getter
 * depends on m_uiTrans being set first.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia {
public class UE_challengeRecorditem_base : IMsgPipe
{
    public GameObject m_objUI;
    /// <summary>
    /// Only SetObjUI sets this field. It stays null until then, and every getter below dereferences
    /// it.
    /// </summary>
    protected Transform m_uiTrans;

    private UETMPText _txt_18hoursago;
    public UETMPText txt_18hoursago
    {
        get
        {
            if(_txt_18hoursago == null) {
                // The child name is the literal string '18 hours ago', spaces included. The lookup
                // matches only if the prefab node keeps that exact name.
                _txt_18hoursago = m_uiTrans.FindUEComponent<UETMPText>("18 hours ago");
            }
            return _txt_18hoursago;
        }
    }

    private UETMPText _txt_gongfang_h34;
    public UETMPText txt_gongfang_h34
    {
        get
        {
            if(_txt_gongfang_h34 == null) {
                _txt_gongfang_h34 = m_uiTrans.FindUEComponent<UETMPText>("gongfang_h34");
            }
            return _txt_gongfang_h34;
        }
    }

    private UETMPText _txt_zhanliizhi_h38;
    public UETMPText txt_zhanliizhi_h38
    {
        get
        {
            if(_txt_zhanliizhi_h38 == null) {
                // The path and the property both keep the spelling zhanliizhi, with a doubled i.
                // The prefab node must match it exactly.
                _txt_zhanliizhi_h38 = m_uiTrans.FindUEComponent<UETMPText>("zhanliizhi_h38");
            }
            return _txt_zhanliizhi_h38;
        }
    }

    private UETMPText _txt_dengji_h34;
    public UETMPText txt_dengji_h34
    {
        get
        {
            if(_txt_dengji_h34 == null) {
                _txt_dengji_h34 = m_uiTrans.FindUEComponent<UETMPText>("dengji_h34");
            }
            return _txt_dengji_h34;
        }
    }

    private UETMPText _txt_name_h34;
    public UETMPText txt_name_h34
    {
        get
        {
            if(_txt_name_h34 == null) {
                _txt_name_h34 = m_uiTrans.FindUEComponent<UETMPText>("name_h34");
            }
            return _txt_name_h34;
        }
    }

    private UEScrollView_horizontal _cont_ShowBuddyScrollView;
    public UEScrollView_horizontal cont_ShowBuddyScrollView
    {
        get
        {
            if(_cont_ShowBuddyScrollView == null) {
                // Transform.Find returns null for a missing child, and GetComponent is then called
                // on null. So ShowBuddyScrollView must be a direct child of the root.
                _cont_ShowBuddyScrollView = m_uiTrans.Find("ShowBuddyScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_ShowBuddyScrollView;
        }
    }

    private UEImage _img_icon_biaoqian_shengli;
    public UEImage img_icon_biaoqian_shengli
    {
        get
        {
            if(_img_icon_biaoqian_shengli == null) {
                _img_icon_biaoqian_shengli = m_uiTrans.FindUEComponent<UEImage>("icon_biaoqian_shengli");
            }
            return _img_icon_biaoqian_shengli;
        }
    }

    private UEImage _img_rankUp;
    public UEImage img_rankUp
    {
        get
        {
            if(_img_rankUp == null) {
                // rankUp and rankDown are siblings under rankChange, and each number text is
                // nested inside its own image. Deactivating an image's GameObject therefore also
                // hides its number.
                _img_rankUp = m_uiTrans.FindUEComponent<UEImage>("rankChange/rankUp");
            }
            return _img_rankUp;
        }
    }

    private UEImage _img_rankDown;
    public UEImage img_rankDown
    {
        get
        {
            if(_img_rankDown == null) {
                _img_rankDown = m_uiTrans.FindUEComponent<UEImage>("rankChange/rankDown");
            }
            return _img_rankDown;
        }
    }

    private UETMPText _txt_rankUpNum;
    public UETMPText txt_rankUpNum
    {
        get
        {
            if(_txt_rankUpNum == null) {
                _txt_rankUpNum = m_uiTrans.FindUEComponent<UETMPText>("rankChange/rankUp/rankUpNum");
            }
            return _txt_rankUpNum;
        }
    }

    private UETMPText _txt_rankDownNum;
    public UETMPText txt_rankDownNum
    {
        get
        {
            if(_txt_rankDownNum == null) {
                _txt_rankDownNum = m_uiTrans.FindUEComponent<UETMPText>("rankChange/rankDown/rankDownNum");
            }
            return _txt_rankDownNum;
        }
    }

    public virtual void SetObjUI(GameObject objUI)
    {
        // A null argument is only logged. The earlier m_objUI and m_uiTrans stay in place, and
        // Create still calls OnCreate.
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

    /// <summary>
    /// 用作短暂的中间过渡， 一个UI c#层对应一个Prefab
    /// 对应到我们之前， objUI为uiUtil.open(objUI), objUI在场景上，这样可以直接管理我们的ui
    public virtual bool Create(GameObject objUI)
    {
        SetObjUI(objUI);
        return OnCreate();
    }

    /// <summary>
    /// Registers nothing and always returns true. A derived override can bind handlers here, and
    /// Create returns whatever that override returns.
    /// </summary>
    protected virtual bool OnCreate()
    {
        return true;
    }
}

}
