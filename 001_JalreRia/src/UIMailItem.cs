/*
 * Drives one row of the mail list. The constructor finds child transforms under `youjian` and
 * routes the button click to a caller-supplied callback, which receives the row's current
 * `Mail_Info`. `Show` fills the title and two time labels relative to now, then sets the state to
 * `Readed` or `UnRead`. `ChangeMailState` hides both backgrounds and then shows at most one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Global;
using GameData;
using GameModel;
using TMPro;
using JalreRia;
using UEGUI;

namespace JalreRia
{
    public class UIMailItem
    {
        /// <summary>
        /// Assigned only in `Show`, so a click before `Show` passes null to the callback.
        /// </summary>
        public Mail_Info mail_info;

        public enum MailState
        {
            /// <summary>
            /// `UnRead` shows neither background, `Reading` shows the highlight and `Readed` shows
            /// the read background.
            /// </summary>
            UnRead = 0,
            Reading,
            Readed
        }
        #region 变量声明

        UEButton tranBtnMail;
        Transform transBgRead;
        Transform transBgHighLight;
        Transform transTitle;
        Transform transTime;
        Transform transExpireTime;
        public Transform tranRedPoint;

        Callback<Mail_Info> onChoseCallback;
        MailState curState;

        #endregion
        public UIMailItem(GameObject go, Callback<Mail_Info> callback)
        {
            onChoseCallback = callback;
            tranBtnMail = go.transform.FindUEComponent<UEButton>("youjian");
            tranBtnMail.AddClickAction(On_Click_Mail);
            transBgRead = go.transform.Find("youjian/youjian_yidu");
            transBgHighLight = go.transform.Find("youjian/youjian_highlight");
            transTitle = go.transform.Find("youjian/title_h34");
            transExpireTime = go.transform.Find("youjian/shixiao_time_h28");
            transTime = go.transform.Find("youjian/time_h28");
            tranRedPoint = go.transform.Find("youjian/hongdian");
        }

        public void Show(Mail_Info info)
        {
            mail_info = info;
            transTitle.GetComponent<UETMPText>().text = mail_info.title;

            if (mail_info.bReaded == true)
                ChangeMailState(MailState.Readed);
            else
                ChangeMailState(MailState.UnRead);

            // Both values are differences from one timestamp, cast to int. For example, now=1000,
            // `reciveTime`=400 and `expire`=1600 give 600 elapsed and 600 remaining.
            long timenow = TimeUtil.TimeStamp;
            transTime.GetComponent<UETMPText>().text = TimeUtil.formatLongToSting((int)(timenow - mail_info.reciveTime));
            transExpireTime.GetComponent<UETMPText>().text = TimeUtil.formatLongToSting((int)(mail_info.expire - timenow));
        }

        public void ChangeMailState(MailState state)
        {
            // Both backgrounds are cleared first, so switching state never leaves two of them
            // visible.
            transBgRead.Visible(false);
            transBgHighLight.Visible(false);
            curState = state;
            switch (state)
            {
                case MailState.UnRead:
                    break;
                case MailState.Reading:
                    transBgHighLight.Visible(true);
                    break;
                case MailState.Readed:
                    transBgRead.Visible(true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can replace what a click does.
        /// </summary>
        public virtual void On_Click_Mail(GameObject btn)
        {
            onChoseCallback(mail_info);
        }
    }

}
