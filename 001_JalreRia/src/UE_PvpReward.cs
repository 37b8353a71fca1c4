/*
 * Binds a UI GameObject and looks up its child widgets by name under the root transform, caching
 * each one on first access. SetObjUI has to run before any widget property is read, because every
 * lookup searches from m_uiTrans. Create binds the root, hooks the button's click to
 * btn_GetReward_Event only on its first call, and then runs the OnCreate hook. Subclasses react to
 * clicks by overriding btn_GetReward_Event and OnCreate, both of which do nothing here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
public class UE_PvpReward : IMsgPipe
{
    public UnityEngine.GameObject m_objUI;
    /// <summary>
    /// Root that every widget lookup searches from; it stays null until SetObjUI gets a non-null
    /// object.
    /// </summary>
    protected Transform m_uiTrans;
    #region 组件:slider (UESlider)
    private UESlider _sli_Slider;
    public UESlider sli_Slider
    {
        get
        {
            // The lookup runs only while the cached field is null, so a widget that is found is
            // searched for once, and one that is not found is searched for again on each read.
            if(_sli_Slider == null)
            {
                _sli_Slider = m_uiTrans.FindUEComponent<UESlider>("Slider");
            }
            return _sli_Slider;
        }
    }
    #endregion
    #region 组件:btn_GetReward (UETMPButton)
    private UETMPButton _btn_GetReward;
    public UETMPButton btn_GetReward
    {
        get
        {
            if(_btn_GetReward == null)
            {
                // The property name and the child name it searches for differ, so renaming the
                // child in the prefab breaks this lookup.
                _btn_GetReward = m_uiTrans.FindUEComponent<UETMPButton>("daojuicon");
            }
            return _btn_GetReward;
        }
    }
    #endregion
    #region 组件:txt_gou (UEContainer)
    private UEContainer _txt_gou;
    public UEContainer txt_gou
    {
        get
        {
            if(_txt_gou == null)
            {
                _txt_gou = m_uiTrans.FindUEComponent<UEContainer>("yilingqu");
            }
            return _txt_gou;
        }
    }
    #endregion
    #region 组件:txt_suo (UEImage)
    private UEImage _txt_suo;
    public UEImage txt_suo
    {
        get
        {
            if(_txt_suo == null)
            {
                _txt_suo = m_uiTrans.FindUEComponent<UEImage>("suo");
            }
            return _txt_suo;
        }
    }
    #endregion
    #region 组件:txt_Effect (UEContainer)
    private UEContainer _txt_Effect;
    public UEContainer txt_Effect
    {
        get
        {
            if (_txt_Effect == null)
            {
                _txt_Effect = m_uiTrans.FindUEComponent<UEContainer>("rewardTip");
            }
            return _txt_Effect;
        }
    }
    #endregion
    #region 组件:txt_duanwei_h30 (UETMPText)
    private UETMPText _txt_duanwei_h30;
    public UETMPText txt_duanwei_h30
    {
        get
        {
            if(_txt_duanwei_h30 == null)
            {
                _txt_duanwei_h30 = m_uiTrans.FindUEComponent<UETMPText>("duanwei_h30");
            }
            return _txt_duanwei_h30;
        }
    }
    #endregion

    public virtual void SetObjUI(GameObject objUI)
    {
        // On null input the previous root and transform are kept and only an error is logged.
        if (objUI != null)
        {
            m_objUI = objUI;
            m_uiTrans = this.m_objUI.transform;
        }
        else
        {
            Debug.LogError("SetObjUI objUI == null");
        }
    }

    /// <summary>
    /// Guards the click registration so repeated Create calls do not add the handler a second time.
    /// </summary>
    bool bCreate = false;
    public virtual bool Create(UnityEngine.GameObject objUI)
    {
        SetObjUI(objUI);

        if (!bCreate)
        {
            bCreate = true;
            // Reading btn_GetReward here triggers its lookup under the root that SetObjUI just
            // set.
            btn_GetReward.AddClickAction(btn_GetReward_Event);

        }
        // Unlike the click registration, OnCreate runs on every Create call.
        return this.OnCreate();
    }
    public void ClearEvent()
    {
        // bCreate is not reset here, so a later Create call will not register the handler again.
        btn_GetReward.RemoveClickAction(btn_GetReward_Event);
    }
    protected virtual bool OnCreate()
    {

        return true;
    }
    /// <summary>
    /// Receives the clicked GameObject.
    /// </summary>
    public virtual void btn_GetReward_Event(GameObject go) { }
}
}
