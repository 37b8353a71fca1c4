/*
 * Binds a C# wrapper to one instantiated list-item prefab and exposes the prefab's child widgets
 * through lazily cached properties. Create passes the GameObject to SetObjUI, which stores its
 * transform, and then calls OnCreate, which wires the tiaozhan button to On_ClickBtn_tiaozhan.
 * Every getter resolves its child relative to m_uiTrans, so SetObjUI must have succeeded before
 * any widget is read.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia {
public class UE_ChallengeItem_base : IMsgPipe
{
    public GameObject m_objUI;
    /// <summary>
    /// Root of every child lookup below. Only SetObjUI assigns it, from m_objUI's transform.
    /// </summary>
    protected Transform m_uiTrans;

    private UEText _txt_paiming_bai_num0_9;
    public UEText txt_paiming_bai_num0_9
    {
        get
        {
            // The lookup runs on first access and the result is cached. It runs again whenever the
            // field compares equal to null, which for a Unity object includes a destroyed
            // component.
            if(_txt_paiming_bai_num0_9 == null) {
                _txt_paiming_bai_num0_9 = m_uiTrans.FindUEComponent<UEText>("paiming_bai_num0_9");
            }
            return _txt_paiming_bai_num0_9;
        }
    }

    private UETMPText _txt_zhanlizhi_h38;
    public UETMPText txt_zhanlizhi_h38
    {
        get
        {
            if(_txt_zhanlizhi_h38 == null) {
                _txt_zhanlizhi_h38 = m_uiTrans.FindUEComponent<UETMPText>("zhanlizhi_h38");
            }
            return _txt_zhanlizhi_h38;
        }
    }

    private UETMPText _txt_zhanli_h34;
    public UETMPText txt_zhanli_h34
    {
        get
        {
            if(_txt_zhanli_h34 == null) {
                _txt_zhanli_h34 = m_uiTrans.FindUEComponent<UETMPText>("zhanli_h34");
            }
            return _txt_zhanli_h34;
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

    private UETMPButton _btn_tiaozhan;
    public UETMPButton btn_tiaozhan
    {
        get
        {
            if(_btn_tiaozhan == null) {
                _btn_tiaozhan = m_uiTrans.FindUEComponent<UETMPButton>("tiaozhan");
            }
            return _btn_tiaozhan;
        }
    }

    private UEScrollView_horizontal _cont_ShowBuddyScrollView;
    public UEScrollView_horizontal cont_ShowBuddyScrollView
    {
        get
        {
            if(_cont_ShowBuddyScrollView == null) {
                // Transform.Find returns null when no child matches, and the chained GetComponent
                // then throws. So a direct ShowBuddyScrollView child must exist before this getter
                // is read.
                _cont_ShowBuddyScrollView = m_uiTrans.Find("ShowBuddyScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_ShowBuddyScrollView;
        }
    }

    public virtual void SetObjUI(GameObject objUI)
    {
        // A null argument is only logged. m_objUI and m_uiTrans keep whatever they held before,
        // and Create still goes on to OnCreate.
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
        // Returns OnCreate's result, which in this class is always true.
        return OnCreate();
    }

    /// <summary>
    /// Per-instance flag, set by the first OnCreate and never cleared. It lets a later call know
    /// that the click handler was already registered once.
    /// </summary>
    private bool bCreate = false;
    protected virtual bool OnCreate()
    {
        if(bCreate) {//这里的重复主要是为了节省常驻ui效率
            btn_tiaozhan.RemoveClickAction(On_ClickBtn_tiaozhan);
        }
        bCreate = true;

    
        // The delegate targets a virtual method, so if a derived class overrides
        // On_ClickBtn_tiaozhan, that override is what runs on click.
        btn_tiaozhan.AddClickAction(On_ClickBtn_tiaozhan);
        return true;
    }

    /// <summary>
    /// Empty in this class. It receives the clicked button's GameObject.
    /// </summary>
    public virtual void On_ClickBtn_tiaozhan(GameObject btnGo)
    {

    }
}

}
