/*
 * Binds a reward-claim screen built on UGUIBase, where each property finds one widget by its path
 * under safetyarea on first read and caches it. OnCreate wires the back button and the BTN_lingqu
 * button to two virtual click handlers. Both handlers are empty here, so a subclass supplies their
 * behaviour.
 */
using System.CodeDom;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_Activity_GetReward : UGUIBase
    {
    private UEGUI.UETMPButton _btn_back;
    private UEGUI.UETMPButton _btn_BTN_lingqu;
    private UEGUI.UEImage _img_icon_huodong01;
    private UEGUI.UEScrollView _scv_daojuScrollView;
    private UEGUI.UETMPText _txt_tishi01_h40_t1;
    public UEGUI.UETMPButton btn_back
    {
       get
       {
           // As in the other getters, only a null cache starts the path search, so a missing node
           // is searched for again on each read.
           if (_btn_back == null)
           {
               _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
           }
           return _btn_back;
       } 
    }
    public UEGUI.UETMPButton btn_BTN_lingqu
    {
       get
       {
           if (_btn_BTN_lingqu == null)
           {
               _btn_BTN_lingqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_lingqu");
           }
           return _btn_BTN_lingqu;
       } 
    }
    public UEGUI.UEImage img_icon_huodong01
    {
       get
       {
           if (_img_icon_huodong01 == null)
           {
               _img_icon_huodong01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/neirong/icon_huodong01");
           }
           return _img_icon_huodong01;
       } 
    }
    public UEGUI.UEScrollView scv_daojuScrollView
    {
       get
       {
           if (_scv_daojuScrollView == null)
           {
               _scv_daojuScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/neirong/daoju.ScrollView");
           }
           return _scv_daojuScrollView;
       } 
    }
    public UEGUI.UETMPText txt_tishi01_h40_t1
    {
       get
       {
           if (_txt_tishi01_h40_t1 == null)
           {
               _txt_tishi01_h40_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/neirong/tishi01_h40_t1");
           }
           return _txt_tishi01_h40_t1;
       } 
    }

    protected override bool OnCreate()
    {
        // The base result is ignored, and this override always returns true once both click
        // actions are attached.
        base.OnCreate();
        // Reading the button properties here does their first lookup, so m_uiTrans must already be
        // set when OnCreate runs.
        btn_back.AddClickAction(On_ClickBtn_back);
        btn_BTN_lingqu.AddClickAction(On_ClickBtn_BTN_lingqu);

        return true;
    }

    #region Event

        /// <summary>
        /// Empty here, so the buttons do nothing unless a subclass overrides these handlers.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_BTN_lingqu(GameObject btnGo)
        {
        }
    #endregion

    }
    
}
