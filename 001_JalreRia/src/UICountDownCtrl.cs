/*
 * Listens for the countdown and start-battle messages, records each one as a pending flag and
 * forwards it to the UICountDown viewer if one exists. The viewer reads and clears the flags, so a
 * message sent before the viewer has loaded is kept and shown later.
 */
namespace JalreRia
{
using UnityEngine;
using Global;

class UICountDownCtrl : UGUIController
{
    /// <summary>
    /// Pending countdown request; UICountDown clears it when it plays the countdown.
    /// </summary>
    bool m_bNeedShow = false;
    bool m_bNeedShowStart = false;


    public override void InitCtrl()
    {
        Messenger.AddListener(DgMsgID.BeginCountDown, OnBeginCountDown);
        Messenger.AddListener(DgMsgID.BeginStartBattle, OnBeginStartBattle);
    }

    /// <summary>
    /// Removes the same two listeners that InitCtrl added.
    /// </summary>
    public override void Finalized()
    {
        Messenger.RemoveListener(DgMsgID.BeginCountDown, OnBeginCountDown);
        Messenger.RemoveListener(DgMsgID.BeginStartBattle, OnBeginStartBattle);
    }

    /// <summary>
    /// The flag is set before the viewer is called, so the viewer's own check sees the request.
    /// </summary>
    private void OnBeginCountDown()
    {
        SetNeedShow(true);
        if (viewer != null)
        {
            (viewer as UICountDown).BeginCountDown();
        }
    }

    private void OnBeginStartBattle()
    {
        SetNeedShowStart(true);
        if (viewer != null)
        {
            (viewer as UICountDown).BeginStartBattle();
        }
    }

    public bool NeedShow()
    {
        return m_bNeedShow;
    }
    public void SetNeedShow(bool bNeedShow)
    {
        m_bNeedShow = bNeedShow;
    }

    public bool NeedShowStart()
    {
        return m_bNeedShowStart;
    }
    public void SetNeedShowStart(bool bNeedShow)
    {
        m_bNeedShowStart = bNeedShow;
    }
}
}
