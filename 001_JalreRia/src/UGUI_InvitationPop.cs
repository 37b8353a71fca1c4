/*
 * Shows a pop-up for an incoming team invite with the inviter's copy name, nickname, level,
 * fighting power and head icon, plus a 20-second countdown. Show takes the newest invite from the
 * friend model, starts the countdown and fills the labels. Update ticks the countdown and hides
 * the pop-up when it runs out. Accept and decline pass the held inviter to the pop-up controller,
 * which sends the reply.
 */
namespace JalreRia
{
    using LitJson;
    using GameData;
    using GameModel;
    using UEGUI;
    using UnityEngine;
    using Global;
    using protocol;
    public class UGUI_InvitationPop : UE_ugui_invite_pop
    {
        /// <summary>
        /// The inviter shown. It is set only in Show, and it keeps the value from the previous
        /// showing when the invite list is empty.
        /// </summary>
        private InviterInfo m_inviter;
        private bool isBeginCountDown;
        private float countDownTimes = 20;

        void ShowDetail()
        {
            if (m_inviter == null)
                return;

            txt_title_s38.text = DataLayer.Instance.languageData.GetLanguageText(m_inviter.copyInfo.strCopyName);
            txt_name_h34.text = m_inviter.nickname;
            txt_dengji_h34.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc") + ":{0}", m_inviter.userLevel);
            txt_zhanli_h34.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Zhanli_Desc") + ":{0}", m_inviter.fight_score);

            // The head icon goes through two lookups, from template to card item. If either is
            // missing the method stops there, leaving the text filled but the icon unchanged.
            BuddyJH buddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_inviter.nHeadIcon);
            if (buddyJh == null)
            {
                return;
            }

            Tableload.StrucCTblItem itemTableInfo = DataLayer.Instance.roleData.GetItem(buddyJh.nCardId);
            if (itemTableInfo == null)
            {
                return;
            }

            string _atlas = UEItemIcon.GetAtlasNameByType(itemTableInfo.m_nType);
            SetSprite(img_Role01, _atlas, itemTableInfo.m_strIcon);
        }

        /// <summary>
        /// 创建UI
        /// 如果返回true，则接受Show，反之接受Hide
        /// </summary>
        /// <returns></returns>
        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            int count = ModelLayer.Instance.friendModuleData._listAllInvite.Count;
            if (count > 0)
            {
                // The last entry of the invite list is taken as the newest invite.
                m_inviter = ModelLayer.Instance.friendModuleData._listAllInvite[count - 1];
            }


            isBeginCountDown = true;
            countDownTimes = 20;
            ShowDetail();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Update()
        {
            base.Update();

            if (isBeginCountDown == false)
            {
                return;
            }

            countDownTimes -= Time.deltaTime;
            if (countDownTimes < 0)
            {
                // The countdown is stopped and reset before hiding, so it does not fire again on
                // later frames.
                isBeginCountDown = false;
                countDownTimes = 20;
                Global.Messenger.Broadcast<string>(MessengerEvent.HideUI, "UGUI_InvitationPopCtrl");
            }
            else
            {
                // Below one second the label shows one decimal, such as 0.7. Otherwise it shows a
                // whole number, and "f0" rounds, so 12.6 shows as 13.
                if (countDownTimes <= 1)
                {
                    txt_time_h34.text = countDownTimes.ToString("f1");
                }
                else
                {
                    txt_time_h34.text = countDownTimes.ToString("f0");
                }
            }
        }

        //拒绝
        public override void On_ClickBtn_jujue(GameObject btnGo)
        {
            UGUI_InvitationPopCtrl.Instance.ReqC2SLobbyReplyInviteRequest(m_inviter, false);
        }

        //接受
        public override void On_ClickBtn_jieshou(GameObject btnGo)
        {

            UGUI_InvitationPopCtrl.Instance.ReqC2SLobbyReplyInviteRequest(m_inviter, true);
        }

    }
}
