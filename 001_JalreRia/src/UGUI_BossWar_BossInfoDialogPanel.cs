/*
 * Fills a boss information dialog from a world-boss config row and a boss-war rank list. Show
 * takes both from an argument array, sets the description, background and title texts, and then
 * builds two scroll lists: the boss's shown skills and the recommended teams. Item wrappers for
 * both lists are kept and reused by child index whenever the dialog is shown again. Hide unloads
 * the background image that Show registered. The recommend button closes this dialog and opens the
 * team setting screen, passing it the same config and rank list.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using Global;
using System.Collections.Generic;
using System.IO;
using GameData;

namespace JalreRia
{
    public class UGUI_BossWar_BossInfoDialogPanel : UE_BossWar_BossInfo
    {
        /// <summary>
        /// Both wrapper lists grow only when the scroll content has more children than wrappers;
        /// existing wrappers are rebound to their child on every show.
        /// </summary>
        private List<UGUI_BossWarTeamItem> bossTeamList = new List<UGUI_BossWarTeamItem>();
        private List<UGUI_bossInfoItem> bossSkillList = new List<UGUI_bossInfoItem>();
        /// <summary>
        /// Only stored here and handed on unchanged to the team setting screen.
        /// </summary>
        private List<BossWarRankInfo> rankRecommonderList = new List<BossWarRankInfo>();

        /// <summary>
        /// Set by Show and read by the recommend button; it stays null until Show gets a valid
        /// argument array.
        /// </summary>
        Tableload.StrucCTblWorldBoss config;
        #region 重载函数
        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A non-null arg that is not an object[] throws InvalidCastException here; a null arg
            // skips all filling.
            object[] args = (object[])arg;
            // Index 0 must be the boss config and index 1 the rank list; with fewer than two
            // entries the panel keeps its previous content.
            if (args != null && args.Length> 1)
            {
                config = args[0] as Tableload.StrucCTblWorldBoss;
                rankRecommonderList = args[1] as List<BossWarRankInfo>;

                // The boss's buddy row supplies the title text.
                Tableload.StrucCTblBuddy buddy = tablemgr.Instance.g_oTblBuddy.Get(config.m_nBuddyID);
                this.txt_shuoming_h28.text = DataLayer.Instance.languageData.GetLanguageText(config.m_strBuddyDesc);
                string rimgPathName = $"{config.m_strBossBg}";
                SetRawImage(rimg_haidanwang_size55, rimgPathName, true);
                // Registered against this panel so that Hide can unload it.
                AssetManager.AddToUsedAssets(this, rimgPathName);
                this.txt_title_h40.text = DataLayer.Instance.languageData.GetLanguageText(buddy.m_strDescription);

                SetSkillList(config);
                SetRecommendTeam(config);
            }
        }

        public void SetSkillList(Tableload.StrucCTblWorldBoss config)
        {
            int unitId = config.m_nBuddyID;
            // Entries that fail to parse are dropped; for example "101; 102;;x" yields 101 and
            // 102, since TryParse accepts surrounding spaces.
            string[] showSkills = config.m_strShowSkillList.Trim().Split(';');
            List<int> showSkillList = new List<int>();
            foreach (var item in showSkills)
            {
                int skillId = 0;
                if (int.TryParse(item, out skillId))
                {
                    showSkillList.Add(skillId);
                }
            }
            var unit = tablemgr.Instance.g_oTblBuddy.Get(unitId);
            List<int> skillList = new List<int>();
            // An empty map or "0" means the unit has no skills to list.
            if (!string.IsNullOrEmpty(unit.m_strSkillMap) && unit.m_strSkillMap != "0")
            {
                // Drops the first character and the last two, then splits on commas; for example
                // "[5,6]]" becomes "5,6" and gives 5 and 6. Each piece must parse, or int.Parse
                // throws.
                var indexStrTemp = unit.m_strSkillMap.Substring(0, unit.m_strSkillMap.Length - 2);
                indexStrTemp = indexStrTemp.Substring(1, indexStrTemp.Length - 1);
                var splits = indexStrTemp.Split(',');
                for (int i = 0; i < splits.Length; i++)
                {
                    skillList.Add(int.Parse(splits[i]));
                }
            }
            // Walking backwards keeps RemoveAt from shifting entries that have not been checked
            // yet. The kept skills stay in skill map order.
            for (int i = skillList.Count - 1; i > -1; i--)
            {
                if (!showSkillList.Contains(skillList[i]))
                {
                    skillList.RemoveAt(i);
                }
            }
            cont_jizhiiScrollView.itemCount = skillList.Count;
            // Above two items the content height is (141 + spacing) per item; for example 4 items
            // with spacing 10 give 604.
            if (cont_jizhiiScrollView.itemCount > 2)
            {
                var size = cont_jizhiiScrollView.GetComponent<RectTransform>().GetUISize();
                var layGroup = cont_jizhiiScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                size.y = (141 + layGroup.spacing) * Mathf.CeilToInt(cont_jizhiiScrollView.itemCount);
                cont_jizhiiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                // With two items or fewer, the content takes the scroll view's own size.
                var size = cont_jizhiiScrollView.GetComponent<RectTransform>().GetUISize();
                cont_jizhiiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }

            // Child i is bound to skillList[i], so the content needs no more children than kept
            // skills.
            Transform trans = cont_jizhiiScrollView.scrollRect.content;
            for (int i = 0; i < trans.childCount; i++)
            {
                Transform child = trans.GetChild(i);
                UGUI_bossInfoItem uie;
                if (bossSkillList.Count > i)
                {
                    uie = bossSkillList[i];
                }
                else
                {
                    uie = new UGUI_bossInfoItem();

                    bossSkillList.Add(uie);
                }
                uie.Create(child.gameObject);
                uie.InitView(skillList[i], this);
            }
        }


        private void SetRecommendTeam(Tableload.StrucCTblWorldBoss config)
        {
            // Teams are separated by '|' and the fields within a team by ';'; for example
            // "12;34|56" gives (12, 34) and (56, 0).
            string[] splitArr = config.m_strRecommendTeam.Trim().Split('|');

            cont_teamScrollView.itemCount = splitArr.Length;
            Transform trans = cont_teamScrollView.scrollRect.content;
            for (int i = 0; i < trans.childCount; i++)
            {
                Transform child = trans.GetChild(i);
                UGUI_BossWarTeamItem uie;
                if (bossTeamList.Count > i)
                {
                    uie = bossTeamList[i];
                }
                else
                {
                    uie = new UGUI_BossWarTeamItem();
                    bossTeamList.Add(uie);
                }
                uie.Create(child.gameObject);
                string[] splitArr1 = splitArr[i].Trim().Split(';');
                var itemId = 0;
                // When there is no second field, the item id stays 0.
                if (splitArr1.Length>1)
                {
                    itemId = int.Parse(splitArr1[1]);
                }
                uie.InitView(int.Parse(splitArr1[0]), itemId, this);
            }
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // Unloads the assets registered by Show before the base hide runs.
            AssetManager.UnloadAndRemoveUsedAsset(this);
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
        #endregion

        #region 按钮事件

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Asks the owner to close this dialog, named by its control key.
            Global.Messenger.Broadcast(DgMsgID.CLOSEBOXANDCALLBACK, "UGUI_BossWar_BossInfoDialogCtrl");
        }

        public override void On_ClickBtn_tuijianxiangqing(GameObject btnGo)
        {
            base.On_ClickBtn_tuijianxiangqing(btnGo);
            // Closes this dialog first and then opens the team setting screen with the stored
            // config and rank list.
            Global.Messenger.Broadcast(DgMsgID.CLOSEBOXANDCALLBACK, "UGUI_BossWar_BossInfoDialogCtrl");
            Global.Messenger.Broadcast(DgMsgID.CREATE_SYSTEMUI, "UGUI_BossWar_TeamSettingCtrl",
                (object)new object[] {config, rankRecommonderList});
        }

        #endregion
    }

}
