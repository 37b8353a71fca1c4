/*
 * Fills the boss-war settlement screen from the boss info and score info that the server sends,
 * both passed to Show. Show hands the pair to SetScoreInfo, which writes the rank, the damage, the
 * new-record badges and the damage-percent row. It then hands the pair to SetRewardList, which
 * stores the table row for the reached difficulty in the shared config field, draws the difficulty
 * tag and lays out the prize icons. Kill-reward entries are drawn by UGUI_killRewardItem and
 * SetKillRewardItem, which mark an entry as claimed once progress reaches its index plus one.
 * Smaller view classes fill team-member and reward rows, and the two controllers only forward to
 * their base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using Tableload;
using static JalreRia.UGUI_BossWarMainPanel;

namespace JalreRia
{
    public class UGUI_BossWar_SettlementPanel : UE_BossWar_Settlement
    {
        /// <summary>
        /// Table row for the boss at the difficulty in the score info. It is set by SetRewardList
        /// and SetKillReward, and keeps the last value assigned when no row matches.
        /// </summary>
        Tableload.StrucCTblWorldBoss config;
        public override bool Create()
        {
            return base.OnCreate();
        }

        /// <summary>
        /// Expects arg to be an object[] holding WorldBossBossInfo at [0] and WorldBossScoreInfo at
        /// [1]. If the array is missing or shorter, only the base Show runs and no settlement data
        /// is drawn.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            var args = arg as object[];
            if (args != null && args.Length > 1)
            {
                var info = args[0] as protocol.WorldBossBossInfo;
                var scoreInfo = args[1] as protocol.WorldBossScoreInfo;
                // Both elements are cast with as, so an element of the wrong type arrives here as
                // null, and the setters then read fields from it. Score text is written before the
                // reward list.
                SetScoreInfo(info, scoreInfo);
                SetRewardList(info, scoreInfo);
            }
        }

        /// <summary>
        /// Writes rank, damage and the damage-percent row, each with its own new-record badge, and
        /// then sets the victory title sprite.
        /// </summary>
        void SetScoreInfo(protocol.WorldBossBossInfo info, protocol.WorldBossScoreInfo scoreInfo)
        {
            //排名
            txt_paiming_bai_num0_9.text = scoreInfo.rank.ToString();
            if (info.high_rank != scoreInfo.rank)
            {
                if (info.high_rank < 1 || (info.high_rank > 0 && scoreInfo.rank < info.high_rank))
                {
                    img_icon_xinjilu.gameObject.SetActive(true);
                    SetLanguageSprite(img_icon_xinjilu, "battle", "pve_new_record");
                }
                else
                {
                    img_icon_xinjilu.gameObject.SetActive(false);
                }
            }
            else
            {
                img_icon_xinjilu.gameObject.SetActive(false);
            }
            img_icon_xinjilu.gameObject.SetActive(false);   // 已经不使用这个字段的判断了,只和服务器判断
            //伤害值
            txt_shanghaizhi_h40.text = scoreInfo.boss_damage.ToString();
            // A new damage record needs strictly more damage than the stored history. Equal damage
            // leaves the badge hidden.
            if (scoreInfo.boss_damage > scoreInfo.history_damage)
            {
                img_icon_xinjilu_1.gameObject.SetActive(true);
                SetLanguageSprite(img_icon_xinjilu_1, "battle", "pve_new_record");
            }
            else
            {
                img_icon_xinjilu_1.gameObject.SetActive(false);
            }

            //血量比
            List<Tableload.StrucCTblWorldBoss> bosslist = global::tablemgr.Instance.g_oTblWorldBoss.Get(info.boss_id);
            // The highest difficulty among this boss's table rows, never less than 1. Example:
            // rows with m_nDif 1, 2, 3, 4, 5 give 5, and an empty list leaves 1.
            int maxLevel = 1;
            foreach(var boss in bosslist)
            {
                if (boss.m_nDif > maxLevel)
                    maxLevel = boss.m_nDif;
            }

            // The damage-percent row only shows below the top difficulty. With a top difficulty of
            // 5, level 3 shows the row and level 5 hides it.
            if (info.boss_level < maxLevel)
            {
                cont_shanghaibi.Visible(true, true);
                // The percent value is cast to float and printed as it comes from the server, with
                // no scaling, followed by a percent sign.
                txt_shanghaibi_zhi_h40.text = string.Format("{0}%", (float)scoreInfo.boss_damage_percent);
                // Uses the same damage-versus-history test as the damage badge above, so both
                // badges appear or hide together.
                if (scoreInfo.boss_damage > scoreInfo.history_damage)
                {
                    img_icon_xinjilu_2.gameObject.SetActive(true);
                    SetLanguageSprite(img_icon_xinjilu_2, "battle", "pve_new_record");
                }
                else
                {
                    img_icon_xinjilu_2.gameObject.SetActive(false);
                }
            }
            else
            {
                cont_shanghaibi.Visible(false, true);
            }

            SetLanguageSprite(img_PVEshengli, "battle", "txt_pve_shengli");
        }

        /// <summary>
        /// Builds the kill-reward strip for the reached difficulty. Each award string is read as
        /// "threshold;itemId;count", and the first field is compared against the player's progress.
        /// </summary>
        void SetKillReward(protocol.WorldBossBossInfo info, protocol.WorldBossScoreInfo scoreInfo)
        {

            Tableload.StrucCTblMisc Misc = global::tablemgr.Instance.g_oTblMisc.Get(14000);
                        
            if (scoreInfo.boss_damage_percent / 100f > 99.9f)
            {
                info.progress = 10;
            }
            // Picks the last row whose m_nDif equals the score's boss level, storing it in the
            // shared config field.
            List<Tableload.StrucCTblWorldBoss> bosslist = global::tablemgr.Instance.g_oTblWorldBoss.Get(info.boss_id);
            foreach(var boss in bosslist)
            {
                if(boss.m_nDif == scoreInfo.boss_level)
                {
                    config = boss;
                }
            }
            // Collects the non-empty award strings of slots 1 to 10 in slot order, skipping
            // blanks, so a list index does not always equal the slot number.
            List<string> list = new List<string>();
            if (!string.IsNullOrEmpty(config.m_strAward1))
            {
              
                list.Add(config.m_strAward1);
            }
            if (!string.IsNullOrEmpty(config.m_strAward2))
            {
                list.Add(config.m_strAward2);
            }
            if (!string.IsNullOrEmpty(config.m_strAward3))
            {
                list.Add(config.m_strAward3);
            }
            if (!string.IsNullOrEmpty(config.m_strAward4))
            {
                list.Add(config.m_strAward4);
            }
            if (!string.IsNullOrEmpty(config.m_strAward5))
            {
                list.Add(config.m_strAward5);
            }
            if (!string.IsNullOrEmpty(config.m_strAward6))
            {
                list.Add(config.m_strAward6);
            }
            if (!string.IsNullOrEmpty(config.m_strAward7))
            {
                list.Add(config.m_strAward7);
            }
            if (!string.IsNullOrEmpty(config.m_strAward8))
            {
                list.Add(config.m_strAward8);
            }
            if (!string.IsNullOrEmpty(config.m_strAward9))
            {
                list.Add(config.m_strAward9);
            }
            if (!string.IsNullOrEmpty(config.m_strAward10))
            {
                list.Add(config.m_strAward10);
            }
            cont_jishajiangliScrollView.itemCount = 9;
            // With more than five entries, the content is widened to one 119-unit cell plus layout
            // spacing per entry. Example: 9 entries with spacing 10 give (119 + 10) * 9 = 1161.
            // Otherwise the content takes the viewport's own size.
            if (cont_jishajiangliScrollView.itemCount > 5)
            {
                Vector2 curSize = cont_jishajiangliScrollView.GetComponent<RectTransform>().GetUISize();
                HorizontalLayoutGroup layout = cont_jishajiangliScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                curSize.x = (119f + layout.spacing) * Mathf.CeilToInt((float)cont_jishajiangliScrollView.itemCount);
                cont_jishajiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(curSize);
            }
            else
            {
                Vector2 curSize = cont_jishajiangliScrollView.GetComponent<RectTransform>().GetUISize();
                cont_jishajiangliScrollView.GetComponent<ScrollRect>().content.SetUISize(curSize);
            }


            float curProgress = 0;
            // Award condition 1 measures progress from the damage percent divided by 10, capped at
            // 10. Example: 95 gives 9.5, and 99.5 gives 9.95, which is raised to 10.
            if (config.m_nAwardCond == 1)
            {
                curProgress = scoreInfo.boss_damage_percent / 10.0f;
                if(curProgress > 9.9f)
                {
                    curProgress = 10f;
                }
            }
            else if (config.m_nAwardCond ==2)
            {
                foreach (var itemstr in list)
                {
                    int realProgress = int.Parse(itemstr.Trim().Split(';')[0]);
                    if (scoreInfo.boss_damage > realProgress)
                    {
                        curProgress++;
                    }
                }
            }

            int maxLevel = 1;
            foreach (var boss in bosslist)
            {
                if (boss.m_nDif > maxLevel)
                    maxLevel = boss.m_nDif;
            }
            // One view per child of the scroll content. Views in killRewardList are reused by
            // position, and new ones are appended only when there are more children than stored
            // views.
            Transform content = cont_jishajiangliScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; ++i)
            {
                Transform child = content.GetChild(i);
                UGUI_killRewardItem view;
                if (killRewardList.Count > i)
                {
                    view = killRewardList[i];
                }
                else
                {
                    view = new UGUI_killRewardItem();
                    killRewardList.Add(view);
                }
                // Create rebinds the view to the current child object on every pass, so a reused
                // view always points at the child at its own index.
                view.Create(child.gameObject);
                string[] strArr = list[i].Trim().Split(';');
                view.InitView(i, config.m_nAwardCond, int.Parse(strArr[0]), int.Parse(strArr[1]), int.Parse(strArr[2]), curProgress, this);//进度
            }
            // The last collected award string also fills the fixed panel slot, passed as index 9.
            // That slot therefore counts as claimed only when progress is at least 10.
            string[] strArr1 = list[list.Count - 1].Trim().Split(';');
            SetKillRewardItem(9, config.m_nAwardCond, int.Parse(strArr1[0]), int.Parse(strArr1[1]), int.Parse(strArr1[2]), curProgress);//进度
            
        }

        /// <summary>
        /// Shows the reached difficulty and the prizes from the score message. It returns early
        /// with the tip text when there are no prizes.
        /// </summary>
        void SetRewardList(protocol.WorldBossBossInfo info, protocol.WorldBossScoreInfo scoreInfo)
        {
            List<Tableload.StrucCTblWorldBoss> bosslist = global::tablemgr.Instance.g_oTblWorldBoss.Get(info.boss_id);
            
            foreach(var boss in bosslist)
            {
                if(boss.m_nDif == scoreInfo.boss_level)
                {
                    config = boss;
                }
            }

            // The difficulty is padded to two digits for the tag sprite. Example: difficulty 3
            // gives "biaoqian_03".
            string diffYellow = config.m_nDif.ToString("D2");
            string BG_SpriteName = $"biaoqian_{diffYellow}";
            SetSprite(img_biaoqian_01, "ugui_bosswar_atlas", BG_SpriteName);//難度label

            // The difficulty label key is offset by 8. Example: difficulty 3 gives key_BossWar_11.
            string diffName = $"key_BossWar_{8 + config.m_nDif}";
            txt_LevelName.GetComponent<UGUITMPHDLabel>().text = diffName;//難度key

            // A null or empty prize list shows the tip text, empties the scroll view and leaves
            // the content size untouched.
            if (scoreInfo.prizes == null || scoreInfo.prizes.Count == 0)
            {
                txt_tips.Visible(true, true);
                cont_daojuScrollView.itemCount = 0;
                return;
            }
            else
            {
                txt_tips.Visible(false, true);
            }

            // Prize icons are not produced by the scroll view's item count. They are taken from
            // the icon pool and parented directly to the content, so the item count stays at 0.
            cont_daojuScrollView.itemCount = 0;

            Transform content = cont_daojuScrollView.scrollRect.content;
            int index = 0;
            foreach(var prize in scoreInfo.prizes)            
            {
                // Each pooled icon is scaled to 0.7 and sized 120 by 120.
                UEItemIcon icon = UEItemIcon.GetItemIconInPool(content, new Vector3(0.7f, 0.7f, 0.7f));
                icon.SetItemSize(new Vector2(120, 120));
                GameData.ItemData data = new GameData.ItemData();
                data.m_nItemID = prize.item_id;
                // The running index serves as the guid, so each prize's item data gets a distinct
                // guid within this list.
                data.guid = index;
                data.UpdateItemData();
                // The count is assigned after UpdateItemData, so the shown count is always the
                // prize count, whatever the update fills in.
                data.count = prize.count;
                icon.Show(data);

                index++;
            }

            // With more than five prizes, the content is widened to one grid cell plus spacing per
            // prize. Example: cell width 120, spacing 10 and 7 prizes give 910. Up to five prizes
            // keep the viewport size.
            if (scoreInfo.prizes.Count > 5)
            {
                Vector2 curSize = cont_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup layout = cont_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                curSize.x = (layout.cellSize.x + layout.spacing.x) * Mathf.CeilToInt((float)scoreInfo.prizes.Count);
                cont_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(curSize);
            }
            else
            {
                Vector2 curSize = cont_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                cont_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(curSize);
            }
        }

        /// <summary>
        /// Maps a five-element value to its 48x48 icon name. Any value outside the five listed
        /// elements falls back to the gold icon.
        /// </summary>
        private string GetSpriteNameEle(GameData.FiveElements ele)
        {
            string spriteName = "FiveEle_jin_48x48";
            if (ele == GameData.FiveElements.FE_Gold)
            {
                spriteName = "FiveEle_jin_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Wood)
            {
                spriteName = "FiveEle_mu_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Water)
            {
                spriteName = "FiveEle_shui_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Fire)
            {
                spriteName = "FiveEle_huo_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Earth)
            {
                spriteName = "FiveEle_tu_48x48";
            }
            return spriteName;
        }



        /// <summary>
        /// Fills the panel's own fixed reward slot, the widgets ending in _1 or _2, with the same
        /// rules as UGUI_killRewardItem.InitView. The item template is looked up by temId.
        /// </summary>
        void SetKillRewardItem(int index,int rewardType,int itemProgress, int temId, int count,float progress)
        {
            var item = global::tablemgr.Instance.g_oTblItem.Get(temId);
            // The frame sprite name is built from the item quality. Example: quality 4 gives
            // cmn_daojukuang4.
            string quBg = $"cmn_daojukuang{item.m_nQuality}";
            SetSprite(img_common_daojukuang6, quBg);

            string atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
            SetSprite(img_icon_1, atlasName, item.m_strIcon);

            if (item.m_nType == (int)ITEM_TYPE.CALLING_SCROLLS)
            {
                img_suipian_1.gameObject.SetActive(true);
            }
            else
            {
                img_suipian_1.gameObject.SetActive(false);
            }

            // An entry counts as claimed once progress reaches its position plus one. Example:
            // progress 2 marks indexes 0 and 1 and leaves index 2 open.
            bool havegetReward = (progress >= (index + 1));
            
            // Condition 1 thresholds are shown as percentages and condition 2 thresholds as plain
            // numbers. Any other condition leaves the threshold text unchanged.
            if (rewardType == 1)
            {
                txt_shuliang_h30_2.text = string.Format("{0}%", itemProgress);
            }
            else if (rewardType == 2)
            {
                txt_shuliang_h30_2.text = string.Format("{0}", itemProgress);
            }
            txt_shuzi_h30.text = count.ToString();
            // Calling scrolls and hero-exchange items show the five-element badge of the hero that
            // m_nConvertID names in the hero templates.
            if (item.m_nType == (int)ITEM_TYPE.CALLING_SCROLLS || item.m_nType == (int)ITEM_TYPE.EXCHANGE_HERO)
            {
                img_huo_1.gameObject.SetActive(true);
                var tpl = GameData.DataLayer.Instance.entityTempData.GetheroTempData(item.m_nConvertID);
                var spriteName = GetSpriteNameEle((GameData.FiveElements)tpl.nFiveElements);
                SetSprite(img_huo_1, "uicommon_atlas", spriteName);
            }
            else
            {
                img_huo_1.gameObject.SetActive(false);
            }
            // Claimed entries get the dark mask and the claimed stamp. Open entries have both
            // hidden.
            if (havegetReward)
            {
                img_zhehei_mask60_1.gameObject.SetActive(true);
                img_yilingqu_1.gameObject.SetActive(true);
            }
            else
            {
                img_zhehei_mask60_1.gameObject.SetActive(false);
                img_yilingqu_1.gameObject.SetActive(false);
            }
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }
        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        /// <summary>
        /// Clicking the settlement background first runs the current game's quit delegate when one
        /// is set, and then hides this panel.
        /// </summary>
        public override void On_ClickBtn_PVEjiesuanBG(GameObject btnGo)
        {
            base.On_ClickBtn_PVEjiesuanBG(btnGo);

            if(WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame != null)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame();
            }
            Hide();
        }

        /// <summary>
        /// Kill-reward views kept across calls, indexed to match the scroll content's children.
        /// </summary>
        private List<UGUI_killRewardItem> killRewardList = new List<UGUI_killRewardItem>();

    }

    /// <summary>
    /// 击杀奖励
    /// </summary>
    public class UGUI_killRewardItem : UE_killRewardItem_base
    {
        int curItemId;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Same element-to-icon mapping as the panel's helper, with gold as the fallback.
        /// </summary>
        private string GetSpriteNameEle(GameData.FiveElements ele)
        {
            string spriteName = "FiveEle_jin_48x48";
            if (ele == GameData.FiveElements.FE_Gold)
            {
                spriteName = "FiveEle_jin_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Wood)
            {
                spriteName = "FiveEle_mu_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Water)
            {
                spriteName = "FiveEle_shui_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Fire)
            {
                spriteName = "FiveEle_huo_48x48";
            }
            else if (ele == GameData.FiveElements.FE_Earth)
            {
                spriteName = "FiveEle_tu_48x48";
            }
            return spriteName;
        }

        /// <summary>
        /// Fills one kill-reward entry. The view argument supplies SetSprite, so sprites load
        /// through the owning panel.
        /// </summary>
        public void InitView(int index,int rewardType, int itemProgress, int temId, int count,float progress, UGUIBase view)
        {
            curItemId = temId;
            var item = global::tablemgr.Instance.g_oTblItem.Get(temId);
            string quBg = $"cmn_daojukuang{item.m_nQuality}";
            view.SetSprite(img_common_daojukuang7, quBg);

            string atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
            view.SetSprite(img_icon, atlasName, item.m_strIcon);

            if (item.m_nType == (int)ITEM_TYPE.CALLING_SCROLLS) {
                img_suipian.gameObject.SetActive(true);
            } else {
                img_suipian.gameObject.SetActive(false);
            }

            // Claimed once progress is at least index + 1. Example: with condition 1 and progress
            // 9.5, indexes 0 to 8 are claimed and index 9 is not.
            bool havegetReward = (progress >= (index + 1));
            if (rewardType == 1)
            {
                txt_shuliang_h30.text = string.Format("{0}%", itemProgress);
            }
            else if (rewardType == 2)
            {
                txt_shuliang_h30.text = string.Format("{0}", itemProgress);
            }
            txt_shuliang_h30_1.text = count.ToString(); 
            // Hero-related items look up their hero template by m_nConvertID to pick the element
            // badge. Other item types hide the badge.
            if (item.m_nType == (int)ITEM_TYPE.CALLING_SCROLLS || item.m_nType == (int)ITEM_TYPE.EXCHANGE_HERO)
            {
                img_huo.gameObject.SetActive(true);
                var tpl = GameData.DataLayer.Instance.entityTempData.GetheroTempData(item.m_nConvertID);
                var spriteName = GetSpriteNameEle((GameData.FiveElements)tpl.nFiveElements);
                view.SetSprite(img_huo, "uicommon_atlas", spriteName);
            }
            else
            {
                img_huo.gameObject.SetActive(false);
            }
            if (havegetReward)
            {
                img_zhehei_mask60.gameObject.SetActive(true);
                img_yilingqu.gameObject.SetActive(true);
            }
            else
            {
                img_zhehei_mask60.gameObject.SetActive(false);
                img_yilingqu.gameObject.SetActive(false);
            }
        }
    }

    public class UGUI_BossWarTeamItem : UE_BossWarTeamItem_Base
    {
        long curTemplateId;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Shows one team member's frame and hero icon. The frame colour comes from the item table
        /// entry that converts to this hero.
        /// </summary>
        public void InitView(long temId,int starNum, UGUIBase view)
        {
            curTemplateId = temId;
            var items = global::tablemgr.Instance.g_oTblItem.m_hTblItem;
            var heroTpl = GameData.DataLayer.Instance.entityTempData.GetheroTempData((int)temId);
            int quanility  = 1;
            // Scans the whole item table and takes the quality of the first entry in enumeration
            // order whose m_nConvertID equals temId. With no match the quality stays 1, giving
            // cmn_daojukuang1.
            foreach (var item in items)
            {
                if (item.Value.m_nConvertID == temId)
                {
                    quanility = item.Value.m_nQuality;
                    break;
                }
            }
            string quBg = $"cmn_daojukuang{quanility}";
            view.SetSprite(img_common_daojukuang06_03, quBg);

            // The hero icon comes from the hero template found by temId.
            view.SetSprite(img_wj_sunwukong_size60, heroTpl.stricon);

            cont_starScrollView.itemCount = 0;
        }
    }

    public class UGUI_bossWarRewardItem : UE_bossWarRewardItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Shows a reward tier's title, marks it as the current tier when bCurIndex is set, and
        /// fills its reward icons from strReward.
        /// </summary>
        public void InitView(string title, string strReward, bool bCurIndex, UGUIBase view)
        {
            txt_shuoming_h30.text = title;
            if (bCurIndex)
            {
                cont_curNode.gameObject.SetActive(true);
            }
            else
            {
                cont_curNode.gameObject.SetActive(false);
            }
            // strReward must not be null, because Trim runs before the emptiness test. An empty or
            // blank string clears the scroll view.
            if (!string.IsNullOrEmpty(strReward.Trim()))
            {
                // Entries are separated by '|' and each entry is read as "type;id". Example:
                // "1;100|2;200" sets the item count to 2 and yields (1, 100) and (2, 200).
                string[] strArr = strReward.Trim().Split('|');
                cont_RewardScrollView.itemCount = strArr.Length;
                Transform content = cont_RewardScrollView.scrollRect.content;
                // The loop is bounded by the content's child count and reads strArr by the same
                // index. Reward views are reused by position and appended when missing.
                for (int i = 0; i < content.childCount; ++i)
                {
                    Transform child = content.GetChild(i);
                    UGUI_RewardItem rewardItem;
                    if (itemList.Count > i)
                    {
                        rewardItem = itemList[i];
                    }
                    else
                    {
                        rewardItem = new UGUI_RewardItem();
                        itemList.Add(rewardItem);
                    }
                    // Create rebinds the stored view to this child before InitView fills it.
                    rewardItem.Create(child.gameObject);
                    string[] strArr1 = strArr[i].Split(';');
                    int type = int.Parse(strArr1[0]);
                    int id = int.Parse(strArr1[1]);
                    rewardItem.InitView(type, id, view);
                }
            }
            else
            {
                cont_RewardScrollView.itemCount = 0;
            }
        }
        /// <summary>
        /// Reward views reused across InitView calls, indexed like the content's children.
        /// </summary>
        private List<UGUI_RewardItem> itemList = new List<UGUI_RewardItem>();
    }

    public class UGUI_BossWar_BossInfoDialogCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }

    public class UGUI_BossWar_RewordDialogCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
