/*
 * Drives the guild tech panel, which has a donate tab and a skill tab. Create builds tab wrappers
 * and skill cell wrappers from the scene children and finds the two effect objects, and Show then
 * opens the donate tab. ShowTech resets the shared widgets, updates the tab highlights, fills the
 * chosen tab from the guild model and tables, and hides all effects. The upgrade button sends a
 * tech or skill upgrade through UGUI_guildTechCtrl, whose response calls ShowTech and then
 * PlayEffect here. _techType and _skillNode persist between switches and decide what the button
 * upgrades.
 */
using GameModel;
using System;
using System.Collections.Generic;
using GameData;
using protocol;
using Tableload;
using UEGUI;
using Global;
using DG.Tweening;
using UnityEngine;

namespace JalreRia
{
    public partial class UGUI_guildTechView : UE_ugui_guildTech
    {
        List<UGUI_guildSkillCell> _skillCells = new List<UGUI_guildSkillCell>();
        /// <summary>
        /// Sized for two tabs; Create fills one entry per child of cont_leftContent.
        /// </summary>
        private UGUI_guildTechItem[] _ugui_techItems = new UGUI_guildTechItem[2];
        EnGuildTechType _techType = EnGuildTechType.TECH_TYPE_DONATE;
        /// <summary>
        /// Set to the first skill in ShowSkillView only while still null, so a selection survives
        /// later tab switches.
        /// </summary>
        GuildSkillNode _skillNode;
        GameObject _mainEffect;
        GameObject _donateEffect;

        public override void On_ClickBtn_BTN_shengji(GameObject btnGo)
        {
            // A member with no position gets a tip and no request is sent.
            if (ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.POSITION_TYPE_NONE)
            {
                string text = DataLayer.Instance.languageData.GetLanguageText("key_Guild_error_guildskillcell");
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", text);
                return;
            }

            // The donate tab upgrades by tech type. The skill tab upgrades the selected skill by
            // its nId and does nothing when no skill is selected.
            if (_techType == EnGuildTechType.TECH_TYPE_DONATE)
            {
                UGUI_guildTechCtrl.Instance.ReqC2SGuildUpgradeTechRequest((int)_techType);
            }
            else
            {
                if (_skillNode == null)
                {
                    return;
                }
                UGUI_guildTechCtrl.Instance.ReqC2SGuildUpgradeSkillRequest(_skillNode.nId);
            }
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.MSG_HIDE, "UGUI_guildTechCtrl");
        }

        public override bool Create()
        {
            for (int i = 0; i < cont_leftContent.transform.childCount; i++)
            {
                _ugui_techItems[i] = new UGUI_guildTechItem(cont_leftContent.transform.GetChild(i).gameObject, this);
                // Child index i gets type value i+1, so the first child gets value 1 and the
                // second gets value 2.
                _ugui_techItems[i].SetTechType((EnGuildTechType)(i+1));
            }

            for (int i = 0; i < cont_texunContent.transform.childCount; i++)
            {
                // Every child of cont_texunContent becomes a cell, whether or not a skill fills it
                // later.
                _skillCells.Add(new UGUI_guildSkillCell(cont_texunContent.transform.GetChild(i).gameObject, this));
            }

            _mainEffect = img_icon_gonghuijianzhu01_size160.transform.FindChildGO("eff_ugui_guildTech_01",true);
            // Both effects are found here by child path and are later toggled by HideEffect and
            // PlayEffect.
            _donateEffect = cont_lv_shengji.transform.FindChildGO("icon_jiantouo/eff_ugui_guildTech_02", true);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Each time the panel is shown it starts on the donate tab.
            ShowTech(EnGuildTechType.TECH_TYPE_DONATE);
        }

        public override void Hide()
        {
            // Sent before the base hide, so the treasure prayer panel is told to hide along with
            // this one.
            Messenger.Broadcast(DgMsgID.MSG_GUILD_TREASURE_PRAYER_HIDE);
            base.Hide();
        }

        private void ShowDonateView()
        {
            cont_tiaojian.Visible();
            cont_qifutaixinxi.Visible();

            this.SetSprite(img_icon_gonghuijianzhu01_size160, "ugui_guild_atlas", "icon_gonghuijianzhu01_size160", false);
            this.SetSprite(img_icon_title01_img, "ugui_guild_atlas", "icon_title01", false);

            txt_tishi_h30_t2.text = DataLayer.Instance.languageData.GetLanguageText("key_techDonate_desc");
            txt_title_h42_t1.text = DataLayer.Instance.languageData.GetLanguageText("key_techDonate_title");

            // The current level picks this row. next_tbl is read only in the non-max branch below.
            int level = ModelLayer.Instance.guildMyModel.GetTechLevel(EnGuildTechType.TECH_TYPE_DONATE);
            StrucCTblGuildDonateLevel tbl = DataLayer.Instance.guildTplData.GetTblGuildDonateLevel(level);
            StrucCTblGuildDonateLevel next_tbl = DataLayer.Instance.guildTplData.GetTblGuildDonateLevel(level + 1);
            // At max level, the next-level column shows the current row's percentages, the current
            // column and arrows are hidden, and the button is grayed.
            if (level == DataLayer.Instance.guildTplData.GetTblGuildMaxLevel())
            {
                cont_lv_shengji.Visible(false);
                txt_manji_h48_t3.Visible();
                txt_manji_h48_t3.text = level.ToString();
                btn_BTN_shengji.SetGray(true);
                cont_tiaojian.Visible(false);
                cont_xiaohaoxinxi.Visible(false);
                txt_gongjili02_h48_t1.text = string.Format("{0}%", tbl.m_nPercent);
                txt_gongjili02_h48_t1_1.text = string.Format("{0}%", tbl.m_nBoxPercent);

                txt_gongjili01_h48_t1.Visible(false);
                img_icon_jiantouo_xiao.Visible(false);

                txt_gongjili01_h48_t1_1.Visible(false);
                img_icon_jiantouo_xiao_1.Visible(false);
            }
            else
            {
                // Below max, for example at level 3, the labels read 3 and 4. The current column
                // uses row 3 and the next column row 4, while the gold cost and required guild
                // level come from row 3.
                txt_gongjili02_h48_t1.text = string.Format("{0}%", next_tbl.m_nPercent);
                txt_gongjili02_h48_t1_1.text = string.Format("{0}%", next_tbl.m_nBoxPercent);
                txt_gongjili01_h48_t1.text = string.Format("{0}%", tbl.m_nPercent);
                txt_gongjili01_h48_t1_1.text = string.Format("{0}%", tbl.m_nBoxPercent);

                txt_gongjili01_h48_t1.Visible();
                img_icon_jiantouo_xiao.Visible();

                txt_gongjili01_h48_t1_1.Visible();
                img_icon_jiantouo_xiao_1.Visible();

                cont_xiaohaoxinxi.Visible();
                txt_shuzhi_h30_t2.text = string.Format("x{0}", tbl.m_nNeedGold);
                txt_shuzhi_h34_t2.text = string.Format("{0}", tbl.m_nGuildLevel);

                txt_manji_h48_t3.Visible(false);
                cont_lv_shengji.Visible();
                btn_BTN_shengji.SetGray(false);
                txt_lv01_h48_t3.text = level.ToString();
                txt_lv02_h48_t3.text = (level + 1).ToString();
                cont_tiaojian.Visible();

                // The requirement turns red when the guild level is below the row's m_nGuildLevel
                // and white otherwise. The gold cost below does the same with nResourceValue.
                if (ModelLayer.Instance.guildMyModel._DetailInfo.nLevel >= tbl.m_nGuildLevel)
                {
                    txt_shuzhi_h34_t2.color = new UnityEngine.Color(1, 1, 1);
                }
                else
                {
                    txt_shuzhi_h34_t2.color = new UnityEngine.Color(1, 0, 0);
                }

                if (ModelLayer.Instance.guildMyModel._DetailInfo.nResourceValue >= tbl.m_nNeedGold)
                {
                    txt_shuzhi_h30_t2.color = new UnityEngine.Color(1, 1, 1);
                }
                else
                {
                    txt_shuzhi_h30_t2.color = new UnityEngine.Color(1, 0, 0);
                }
            }

            GameObject redPointObj = btn_BTN_shengji.transform.FindChildGO("hongdian", true);
            // The parent string is "Guild." followed by the same "Tec<n>" key the tab uses, for
            // example "Guild.Tec1", with "Donate" as the child.
            var node = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Guild", string.Format("{0}{1}", "Tec", ((int)_techType).ToString())), "Donate", redPointObj, new GuildTecCondition(_techType));
            node.Refresh();
        }

        private void ShowSkillView()
        {
            cont_texunContent.Visible();

            this.SetSprite(img_icon_gonghuijianzhu01_size160, "ugui_guild_atlas", "icon_gonghuijianzhu02_size160", false);
            this.SetSprite(img_icon_title01_img, "ugui_guild_atlas", "icon_title02", false);

            txt_tishi_h30_t2.text = DataLayer.Instance.languageData.GetLanguageText("key_techSkill_desc");
            txt_title_h42_t1.text = DataLayer.Instance.languageData.GetLanguageText("key_techSkill_title");

            // All cells are hidden first and then one per skill is shown; for example, six cells
            // and four skills leave cells 0 to 3 visible.
            foreach (var item in _skillCells)
            {
                item.SetVisible(false);
            }

            var data = ModelLayer.Instance.guildMyModel._GuildSkillList;
            for (int i = 0; i < _skillCells.Count; i++)
            {
                if (i < data.Count)
                {
                    _skillCells[i].SetVisible(true);
                    _skillCells[i].SetView(data[i]);
                }
            }

            // An earlier selection is kept; only an unset one falls back to the first skill.
            if (_skillNode == null)
            {
                _skillNode = data[0];
            }
            SetSkillNode(_skillNode);
        }

        /// <summary>
        /// 工会科技类型
        /// </summary>
        /// <param name="techType">Tech type.</param>
        public void ShowTech(EnGuildTechType techType)
        {
            // Asks the resource bar to switch to guild resources.
            Messenger.Broadcast<object[]>(DgMsgID.MSG_SHOW_PLAYER_RESOURCE, new object[] { UIShowType.USTUnion });
            _techType = techType;
            // These containers are hidden here, and each tab view shows again the ones it uses.
            cont_texunContent.Visible(false);
            cont_qifutaixinxi.Visible(false);
            cont_tiaojian.Visible(false);
            txt_shuzhi_h30_t2_1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guild_level"), ModelLayer.Instance.guildMyModel._DetailInfo.nLevel);
            
            foreach (UGUI_guildTechItem item in _ugui_techItems)
            {
                item.SetSelect(_techType);
            }

            if (techType == EnGuildTechType.TECH_TYPE_DONATE)
            {
                ShowDonateView();
            }
            else//工会技能
            {
                ShowSkillView();
            }
            // Runs after the redraw, which is why callers must call PlayEffect after ShowTech and
            // not before it.
            HideEffect();
        }

        #region 特效相关
        public void HideEffect()
        {
            _mainEffect.Visible(false);
            _donateEffect.Visible(false);
            foreach (var item in _skillCells)
            {
                item.HideEffect();
            }
        }

        public void PlaySkill()
        {
            if (_skillNode == null)
            {
                return;
            }

            // Each cell compares the node's nId with its own, so only the selected skill's cell
            // plays.
            for (int i = 0; i < _skillCells.Count; i++)
            {
                _skillCells[i].PlayEffect(_skillNode);
            }
        }

        public void PlayEffect(EnGuildTechType _type)
        {
            if (_mainEffect == null)
            {
                return;
            }

            // Turned off and then on, so the effect replays even when it is already visible.
            _mainEffect.Visible(false);
            _mainEffect.Visible(true);
            WwiseManager.Instance.PlayAudio("Play_UI_XianMeng_Building");
            // Donate also replays the arrow effect; any other type plays the selected skill cell's
            // effect.
            if (_type == EnGuildTechType.TECH_TYPE_DONATE)
            {
                _donateEffect.Visible(false);
                _donateEffect.Visible(true);
            }
            else
            {
                PlaySkill();
            }
        }
        #endregion
    }
}
