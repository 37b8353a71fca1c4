/*
 * Shows the pre-battle countdown and the start-of-battle effect once the panel's resource bundle
 * has loaded. Show requests arrive through flags on UICountDownCtrl. ResBundleFinished marks the
 * panel ready and replays any request that came in before it was ready. Each Begin method clears
 * its flag before playing, so a request plays once.
 */
namespace JalreRia
{
using UnityEngine;
using UEGUI;
using Global;

class UICountDown : UE_ugui_countdown
{
    /// <summary>
    /// Stays false until ResBundleFinished, which keeps the Begin methods from playing before the
    /// UI objects and controller exist.
    /// </summary>
    bool m_bLoadFinished = false;
    UICountDownCtrl m_ctrlCountDown;
    ParticleSystem eff_kaishizhandou;
    UETweenScale tween_txt_zhandoukaishi;
    protected override bool OnCreate()
    {
        return GetUIObject();
    }
    public bool GetUIObject()
    {
        if(m_objUI != null)
        {
            // When the scale tween on txt_countdown_1 finishes, it calls PlayStartBattle, which
            // chains the countdown into the start-battle display.
            txt_countdown_1.GetComponent<UETweenScale>().AddOnFinished(PlayStartBattle);

            eff_kaishizhandou = UIExtention.FindChildGO(cont_zhandoukaishi.gameObject, "eff_ui_fight/root", true).GetComponent<ParticleSystem>();
            // Paused here so that the effect plays only when PlayStartBattle calls Play.
            eff_kaishizhandou.Pause();

            GameObject img_wealth = UIExtention.FindChildGO(cont_zhandoukaishi.gameObject, "img_zhandoukaishi", true);
            tween_txt_zhandoukaishi = img_wealth.GetComponent<UETweenScale>();

            SetLanguageSprite(img_wealth.GetComponent<UEImage>(), "battle", "text_fight");
        }
        return true;
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// m_ctrlCountDown is set only here, so a Begin call before this point returns through the
    /// m_bLoadFinished check without touching it.
    /// </summary>
    protected override void ResBundleFinished()
    {
        m_bLoadFinished = true;
        if(m_ctrl != null)
        {
            m_ctrlCountDown = m_ctrl as UICountDownCtrl;
            this.BeginCountDown();
            this.BeginStartBattle();
        }
    }


    public void BeginCountDown()
    {
        if(m_bLoadFinished && m_ctrlCountDown.NeedShow())
        {
            m_ctrlCountDown.SetNeedShow(false);
            Show();
            PlayCountDown();
        }
    }

    public void BeginStartBattle()
    {
        if (m_bLoadFinished && m_ctrlCountDown.NeedShowStart())
        {
            m_ctrlCountDown.SetNeedShowStart(false);
            Show();
            PlayStartBattle();
        }
    }

    /// <summary>
    /// Restarts the tween on txt_countdown_3 so that a repeated countdown plays from the beginning.
    /// </summary>
    public void PlayCountDown()
    {
        cont_countdown.Visible(true, true);

        //重置播放
        this.txt_countdown_3.GetComponent<UETweenScale>().ResetPlay();
    }

    public void PlayStartBattle()
    {
        cont_zhandoukaishi.Visible(true, true);

        eff_kaishizhandou.Play();
        this.tween_txt_zhandoukaishi.ResetPlay();
    }
}
}
