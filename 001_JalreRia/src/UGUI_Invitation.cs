/*
 * Builds the invite panel, which lists players the user recently teamed with and lets them post a
 * team invite to world chat. Show asks the controller for the recent-teamer list. The controller's
 * reply calls UpdateView, which reads the list from the friend model, sizes the scroll view and
 * refills it. The scroll view then calls ScrollCellIndex for each cell, which wraps each cell
 * GameObject in an item once and fills it from flist. The chat text built by ReqWorldHelp uses the
 * pipe-separated form that GetReviewMsg parses.
 */
namespace JalreRia
{
    using System.Collections.Generic;
    using GameData;
    using GameModel;
    using UEGUI;
    using UnityEngine;
    using Global;
    using protocol;

    // 邀请界面
    public class UGUI_Invitation : UE_ugui_invite
    {
        /// <summary>
        /// Holds one item wrapper per cell GameObject, so cells the scroll view recycles keep their
        /// existing wrapper instead of getting a new one on each refill.
        /// </summary>
        private Dictionary<GameObject, UGUI_IvitationItem> dic =
            new Dictionary<GameObject, UGUI_IvitationItem>();
        private List<CLevelTeamFrinedInfo> flist
            = new List<CLevelTeamFrinedInfo>();

        private string GetReviewMsg(string sChatMsg, int iChatType)
        {
            string sLinkText = "";
            string sMatchingText = string.Empty;
            string returnString = "";
            int sMatchID = 0;

            // Splits on '|'. The first token must parse as an int and the second becomes the
            // invite text. For "1203|Join us", sMatchID is 1203 and the text is "Join us". For
            // "abc|x", or a string with no '|', the method returns an empty string.
            string[] strTemp = sChatMsg.Split('|');
            //服务器约定的数据格式为 matchingid|inviteMsg，这里需要两个数据
            if (strTemp.Length < 2 || false == int.TryParse(strTemp[0], out sMatchID))
            {
                return returnString;
            }
            int copyGroupID = DataLayer.Instance.sceneDirInfo.GetCopyGroupId(iChatType);
            int nProceedId = DataLayer.Instance.sceneDirInfo.GetGrounpType(copyGroupID);
            sCopyInfo copyInfo;
            DataLayer.Instance.sceneDirInfo.GetAllCopyInfo(copyGroupID, iChatType, out copyInfo);
            sBattleTitleInfo battleTitleInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(iChatType);
            string sInviteDesText = strTemp[1];
            // An empty description falls back to the default guild invite text, so the result
            // always carries the chat-message prefix followed by some text.
            if (!string.IsNullOrEmpty(sInviteDesText))
            { 
                sInviteDesText = DataLayer.Instance.languageData.AppendString(PromptData.GetPrompt("ChatMessegeText"), sInviteDesText);
            }
            else
            {
                sInviteDesText = DataLayer.Instance.languageData.AppendString(PromptData.GetPrompt("ChatMessegeText"), PromptData.GetPrompt("GuildInviteDefautDes"));
            }

            #region 副本类型
            sLinkText = DataLayer.Instance.languageData.GetLanguageText(sLinkText);

            #endregion 副本类型

            string strMsg2 = "";
            string strMsg1 = DataLayer.Instance.languageData.FormatLabel(PromptData.GetPrompt("ChatHelpMsgCopyType"), sLinkText, strMsg2);
            string strMsg0 = PromptData.GetPrompt("ClickEnterTeam");
            returnString = DataLayer.Instance.languageData.AppendString(strMsg0, strMsg1, sInviteDesText);
            return returnString;
        }

        private void ReqWorldHelp()
        {
            int sMatchID = 0;
            int sMatchType = 0;
            DataLayer.Instance.matchModuleData.GetCopyIDByMatchID(ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId, out sMatchID, out sMatchType);
            // Sends "roomMatchId|copyId", where copyId comes from looking up the room's match id
            // in the match module data.
            string temp = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().nMatchId.ToString() + "|" + sMatchID.ToString();
            UGUI_ChatCtrl.Instance.SendC2SChatMessageRequest(temp, eServerChannel.World, 0, (int)eChatShowType.InviteType);

            // The success tip is shown right after sending, without waiting for any server reply.
            string strMsg1 = DataLayer.Instance.languageData.GetLanguageText("key_post_success");
            Global.Messenger.Broadcast<string, object>(MessengerEvent.ShowTips, "UGUI_Prompt_TipsCtrl", strMsg1);
        }

        public void UpdateView()
        {
            flist = ModelLayer.Instance.friendModuleData._RecentTeamInfo;
            // A null list leaves the view as it was. An empty list shows the empty hint and skips
            // the refill, so the scroll view keeps its previous item count.
            if (flist == null)
                return;
            if (flist.Count == 0)
            {
                this.cont_kong_tishi.Visible(true);
                return;
            }
            else
                this.cont_kong_tishi.Visible(false);

            this.lscv_ScrollView.itemCount = flist.Count;
            this.lscv_ScrollView.RefillCells();
        }

        void ScrollCellIndex(GameObject go, int idx)
        {
            UGUI_IvitationItem item = null;
            // Renaming the cell to its index makes a recycled object's name match the row it
            // currently shows.
            go.name = idx.ToString();

            if (false == dic.TryGetValue(go, out item))
            {
                item = new UGUI_IvitationItem(go, this);
                dic.Add(go, item);
            }
            // Indexes beyond flist are ignored, and the cell keeps whatever it showed before.
            if (idx < flist.Count)
                item.SetView(flist[idx]);
        }

        public override bool Create()
        {
            // Registers the cell callback that RefillCells in UpdateView relies on to fill each
            // row.
            this.lscv_ScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The reply to this request is what calls UpdateView. Until it arrives, the list shows
            // what it last held.
            UGUI_InvitationCtrl.Instance.ReqC2SRecentTeamersRequest();
        }

        public override void Hide()
        {
            base.Hide();
        }

        // guanbi
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(MessengerEvent.HideUI, "UGUI_InvitationCtrl");
        }

        // haoyou
        public override void On_ClickBtn_haoyou(GameObject btnGo)
        {
            string str = DataLayer.Instance.languageData.GetLanguageText("key_friendSystem_NotOpen");
            Global.Messenger.Broadcast<string, object>(MessengerEvent.ShowTips, "UGUI_Prompt_TipsCtrl", str);
        }

        public override void On_ClickBtn_fabuyaoqing(GameObject btnGo)
        {
            ReqWorldHelp();
        }

        public override void On_ClickBtn_XJZD(GameObject btnGo)
        {
        }
    }
}
