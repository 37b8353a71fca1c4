/*
 * Runs the main guild treasure window. It has two tabs that list the same member_list: one with
 * rows of weekly activity against the required value, and one with ranked rows of weekly treasure
 * count, where the top three get medals. Create wraps every child of the two row containers once.
 * Show writes the refresh countdown, tab state, leader-only buttons, box info and both row sets.
 * ShowBoxInfo runs before ShowMember because the activity rows read _activityValue. Other buttons
 * open the distribution and rule windows, switch tabs, or push the reward preview.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameData;
using DG;
using protocol;
using Tableload;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// Row under cont_fenpeiContent, shown on the _DisType tab. It displays a member's weekly
    /// activity against the view's _activityValue and an optional title badge.
    /// </summary>
    public class UGUI_guildContItem:UE_contitem
    {
        GameObject _obj;
        UGUI_guildTreasureView _view;
        UGUI_Common_playerHead _playerHead;
        public UGUI_guildContItem(GameObject obj, UGUI_guildTreasureView view)
        {
            this.Create(obj);
            _obj = obj;
            _view = view;
            _playerHead = new UGUI_Common_playerHead();
            _playerHead.Create(this.cont_ugui_common_playerHead.gameObject);
        }

        public void SetView(MemberInfo member)
        {
            if(member == null)
            {
                return;
            }
            _playerHead.InitView(member.show_info, _view);
            txt_name_h30_t2.text = member.nick_name;
            txt_zhiwu_h34_t2.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_guildauthority_{0}_name", member.title));
            // Titles 1 and 2 get their own colours, and every other title is white.
            if (member.title == 1)
            {
                txt_zhiwu_h34_t2.color = new Color(1, 0.9411765f, 0.39215687f);
            }
            else if (member.title == 2)
            {
                txt_zhiwu_h34_t2.color = new Color(0.76862746f, 0.3529412f, 0.019607844f);
            }
            else
            {
                txt_zhiwu_h34_t2.color = new Color(1, 1, 1);
            }
            // For example, week_guild_active 120 and _activityValue 200 show "120/200". The value
            // is read when this runs, so ShowBoxInfo must already have set it.
            txt_huoyuedu_h34_t2.text = string.Format("{0}/{1}", member.week_guild_active, _view._activityValue);
            // The badge comes from the title table entry for show_info.title_id. With no entry,
            // the badge is hidden and the method ends.
            StrucCTblTitle title = tablemgr.Instance.g_oTblTitle.Get(member.show_info.title_id);
            if (title == null)
            {
                this.img_chenghao626002_size35.Visible(false);
                return;
            }
            this.img_chenghao626002_size35.Visible(true);
            _view.SetSprite(img_chenghao626002_size35, title.m_strAtlas, title.m_strIcon, false);
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(visible);
        }
    }

    /// <summary>
    /// Row under cont_gongxianContent, shown on the _ConType tab. It displays a member's weekly
    /// treasure count, a rank and an optional title badge.
    /// </summary>
    public class UGUI_guildDistItem : UE_distitem
    {
        GameObject _obj;
        UGUI_guildTreasureView _view;
        UGUI_Common_playerHead _playerHead;
        Text _rankText;
        public UGUI_guildDistItem(GameObject obj, UGUI_guildTreasureView view)
        {
            this.Create(obj);
            // The rank text is found by its path under the row and is used only for ranks above 3.
            _rankText = UIExtention.FindChild<Text>(obj.transform, "list/paiming_bai_num4");
            _obj = obj;
            _view = view;
            _playerHead = new UGUI_Common_playerHead();
            _playerHead.Create(this.cont_ugui_common_playerHead.gameObject);
        }

        public void SetView(MemberInfo member, int rank)
        {
            if (member == null)
            {
                return;
            }
            _playerHead.InitView(member.show_info, _view);
            txt_name_h30_t2.text = member.nick_name;
            txt_zhiwu_h34_t2.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_guildauthority_{0}_name", member.title));
            if (member.title == 1)
            {
                txt_zhiwu_h34_t2.color = new Color(1, 0.9411765f, 0.39215687f);
            }
            else if (member.title == 2)
            {
                txt_zhiwu_h34_t2.color = new Color(0.76862746f, 0.3529412f, 0.019607844f);
            }
            else
            {
                txt_zhiwu_h34_t2.color = new Color(1, 1, 1);
            }
            txt_gongxian_h34_t2.text = member.week_treasure_count.ToString();
            // The medal is shown and the text hidden before branching, so each call resets both.
            // Ranks 1 to 3 get medal sprites from ugui_guild_atlas. Any other rank hides the medal
            // and writes the number, so rank 4 shows "4".
            this.img_icon_paiming01.Visible();
            this._rankText.Visible(false);
            if (rank == 1)
            {
                _view.SetSprite(img_icon_paiming01, "ugui_guild_atlas", "icon_paiming01_48", false);
            }
            else if (rank == 2)
            {
                _view.SetSprite(img_icon_paiming01, "ugui_guild_atlas", "icon_paiming02_49", false);
            }
            else if (rank == 3)
            {
                _view.SetSprite(img_icon_paiming01, "ugui_guild_atlas", "icon_paiming03_50", false);
            }
            else
            {
                this.img_icon_paiming01.Visible(false);
                this._rankText.Visible();
                this._rankText.text = rank.ToString();
            }
            // With no title entry, the badge is hidden and the method ends.
            StrucCTblTitle title = tablemgr.Instance.g_oTblTitle.Get(member.show_info.title_id);
            if (title == null)
            {
                this.img_chenghao626002_size35.Visible(false);
                return;
            }
            this.img_chenghao626002_size35.Visible(true);
            _view.SetSprite(img_chenghao626002_size35, title.m_strAtlas, title.m_strIcon, false);
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(visible);
        }
    }

    public class UGUI_guildTreasureView : UE_ugui_guildTreasure
    {
        List<UGUI_guildDistItem> _distItems = new List<UGUI_guildDistItem>();
        List<UGUI_guildContItem> _contItems = new List<UGUI_guildContItem>();
        /// <summary>
        /// Tracks the selected tab, starting at _DisType. It is kept across Show calls because Show
        /// never resets it.
        /// </summary>
        public enum TreasureDisType
        {
            _DisType,
            _ConType,

        }

        private TreasureDisType _curType = TreasureDisType._DisType;

        /// <summary>
        /// Found by path in Create and filled with treasure_count in ShowBoxInfo.
        /// </summary>
        private Text _boxCount;

        /// <summary>
        /// Activity value of the current active_type tier, set in ShowBoxInfo and read by each
        /// UGUI_guildContItem.
        /// </summary>
        public int _activityValue;

        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            RoleTipsInfo info = new RoleTipsInfo();
            info.iTemplateID = 0;
            // Two language keys joined by a comma are passed as the tip content.
            info.tipsInfo = "key_guildBox_title,key_guildBox_desc";
            info.TipsType = TipsType.CommonDesc;
            info.v = btnGo.transform.position;
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_SkillTipsCtrl", info);
        }

        public override void On_ClickBtn_BTN_ewaifenpei(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_OPEN, "UGUI_guildTreasureDistCtrl");
        }

        public override void On_ClickBtn_BTN_xiugaifenpei(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_OPEN, "UGUI_guildTreasureDistRuleCtrl");
        }

        /// <summary>
        /// Switching tabs refreshes both row sets, even though only one container is visible.
        /// </summary>
        public override void On_ClickBtn_Distbutton(GameObject btnGo)
        {
            _curType = TreasureDisType._DisType;
            ShowTreasure();
            ShowMember();
        }

        public override void On_ClickBtn_Contbutton(GameObject btnGo)
        {
            _curType = TreasureDisType._ConType;
            ShowTreasure();
            ShowMember();
        }

        public override void On_ClickBtn_jiangli(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_PUSH, "UGUI_guildTreasurePreCtrl");
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_POP, "UGUI_guildTreasureCtrl");
        }

        /// <summary>
        /// Row wrappers are built once here, one per existing child. Nothing adds rows later, so
        /// members beyond the child count are never shown.
        /// </summary>
        public override bool Create()
        {
            _boxCount = UIExtention.FindChild<Text>(m_uiTrans, "safetyarea/center/xinxi/cmn_xvlie_bai_num0");
            for (int i = 0; i < cont_gongxianContent.transform.childCount; i++)
            {
                _distItems.Add(new UGUI_guildDistItem(cont_gongxianContent.transform.GetChild(i).gameObject, this));
            }
            for (int j = 0; j < cont_fenpeiContent.transform.childCount; j++)
            {
                _contItems.Add(new UGUI_guildContItem(cont_fenpeiContent.transform.GetChild(j).gameObject, this));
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
            // Remaining seconds until refresh_at, split into whole days and leftover hours. For
            // example, 200000 seconds give 2 days (172800) with 27200 seconds left, which is 7
            // hours.
            long timeSec = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.refresh_at - TimeUtil.TimeStamp;
            txt_tishi_h30_t1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guild_yanweihaimeigei"),
                timeSec / 86400, timeSec % 86400 / 3600);
            ShowTreasure();
            // ShowBoxInfo must run before ShowMember so the activity rows use the current
            // _activityValue.
            SetDivdeBtn();
            ShowBoxInfo();
            ShowMember();
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void SetLeftBtnStatus()
        {
            // The tab highlights and the visible container both follow _curType. _DisType shows
            // cont_fenpei and _ConType shows cont_gongxian.
            cont_Distfenlei_name_highlight.Visible(_curType == TreasureDisType._DisType);
            cont_Contfenlei_name_highlight.Visible(_curType == TreasureDisType._ConType);
            cont_fenpei.Visible(_curType == TreasureDisType._DisType);
            cont_gongxian.Visible(_curType == TreasureDisType._ConType);
        }

        public void ShowTreasure()
        {
            SetLeftBtnStatus();
        }

        public void SetDivdeBtn()
        {
            // Both distribution buttons are visible only when the player's own title is
            // GPT_Leader.
            btn_BTN_ewaifenpei.Visible(GameModel.ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.GPT_Leader);
            btn_BTN_xiugaifenpei.Visible(GameModel.ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.GPT_Leader);
        }

        private void ShowBoxInfo()
        {
            // Rule 0 selects the first description key, and any other rule value selects the
            // second.
            if(GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.treasure_rule == 0)
            {
                txt_shuoming_h30_t2_1.text = DataLayer.Instance.languageData.GetLanguageText("key_guildBox_dis1");
            }
            else
            {
                txt_shuoming_h30_t2_1.text = DataLayer.Instance.languageData.GetLanguageText("key_guildBox_dis2");
            }
            _boxCount.text = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.treasure_count.ToString();
            // The tier index is converted to its activity value through guildTplData.
            _activityValue = DataLayer.Instance.guildTplData.GetActivityValue(GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.active_type);
            txt_shuzhi_h38_t2.text = _activityValue.ToString();
        }

        private void ShowMember()
        {
            List<MemberInfo> list = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.member_list;
            // A null list returns before the loops, so every row keeps its previous content and
            // visibility.
            if (list == null)
            {
                return;
            }
            // Every row is hidden first. Only rows with a matching member are shown and filled.
            for (int i = 0; i < _contItems.Count; i++)
            {
                _contItems[i].SetVisible(false);
                if(i < list.Count)
                {
                    _contItems[i].SetVisible(true);
                    _contItems[i].SetView(list[i]);
                }
            }
            for (int j = 0; j < _distItems.Count; j++)
            {
                _distItems[j].SetVisible(false);
                if (j < list.Count)
                {
                    _distItems[j].SetVisible(true);
                    // The rank is the list position plus one. Rows follow member_list order, and
                    // no sorting is done here.
                    _distItems[j].SetView(list[j], j + 1);
                }
            }
        }
    }
}
