using System.Collections.Generic;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The player's mails, newest first: filled from the mail list response (PLAYER_GETMAILLIST),
    /// then marked read, claimed or removed as the mail requests are answered.
    /// </summary>
    public partial class MailData
    {
        private List<Mail_Info> m_mails = new List<Mail_Info>();

        public MailData()
        {
            ModelLayer.Listen<List<MailInfo>>(DgMsgID.PLAYER_GETMAILLIST, SetMailList);
        }

        public void SetMailList(List<MailInfo> list)
        {
            m_mails = new List<Mail_Info>();
            if (list != null)
            {
                foreach (MailInfo info in list)
                    m_mails.Add(new Mail_Info(info));
            }
            m_mails.Sort((a, b) => b.reciveTime.CompareTo(a.reciveTime));
        }

        public List<Mail_Info> GetMails()
        {
            return m_mails;
        }

        /// <summary>The mails of a tab.</summary>
        public List<Mail_Info> GetMails(MailType type)
        {
            return m_mails.FindAll(m => m.type == type);
        }

        public Mail_Info GetMail(long id)
        {
            return m_mails.Find(m => m.id == id);
        }

        public void SetReaded(List<long> ids)
        {
            foreach (long id in ids)
            {
                Mail_Info mail = GetMail(id);
                if (mail != null)
                    mail.bReaded = true;
            }
        }

        /// <summary>The attachments were claimed; a claimed mail counts as read.</summary>
        public void SetPrizeGeted(List<long> ids)
        {
            foreach (long id in ids)
            {
                Mail_Info mail = GetMail(id);
                if (mail != null)
                {
                    mail.bPrizeGeted = true;
                    mail.bReaded = true;
                }
            }
        }

        public void RemoveMails(List<long> ids)
        {
            m_mails.RemoveAll(m => ids.Contains(m.id));
        }

        /// <summary>Mails with something left to claim.</summary>
        public List<long> GetUnclaimedIds()
        {
            return m_mails.FindAll(m => !m.IsPrizeGeted()).ConvertAll(m => m.id);
        }

        /// <summary>Read mails with nothing left to claim: those "delete read" removes.</summary>
        public List<long> GetDeletableIds()
        {
            return m_mails.FindAll(m => m.bReaded && m.IsPrizeGeted()).ConvertAll(m => m.id);
        }

        /// <summary>Whether a tab holds a mail unread or unclaimed.</summary>
        public bool HasNew(MailType type)
        {
            return m_mails.Exists(m => m.type == type && (!m.bReaded || !m.IsPrizeGeted()));
        }
    }
}
