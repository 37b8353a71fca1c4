/*
 * Keeps the mail rows and the right-hand view in step with the mail model. initData rebuilds the
 * rows from mailData for the current tab, picks the chosen mail and calls ShowMail. Every server
 * answer first updates the model and then calls initData again. Button clicks only send requests;
 * the screen changes when the matching Refresh method runs.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The mail screen (RUP_uguimail): a tab per mail type, the tab's mails as rows, and the mail
    /// chosen on the right (title, sender, time, text, claim). Opening a mail marks it read on the
    /// server; claim, claim all and delete read go through UIMailCtrl, whose answers come back to
    /// RefreshReadState, RefreshGetReward and RefreshDeleteMail.
    /// </summary>
    public class UIMailPanel : UE_ugui_mail
    {
        /// <summary>
        /// Rows are cloned from the template and reused; the list only grows, and rows past the
        /// tab's mail count are hidden.
        /// </summary>
        private readonly List<UIMailItem> m_items = new List<UIMailItem>();
        // the chosen mail's attachments, pooled icons under daoju.ScrollView
        private readonly List<UEItemIcon> m_prizeIcons = new List<UEItemIcon>();
        private GameObject m_itemTemplate;
        private MailType m_type = MailType.System;
        /// <summary>
        /// The mail on the right; null when the tab is empty.
        /// </summary>
        private Mail_Info m_current;

        private MailData mailData
        {
            get { return ModelLayer.Instance.mailData; }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            Transform item = m_uiTrans.Find("safetyarea/center/ScrollView/item");
            if (item != null)
            {
                m_itemTemplate = item.gameObject;
                // The template is hidden so it is never a row; without it, no rows are made.
                m_itemTemplate.SetActive(false);
            }
            return true;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Draws from what the model already holds before asking for the list.
            initData(null);
            if (UIMailCtrl.Instance != null)
                UIMailCtrl.Instance.ReqMailList();
        }

        /// <summary>Rebuilds the rows of the tab from the mail model and keeps the mail chosen.</summary>
        public override void initData(object arg = null)
        {
            List<Mail_Info> mails = mailData.GetMails(m_type);
            // For example, 3 rows and 5 mails clone 2 more; 5 rows and 2 mails clone none and hide
            // rows 2 to 4 below.
            while (m_items.Count < mails.Count && m_itemTemplate != null)
            {
                GameObject go = Object.Instantiate(m_itemTemplate, m_itemTemplate.transform.parent);
                m_items.Add(new UIMailItem(go, OnChoseMail));
            }
            for (int i = 0; i < m_items.Count; i++)
            {
                // A row's root is the grandparent of its red point, and its active state also
                // tells ShowMail which rows are in use.
                GameObject go = m_items[i].tranRedPoint.parent.parent.gameObject;
                go.SetActive(i < mails.Count);
                if (i < mails.Count)
                {
                    m_items[i].Show(mails[i]);
                    // The dot stays lit while the mail is unread or IsPrizeGeted is false.
                    m_items[i].tranRedPoint.Visible(!mails[i].bReaded || !mails[i].IsPrizeGeted());
                }
            }
            img_kong_wen.Visible(mails.Count == 0);
            txt_tishi_h34.Visible(mails.Count == 0);

            // The chosen mail is kept only while the model still has its id and it belongs to this
            // tab; otherwise the first mail, or null, is chosen.
            if (m_current == null || mailData.GetMail(m_current.id) == null || m_current.type != m_type)
                m_current = mails.Count > 0 ? mails[0] : null;
            ShowMail(m_current);
            RefreshTabs();
        }

        private void RefreshTabs()
        {
            // SetIsOnWithoutNotify keeps these writes from calling the On_tog handlers and ShowTab
            // again.
            tog_gonggao.toggle.SetIsOnWithoutNotify(m_type == MailType.Notice);
            tog_gonghui.toggle.SetIsOnWithoutNotify(m_type == MailType.Guild);
            tog_xitong.toggle.SetIsOnWithoutNotify(m_type == MailType.System);
            tog_daoju.toggle.SetIsOnWithoutNotify(m_type == MailType.Item);
            img_gonggao_hongdian.Visible(mailData.HasNew(MailType.Notice));
            img_gonghui_hongdian.Visible(mailData.HasNew(MailType.Guild));
            img_xitong_hongdian.Visible(mailData.HasNew(MailType.System));
            img_daoju_hongdian.Visible(mailData.HasNew(MailType.Item));
        }

        private void ShowMail(Mail_Info mail)
        {
            cont_center.Visible(true);
            txt_title_h34.Visible(mail != null);
            txt_fajianren_h30.Visible(mail != null);
            txt_time_h30.Visible(mail != null);
            cont_wenziScrollView.Visible(mail != null);
            btn_lingqu.Visible(mail != null && !mail.IsPrizeGeted());
            img_yilingqu.Visible(mail != null && mail.HasPrize() && mail.bPrizeGeted);
            // Only rows in use get a state: the chosen mail reads Reading, the rest Readed or
            // UnRead by bReaded.
            foreach (UIMailItem item in m_items)
            {
                if (item.mail_info != null && item.tranRedPoint.parent.parent.gameObject.activeSelf)
                    item.ChangeMailState(item.mail_info == mail ? UIMailItem.MailState.Reading
                        : (item.mail_info.bReaded ? UIMailItem.MailState.Readed : UIMailItem.MailState.UnRead));
            }
            // a hidden icon goes back to its pool
            foreach (UEItemIcon icon in m_prizeIcons)
                icon.m_objUI.SetActive(false);
            m_prizeIcons.Clear();
            lscv_daojuScrollView.Visible(mail != null && mail.HasPrize());
            // With no mail, the texts keep their old values but stay hidden by the lines above.
            if (mail == null)
                return;
            foreach (protocol.PrizeShowItem prize in mail.prizes)
            {
                UEItemIcon icon = UEItemIcon.GetItemIconInPool(lscv_daojuScrollView.scrollRect.content, new Vector3(0.8f, 0.8f, 0.8f));
                ItemData data = new ItemData(prize.item_id, prize.count);
                data.UpdateItemData(false);
                icon.Show(data);
                m_prizeIcons.Add(icon);
            }
            txt_title_h34.text = mail.title;
            txt_fajianren_h30.text = mail.sender;
            txt_time_h30.text = TimeUtil.ConvertIntDateTime(mail.reciveTime).ToString("yyyy-MM-dd HH:mm");
            txt_wenzi_h30.text = mail.content;
        }

        private void OnChoseMail(Mail_Info mail)
        {
            // The mail is shown at once; its read flag changes only when RefreshReadState applies
            // the server's answer.
            m_current = mail;
            ShowMail(mail);
            if (mail != null && !mail.bReaded && UIMailCtrl.Instance != null)
                UIMailCtrl.Instance.SendMailReadRequest(new List<long> { mail.id });
        }

        public void RefreshReadState(List<long> ids)
        {
            // Each Refresh method applies the answer to the model first, then rebuilds the whole
            // screen, which also re-checks the chosen mail.
            mailData.SetReaded(ids);
            initData(null);
        }

        public void RefreshGetReward(List<long> ids)
        {
            mailData.SetPrizeGeted(ids);
            initData(null);
        }

        public void RefreshDeleteMail(List<long> ids)
        {
            mailData.RemoveMails(ids);
            initData(null);
        }

        private void ShowTab(MailType type, bool on)
        {
            // Ignores the off event of the tab being left and a click on the tab already shown;
            // clearing m_current makes initData choose the new tab's first mail.
            if (!on || m_type == type)
                return;
            m_type = type;
            m_current = null;
            initData(null);
        }

        public override void On_tog_gonggao(bool value) { ShowTab(MailType.Notice, value); }
        public override void On_tog_gonghui(bool value) { ShowTab(MailType.Guild, value); }
        public override void On_tog_xitong(bool value) { ShowTab(MailType.System, value); }
        public override void On_tog_daoju(bool value) { ShowTab(MailType.Item, value); }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            // HIDE_UI is one of UISystem's hide messages, so this hides UIMailCtrl by name.
            Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UIMailCtrl");
        }

        public override void On_ClickBtn_lingqu(GameObject btnGo)
        {
            if (m_current == null || m_current.IsPrizeGeted() || UIMailCtrl.Instance == null)
                return;
            UIMailCtrl.Instance.GetMailRewardRequest(new List<long> { m_current.id });
        }

        public override void On_ClickBtn_quanbulingqu(GameObject btnGo)
        {
            List<long> ids = mailData.GetUnclaimedIds();
            // One request carries every id the model returns; an empty list sends nothing.
            if (ids.Count > 0 && UIMailCtrl.Instance != null)
                UIMailCtrl.Instance.GetMailRewardRequest(ids);
        }

        public override void On_ClickBtn_shanchuyidu(GameObject btnGo)
        {
            List<long> ids = mailData.GetDeletableIds();
            if (ids.Count > 0 && UIMailCtrl.Instance != null)
                UIMailCtrl.Instance.DeleteMailRequest(ids);
        }
    }
}
