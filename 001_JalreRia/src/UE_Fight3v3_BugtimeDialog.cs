/*
 * Wraps a UGUIBase dialog whose title text, shuoming_h34 text and two buttons, queding and quxiao,
 * sit under safetyarea/center/tishitankuang. Each widget is found lazily from m_uiTrans, which
 * this class reads but never sets. OnCreate runs the base setup and then binds each button to its
 * own empty virtual handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia {
public class UE_Fight3v3_BugtimeDialog : UGUIBase
{
    private UEContainer _cont_safetyarea;
    public UEContainer cont_safetyarea
    {
        get
        {
            // Looked up once and cached. A null or destroyed result makes the next access search
            // again.
            if(_cont_safetyarea == null) {
                _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
            }
            return _cont_safetyarea;
        }
    }

    private UEContainer _cont_center;
    public UEContainer cont_center
    {
        get
        {
            if(_cont_center == null) {
                _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
            }
            return _cont_center;
        }
    }

    private UETMPText _txt_title;
    public UETMPText txt_title
    {
        get
        {
            if(_txt_title == null) {
                _txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/title");
            }
            return _txt_title;
        }
    }

    private UETMPText _txt_shuoming_h34;
    public UETMPText txt_shuoming_h34
    {
        get
        {
            if(_txt_shuoming_h34 == null) {
                _txt_shuoming_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/shuoming_h34");
            }
            return _txt_shuoming_h34;
        }
    }

    private UETMPButton _btn_queding;
    public UETMPButton btn_queding
    {
        get
        {
            if(_btn_queding == null) {
                _btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/queding");
            }
            return _btn_queding;
        }
    }

    private UETMPButton _btn_quxiao;
    public UETMPButton btn_quxiao
    {
        get
        {
            if(_btn_quxiao == null) {
                _btn_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/quxiao");
            }
            return _btn_quxiao;
        }
    }

    protected override bool OnCreate()
    {
        // The base class runs first. Its return value is discarded, and this override returns true
        // regardless.
        base.OnCreate();
    
        // No removal step comes before these registrations, so every further call to OnCreate
        // registers both handlers again.
        btn_queding.AddClickAction(On_ClickBtn_queding);
        btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
        return true;
    }

    /// <summary>
    /// Both handlers are empty virtual methods. Because the registered delegates bind virtually, a
    /// derived class's overrides receive the clicks.
    /// </summary>
    public virtual void On_ClickBtn_queding(GameObject btnGo)
    {

    }

    public virtual void On_ClickBtn_quxiao(GameObject btnGo)
    {

    }
}

}
