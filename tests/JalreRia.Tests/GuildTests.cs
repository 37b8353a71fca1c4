using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using protocol;
using Xunit;

namespace JalreRia.Tests
{
    // Guild, mail and chat models, fed as the controllers hand the responses on.
    [Collection("ModelLayer")]
    public class GuildTests
    {
        public GuildTests()
        {
            ModelLayer.Clear();
            // The models listen from their making on, as at the game's start.
            Assert.NotNull(ModelLayer.Instance);
        }

        // The main screen's red points reach the guild model; the member application condition
        // (first commit) lights on the guild's key only.
        [Fact]
        public void MemberApplicationRedPointLightsFromTheServersRedPoints()
        {
            GuildMemApplyCondition condition = new GuildMemApplyCondition(null);
            int n;
            Messenger.Broadcast<List<RedPoint>>(DgMsgID.GETREDPONT, new List<RedPoint> { new RedPoint { type = (int)MainRedPoint.MRP_GUILD } });
            Assert.False(condition.CheckCondition(out n));

            Messenger.Broadcast<List<RedPoint>>(DgMsgID.GETREDPONT, new List<RedPoint> { new RedPoint { type = (int)MainRedPoint.GUILD_MEM_APPLY } });
            Assert.True(condition.CheckCondition(out n));
        }

        // The mail list response fills the mail model; a mail row (first commit) shows its title
        // and read state, and reading it on the server turns the row to read.
        [Fact]
        public void MailListShowsInTheMailRowAndReadingMarksIt()
        {
            C2SMailListResponse response = new C2SMailListResponse();
            response.maillist.Add(new MailInfo { mail_id = 3, title = "Welcome", type = (int)MailType.System, send_time = 100 });
            Messenger.Broadcast<List<MailInfo>>(DgMsgID.PLAYER_GETMAILLIST, response.maillist);

            UnityEngine.GameObject go = UnityEngine.Placeholder.Prefab("mailItem");
            UIMailItem row = new UIMailItem(go, m => { });
            row.Show(ModelLayer.Instance.mailData.GetMail(3));
            Assert.Equal("Welcome", go.transform.Find("youjian/title_h34").GetComponent<UEGUI.UETMPText>().text);
            Assert.False(go.transform.Find("youjian/youjian_yidu").gameObject.activeSelf);

            ModelLayer.Instance.mailData.SetReaded(new List<long> { 3 });
            row.Show(ModelLayer.Instance.mailData.GetMail(3));
            Assert.True(go.transform.Find("youjian/youjian_yidu").gameObject.activeSelf);
        }

        // The mail screen (controller of the first commit, registered as UILayer does) shows the
        // mail of its tab; the server's answer to reading it turns it read in the model.
        [Fact]
        public void MailScreenShowsTheMailAndTheReadAnswerMarksItRead()
        {
            MailInfo mail = new MailInfo { mail_id = 5, title = "Season", content = "Rewards inside", sender = "GM", type = (int)MailType.System };
            Messenger.Broadcast<List<MailInfo>>(DgMsgID.PLAYER_GETMAILLIST, new List<MailInfo> { mail });
            UISystem system = new UISystem();
            system.Initialize();
            try
            {
                // The mail controller is internal to the game: reached by its name, as UILayer's does.
                System.Type ctrlType = typeof(UIMailPanel).Assembly.GetType("JalreRia.UIMailCtrl", true);
                UIController ctrl = Session.Register(system, ctrlType, typeof(UIMailPanel), "RUP_uguimail", eUIImpower.immediately);
                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UIMailCtrl", null);
                UIMailPanel panel = (UIMailPanel)ctrl.viewer;
                Assert.Equal("Season", panel.txt_title_h34.text);
                Assert.Equal("Rewards inside", panel.txt_wenzi_h30.text);

                C2SReadMailRequest read = new C2SReadMailRequest();
                read.mail_id.Add(5);
                ctrlType.GetMethod("OnMailReadResponse").Invoke(ctrl, new object[] { read, new C2SReadMailResponse(), null });
                Assert.True(ModelLayer.Instance.mailData.GetMail(5).bReaded);
            }
            finally
            {
                system.Finalized();
            }
        }

        [Fact]
        public void ClaimedMailWithPrizeIsDeletableAndUnclaimedIsNot()
        {
            MailData mails = ModelLayer.Instance.mailData;
            MailInfo withPrize = new MailInfo { mail_id = 1, is_read = true };
            withPrize.prize_items.Add(new PrizeShowItem { item_id = 1, count = 5 });
            mails.SetMailList(new List<MailInfo> { withPrize, new MailInfo { mail_id = 2, is_read = true } });

            Assert.Equal(new List<long> { 1 }, mails.GetUnclaimedIds());
            Assert.Equal(new List<long> { 2 }, mails.GetDeletableIds());
            mails.SetPrizeGeted(new List<long> { 1 });
            Assert.Equal(2, mails.GetDeletableIds().Count);
        }

        // The guild info response (as login broadcasts it) makes the player a member; a response
        // without a guild clears it.
        [Fact]
        public void GuildInfoFillsTheGuildAndNoGuildClearsIt()
        {
            GuildInfo info = new GuildInfo { guild_id = 42, name = "Lions", level = 3, resource = 900, check_type = 1, check_param = 5000 };
            Messenger.Broadcast<GuildInfo, int>(DgMsgID.GuildMyGuildInfo, info, (int)EnPositionType.positionVice);

            GuildMyModelData guild = ModelLayer.Instance.guildMyModel;
            Assert.True(GuildMyModelData.bHasGuild);
            Assert.Equal("Lions", guild._DetailInfo.sName);
            Assert.Equal(5000, guild._DetailInfo.nNeedPower);
            Assert.True(guild.CanGetHandleInfo());

            Messenger.Broadcast<GuildInfo, int>(DgMsgID.GuildMyGuildInfo, new GuildInfo(), (int)EnPositionType.POSITION_TYPE_NONE);
            Assert.False(GuildMyModelData.bHasGuild);
            Assert.Equal("", guild._DetailInfo.sName);
        }

        // A guild recruitment in chat ("id|name|text") names the guild a click applies to; other
        // text passes as it is.
        [Fact]
        public void GuildRecruitmentMessageGivesTheGuildToApplyTo()
        {
            UChatModel chat = ModelLayer.Instance.uChatModel;
            Cht2CChatMessageNtf msg = new Cht2CChatMessageNtf { type = (int)MessageType.GUILD, chat_message = "77|Lions|Join us" };
            chat.AddMessage(msg);

            Assert.Same(msg, chat.QuickMessage);
            Assert.Contains(msg, ((CommonMessage)chat.GetMessageChannel(MessageType.GUILD)).GetMessages());
            Assert.Equal("Lions Join us", chat.GetGuildPurMsg(msg));
            Assert.Equal(77, chat._Guildguid);
            Assert.Equal("hello", chat.GetGuildMsg(new Cht2CChatMessageNtf { chat_message = "hello" }));
        }

        // The recent teammates response (as the invitation controller hands it on) fills the
        // invitation list; an invitation received asks for the invitation pop.
        [Fact]
        public void RecentTeammatesFillTheInvitationListAndAnInviteAsksForThePop()
        {
            S2CRecentTeamersResponse response = new S2CRecentTeamersResponse();
            response.recent_teamers.Add(new RecentTeamerInfo { user_id = 8, nickname = "Mei", level = 30, online = true });
            Messenger.Broadcast(MessengerEvent.RecentTeamersInfo, response.recent_teamers);

            FriendModuleData friends = ModelLayer.Instance.friendModuleData;
            Assert.Equal("Mei", friends._RecentTeamInfo[0].nickname);
            Assert.True(friends._RecentTeamInfo[0].online);

            int asked = 0;
            Callback ask = () => asked++;
            Messenger.AddListener(DgMsgID.ShowInviterUI, ask);
            try
            {
                friends.AddInvite(new InviterInfo { userID = 8, roomid = 3 });
                friends.AddInvite(new InviterInfo { userID = 8, roomid = 3 });
            }
            finally
            {
                Messenger.RemoveListener(DgMsgID.ShowInviterUI, ask);
            }
            Assert.Equal(2, asked);
            Assert.Single(friends._listAllInvite);
        }

        // The guild copy info opens the copies it lists, with the battles left and the likes.
        [Fact]
        public void GuildCopyInfoOpensItsCopies()
        {
            C2SGuildCopyAllInfoResponse response = new C2SGuildCopyAllInfoResponse { times_info = new GuildCopyTimesInfo { times = 2 } };
            response.copy_list.Add(new GuildCopyInfo { copy_id = 9001, progress = 2500 });
            response.thumbs_up_info.Add(9001);
            Messenger.Broadcast(DgMsgID.GuildCopyAllInfo, response);

            PvmModel pvm = ModelLayer.Instance.pvmModel;
            Assert.True(pvm.IsInitGuildDataServerOK());
            Assert.True(pvm.IsCanBattle(9001));
            Assert.False(pvm.IsCanBattle(9002));
            Assert.True(pvm.IsThumbsDone(9001));
            Assert.Equal(2, pvm.GetGuildCopyBattleTimes());
        }
    }
}
