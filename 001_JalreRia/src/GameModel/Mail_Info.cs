using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>The mail tabs (MailInfo.type).</summary>
    public enum MailType
    {
        Notice = 1,
        Guild = 2,
        System = 3,
        Item = 4,
    }

    /// <summary>A mail as the mail screen shows it.</summary>
    public partial class Mail_Info
    {
        public long id;
        public MailType type;
        public string title = "";
        public string content = "";
        public string sender = "";
        /// <summary>When it came (TimeUtil.TimeStamp units).</summary>
        public long reciveTime;
        /// <summary>When it goes (TimeUtil.TimeStamp units).</summary>
        public long expire;
        public bool bReaded;
        public bool bPrizeGeted;
        public List<PrizeShowItem> prizes = new List<PrizeShowItem>();

        public Mail_Info(MailInfo info)
        {
            id = info.mail_id;
            type = (MailType)info.type;
            title = info.title ?? "";
            content = info.content ?? "";
            sender = info.sender ?? "";
            reciveTime = info.send_time;
            expire = info.expire_time;
            bReaded = info.is_read;
            bPrizeGeted = info.is_prize_got;
            prizes.AddRange(info.prize_items);
        }

        public bool HasPrize()
        {
            return prizes.Count > 0;
        }

        /// <summary>Whether nothing is left to claim: no attachment, or it was claimed.</summary>
        public bool IsPrizeGeted()
        {
            return !HasPrize() || bPrizeGeted;
        }
    }
}
