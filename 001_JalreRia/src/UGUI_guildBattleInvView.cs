/*
 * Guild battle invite window. Each Show asks UGUI_guildBattleInvCtrl for the member list, and
 * ShowMember fills a fixed pool of row items built from the children of cont_Content, leaving out
 * the local player. The share button posts the current room's match data to the team chat channel,
 * and each Update call is passed on to every row.
 */
using GameData;
using GameModel;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
    public class UGUI_guildBattleInvView : UE_ugui_guildInv
    {
        /// <summary>
        /// 成员容器
        /// </summary>
        private List<UGUI_guildBattleInvItem> _memberItems = new List<UGUI_guildBattleInvItem>();

        public override void On_ClickBtn_BTN_yaoqing(GameObject btnGo)
        {
            int matchID;
            int copyID;
            // The first out value of GetCopyIDByMatchID is stored in matchID and appended after
            // the room's own nMatchId with a '|' separator.
            DataLayer.Instance.matchModuleData.GetCopyIDByMatchID(GameModel.ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId, out matchID, out copyID);

            string url = GameModel.ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId.ToString() + "|" + matchID;

            // Posted on queue_team with the fixed arguments 0, 4 and an empty string; the success
            // prompt is shown as soon as the call returns.
            UGUI_ChatCtrl.Instance.SendC2SChatMessageRequest(url, eServerChannel.queue_team, 0, 4, "");
            string txtStr1 = DataLayer.Instance.languageData.GetLanguageText("key_post_success");
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowWithArg, "UGUI_Prompt_TipsCtrl", txtStr1);
        }
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgUI_Hide, "UGUI_guildBattleInvCtrl");
        }

        public override bool Create()
        {
            for (int i = 0; i < cont_Content.transform.childCount; i++)
            {
                _memberItems.Add(new UGUI_guildBattleInvItem(cont_Content.transform.GetChild(i).gameObject, this));
            }

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The member list is requested again on every Show, so the rows refresh each time the
            // window opens.
            UGUI_guildBattleInvCtrl.Instance.ReqC2SGuildMemberListRequest();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public void ShowMember()
        {
            List<GuildMemberData> list = ModelLayer.Instance.guildMyModel._DetailInfo._MemberListData;
            if (list == null)
            {
                return;
            }

            // Rows keep their list index, so the local player's entry leaves its slot hidden
            // instead of moving later members up; members beyond the pool size are not shown.
            for(int i=0;i< _memberItems.Count; i ++)
            {
                _memberItems[i].SetVisible(false);
                if (i < list.Count)
                {
                    if (list[i].nPlayId != ModelLayer.Instance.playerModel.m_nPlayerID)
                    {
                        _memberItems[i].SetVisible(true);
                        _memberItems[i].SetView(list[i]);
                    }
                }
            }
        }

        public override void Update()
        {
            base.Update();

            if (_memberItems == null)
            {
                return;
            }

            // Each row gets one Update call per Update of this view.
            foreach (UGUI_guildBattleInvItem invItem in _memberItems)
            {
                invItem.Update();
            }
        }
    }
}
