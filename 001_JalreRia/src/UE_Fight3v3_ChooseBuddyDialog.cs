/*
 * Wraps a UGUIBase dialog holding the guanbi and queren buttons and two scroll views under
 * safetyarea/center. OnCreate calls the base first and then binds each button to its empty virtual
 * handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia {
public class UE_Fight3v3_ChooseBuddyDialog : UGUIBase
{
    private UETMPButton _btn_guanbi;
    public UETMPButton btn_guanbi
    {
        get
        {
            if(_btn_guanbi == null) {
                _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
            }
            return _btn_guanbi;
        }
    }

    private UETMPButton _btn_queren;
    public UETMPButton btn_queren
    {
        get
        {
            if(_btn_queren == null) {
                _btn_queren = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/queren");
            }
            return _btn_queren;
        }
    }

    private UEScrollView _scv_xuanzhejiaoseScrollView;
    public UEScrollView scv_xuanzhejiaoseScrollView
    {
        get
        {
            if(_scv_xuanzhejiaoseScrollView == null) {
                // This view is found through FindUEComponent. The horizontal view below uses
                // Transform.Find plus GetComponent instead, so it needs the
                // buddySelectedScrollView child to exist, because Find returns null otherwise.
                _scv_xuanzhejiaoseScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/xuanzhejiaose.ScrollView");
            }
            return _scv_xuanzhejiaoseScrollView;
        }
    }

    private UEScrollView_horizontal _cont_buddySelectedScrollView;
    public UEScrollView_horizontal cont_buddySelectedScrollView
    {
        get
        {
            if(_cont_buddySelectedScrollView == null) {
                _cont_buddySelectedScrollView = m_uiTrans.Find("safetyarea/center/buddySelectedScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_buddySelectedScrollView;
        }
    }

    protected override bool OnCreate()
    {
        // As in the other dialogs, base.OnCreate runs before the buttons are bound, and its result
        // is ignored.
        base.OnCreate();
    
        btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
        btn_queren.AddClickAction(On_ClickBtn_queren);
        return true;
    }

    /// <summary>
    /// Empty virtual handlers for the two buttons. The click delegates dispatch to any derived
    /// override.
    /// </summary>
    public virtual void On_ClickBtn_guanbi(GameObject btnGo)
    {

    }

    public virtual void On_ClickBtn_queren(GameObject btnGo)
    {

    }
}

}
