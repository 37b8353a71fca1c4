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

            Messenger.Broadcast<GuildInfo, int>(DgMsgID.GuildMyGuildInfo, new GuildInfo(), 0);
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
