/*
 * Runs the main tower screen. Show requests tower data through UGUI_towerCtrl and registers a red
 * point. UpdateView rebuilds the scroll list by reversing GetAllTower's values, refills the list
 * view at currentStorey - 1, selects a storey, and refreshes the detail panel and next-phase
 * reward. m_unitData is the selected storey shared by the detail panels, the info button and the
 * start button. Scroll cells are wrapped once per GameObject, while monster and affix cells are
 * cloned from hidden templates on demand and reused through Show/Hide.
 */
using GameData;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{

    public class UGUI_towerView : UE_ugui_tower
    {
        /// <summary>
        /// Keyed by the cell GameObject's instance id, so each pooled scroll cell gets exactly one
        /// UGUI_TowerItem wrapper.
        /// </summary>
        private Dictionary<int, UGUI_TowerItem> m_TowerDic = new Dictionary<int, UGUI_TowerItem>();
        /// <summary>
        /// Keyed by storey id; UpdateView looks up currentStorey here.
        /// </summary>
        private Dictionary<int, TowerStoreyUnitData> m_towerDataDic = new Dictionary<int, TowerStoreyUnitData>();
        private List<GameData.TowerStoreyUnitData> m_finalTowers = new List<GameData.TowerStoreyUnitData>();
        /// <summary>
        /// Storeys in the reverse order of the dictionary's values; index i is the data for scroll
        /// cell idx i.
        /// </summary>
        private List<TowerStoreyUnitData> m_scollList = new List<TowerStoreyUnitData>();
        /// <summary>
        /// The selected storey; every detail panel and both start paths read it, and each returns
        /// early while it is null.
        /// </summary>
        private TowerStoreyUnitData m_unitData = null;
        private RectTransform content;
        private List<UGUI_towerMonsterItem> m_monsters = new List<UGUI_towerMonsterItem>();
        private List<UGUI_towerWordsItem> m_Viewwords = new List<UGUI_towerWordsItem>();
        /// <summary>
        /// The player's power is colored by comparing it with the storey's recommended power.
        /// </summary>
        private void ShowFight()
        {
            if (m_unitData == null)
            {
                return;
            }
            this.txt_zhanli_h30.text = m_unitData.recommendPower.ToString();
            this.txt_Mzhanli_h30.text = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.power).ToString();
            this.txt_Mzhanli_h30.color = IconPluginView.GetPowerColor(GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.power), m_unitData.recommendPower);
        }

        /// <summary>
        /// All pooled cells are hidden first, then cell i is reused or a new one is cloned.
        /// Example: with 2 pooled cells and 3 buddies, cells 0 and 1 are reused and a third is
        /// cloned into cont_BossContent.
        /// </summary>
        private void ShowMonsters(List<int> buddys)
        {
            foreach (UGUI_towerMonsterItem item in m_monsters)
            {
                item.Hide();
            }
            cont_towermonsterItem.gameObject.Visible(false);
            if (buddys == null || buddys.Count == 0)
            {
                return;
            }
            for (int i = 0; i < buddys.Count; i++)
            {
                if (i < m_monsters.Count)
                {
                    m_monsters[i].Show();
                    m_monsters[i].SetView(buddys[i]);
                }
                else
                {
                    var monsters = UnityEngine.Object.Instantiate(cont_towermonsterItem.gameObject);
                    monsters.transform.Visible(true);
                    monsters.transform.parent = cont_BossContent.transform;
                    monsters.transform.localScale = Vector3.one;
                    monsters.transform.localPosition = Vector3.zero;

                    UGUI_towerMonsterItem unit = new UGUI_towerMonsterItem(monsters, this);
                    unit.Show();
                    unit.SetView(buddys[i]);
                    m_monsters.Add(unit);
                }
            }
            cont_BossContent.GetComponent<HorizontalLayoutGroup>().SetLayoutHorizontal();
        }

        /// <summary>
        /// Entries are numeric word ids as strings; int.Parse throws on a non-numeric entry. The
        /// hint txt_tishi_h28 is shown when the list is null or empty, or when every entry is
        /// empty.
        /// </summary>
        private void ShowWords(List<string> words)
        {
            this.txt_tishi_h28.Visible(false);
            foreach (UGUI_towerWordsItem item in m_Viewwords)
            {
                item.Hide();
            }

            if (words == null || words.Count == 0)
            {
                this.txt_tishi_h28.Visible(true);
                return;
            }
            cont_affixItem.gameObject.Visible(false);
            int activeNum = 0;
            for (int i = 0; i < words.Count; i++)
            {
                // Empty entries are skipped without counting toward activeNum, but later entries
                // still use their own list index to pick a pooled cell.
                if (string.IsNullOrEmpty(words[i]))
                {
                    continue;
                }
                activeNum++;
                if (i < m_Viewwords.Count)
                {
                    m_Viewwords[i].Show();
                    m_Viewwords[i].SetView(int.Parse(words[i]));
                }
                else
                {
                    var words0 = UnityEngine.Object.Instantiate(this.cont_affixItem.gameObject);
                    words0.Visible(true);
                    words0.transform.parent = cont_AffixContent.transform;
                    words0.transform.localScale = Vector3.one;
                    words0.transform.localPosition = Vector3.zero;
                    UGUI_towerWordsItem unit = new UGUI_towerWordsItem(words0, this);
                    unit.Show();
                    unit.SetView(int.Parse(words[i]));
                    m_Viewwords.Add(unit);
                }
            }

            if (activeNum == 0)
            {
                this.txt_tishi_h28.Visible(true);
            }
        }

        /// <summary>
        /// Old icons are deactivated and new ones drawn from the pool while the container is
        /// hidden; the container is then shown and laid out again.
        /// </summary>
        private void ShowNormalPrize()
        {
            if (m_unitData == null)
            {
                return;
            }
            this.cont_RewardsContent.Visible(false);
            foreach (Transform child in cont_RewardsContent.transform)
            {
                child.gameObject.SetActive(false);
            }
            for (int i = 0; i < m_unitData.normalRewardList.Count; i++)
            {
                UEItemIcon m = UEItemIcon.GetItemIconInPool(cont_RewardsContent.transform, new Vector3(0.6f, 0.6f, 1.0f));
                m.Show(m_unitData.normalRewardList[i], true);
            }
            this.cont_RewardsContent.Visible(true);
            cont_RewardsContent.GetComponent<HorizontalLayoutGroup>().SetLayoutHorizontal();
        }

        /// <summary>
        /// Fills the right-hand panel in a fixed order: title, monsters, affixes, normal rewards,
        /// then power.
        /// </summary>
        private void ShowRightDetail()
        {
            if (m_unitData == null)
            {
                return;
            }

            string sInfo = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CopyLevel_Desc");
            this.txt_cenji_s55.text = string.Format(sInfo, m_unitData.id);
            List<int> buddys = DataLayer.Instance.townerData.GetCurrentTowerLevelMonsters(m_unitData.bossIcon);

            ShowMonsters(buddys);

            ShowWords(m_unitData.m_words);

            ShowNormalPrize();

            ShowFight();

        }

        private void ShowNextPhaseRewards()
        {
            // A return of 0 means no further phase reward. The text then says all rewards are
            // done, and the icon falls back to the current storey's reward.
            int storeyID = GameData.DataLayer.Instance.townerData.GetNextPhaseRewards();
            if (storeyID == 0)
            {
                this.txt_jianglishuoming_h28.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_AllRewards_Done");
                storeyID = GameData.DataLayer.Instance.townerData.currentStorey;
            }
            else
            {
                // The format argument counts storeys inclusively. Example: next reward storey 10
                // and currentStorey 7 give 10 - 7 + 1 = 4.
                this.txt_jianglishuoming_h28.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_NextPhaseFormat_Level"), storeyID - GameData.DataLayer.Instance.townerData.currentStorey + 1);
            }
            TowerStoreyUnitData rewardsUnit = GameData.DataLayer.Instance.townerData.GetStoreyUnitDataByStoreyID(storeyID);
            if (rewardsUnit == null)
            {
                return;
            }

            foreach (Transform child in cont_nextPt.transform)
            {
                child.gameObject.SetActive(false);
            }
            // Only the first final reward item is shown as the preview icon.
            if (rewardsUnit.finalRewardList.Count > 0)
            {
                ItemData item = rewardsUnit.finalRewardList[0];
                UEItemIcon m = UEItemIcon.GetItemIconInPool(cont_nextPt.transform, new Vector3(0.6f, 0.6f, 1.0f));
                m.Show(item, true);
            }

        }

        /// <summary>
        /// Public entry for selecting a storey; a null storey is ignored, and the current selection
        /// stays.
        /// </summary>
        public void ShowTowerLevelDetail(GameData.TowerStoreyUnitData data)
        {
            if (data == null)
            {
                return;
            }

            m_unitData = data;
            RefreshView();
        }

        public void UpdateView()
        {
            m_scollList.Clear();
            this.m_towerDataDic = GameData.DataLayer.Instance.townerData.GetAllTower();

            List<TowerStoreyUnitData> towers = m_towerDataDic.Values.ToList();
            // Walks the values backwards, so the value the dictionary lists last goes into scroll
            // slot 0.
            for (int i = towers.Count - 1; i > -1; i--)
            {
                m_scollList.Add(towers[i]);
            }
            lscv_TowerScrollView.itemCount = m_scollList.Count;
            // The scroll view is refilled so that index currentStorey - 1 is the target cell.
            var index = DataLayer.Instance.townerData.currentStorey - 1;
            lscv_TowerScrollView.RefillCells(index);

            // Example with 50 storeys: currentStorey 50 is greater than 49, so slot 0 is selected;
            // currentStorey 12 is looked up by key, which throws if 12 is not a key.
            if (DataLayer.Instance.townerData.currentStorey > m_scollList.Count - 1)
            {
                m_unitData = m_scollList[0];
            }
            else
            {
                m_unitData = m_towerDataDic[DataLayer.Instance.townerData.currentStorey];
            }

            RefreshView();
            ShowNextPhaseRewards();
            //红点
            int sysId = GameModel.ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.tower).id;
            // The same node path is looked up three times; if it does not exist, the view returns
            // without resetting or refreshing it.
            if (RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Challenge", sysId, eModilueType.Tower.ToString())) == null)
                return;
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Challenge", sysId, eModilueType.Tower.ToString())).ResetData();
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Challenge", sysId, eModilueType.Tower.ToString())).Refresh();
        }

        private void RefreshView()
        {
            ShowRightDetail();
        }

        /// <summary>
        /// Callback from the list view for each cell it shows. An idx past the list is ignored. The
        /// wrapper is created only on a GameObject's first use, so go.name keeps the first idx it
        /// was given.
        /// </summary>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            if (idx < m_scollList.Count)
            {
                var itemData = m_scollList[idx];
                UGUI_TowerItem item;
                if (!m_TowerDic.TryGetValue(go.GetInstanceID(), out item))
                {
                    item = new UGUI_TowerItem(go, this);
                    go.name = idx.ToString();
                    m_TowerDic.Add(go.GetInstanceID(), item);
                }
                item.SetTowerItemInfo(itemData);
            }
        }
        public override bool Create()
        {
            // The cell callback and info-button click are registered before the base Create runs.
            lscv_TowerScrollView.SetItemCall(ScrollCellIndex);
            btn_xinxibtn.AddClickAction(OnClick);

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // Data is requested first; UpdateView does the actual filling. A red point for this
            // screen is inserted under the "Challenge.{sysId}" path on each Show.
            UGUI_towerCtrl.Instance.ReqC2STowerGetRequest();
            int sysId = GameModel.ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(eChallengeCopyType.tower).id;
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Challenge", sysId), eModilueType.Tower.ToString(), img_hongdian.gameObject, new TowerCondition(eChallengeCopyType.tower));
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(ProtoMsgID.IDUIMSG_TowerClose, "UGUI_towerCtrl");
        }

        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(ProtoMsgID.IDUI_HelpShow, "UGUI_RegulationCtrl", RuleType.TowerRule);
        }

        public override void On_ClickBtn_jiangliBtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast(ProtoMsgID.IDUI_TowerRewardsPreShow, "UGUI_towerRewardsPreCtrl");
        }

        /// <summary>
        /// Opens the affix tips with the whole selected storey as tipsInfo, positioned at the
        /// clicked button.
        /// </summary>
        private void OnClick(GameObject go)
        {
            if (m_unitData == null)
            {
                return;
            }

            RoleTipsInfo info = new RoleTipsInfo();
            info.tipsInfo = m_unitData;
            info.TipsType = TipsType.AffixTips;
            info.v = go.transform.position;
            Global.Messenger.Broadcast<string, object>(ProtoMsgID.IDUI_WordHintShow, "UGUI_SkillTipsCtrl", info);
        }

        public override void On_ClickBtn_xinxibtn(GameObject btnGo)
        {

        }

        public override void On_ClickBtn_tiaozheng(GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }

        /// <summary>
        /// Confirm callback for the low-power dialog; it starts the selected storey.
        /// </summary>
        private void OnHandler()
        {
            UGUI_towerCtrl.Instance.EnterGame(m_unitData);
        }

        public override void On_ClickBtn_kaizhan(GameObject btnGo)
        {
            if (this.m_unitData == null)
            {
                return;
            }

            // Only the current storey can be started: a higher id shows key_tower_limit, and a
            // lower id shows key_tower_done.
            if (m_unitData.id > DataLayer.Instance.townerData.currentStorey)
            {
                string content1 = DataLayer.Instance.languageData.GetLanguageText("key_tower_limit");
                Global.Messenger.Broadcast<string, object>(ProtoMsgID.IDUI_PromptShow, "UGUI_Prompt_TipsCtrl", content1);
                return;
            }
            else if (m_unitData.id < DataLayer.Instance.townerData.currentStorey)
            {
                string content1 = DataLayer.Instance.languageData.GetLanguageText("key_tower_done");
                Global.Messenger.Broadcast<string, object>(ProtoMsgID.IDUI_PromptShow, "UGUI_Prompt_TipsCtrl", content1);
                return;
            }

            int copyId = 0;
            // If copyId does not parse, the power check is skipped and the game starts directly.
            // If it parses but has no table row, nothing starts.
            if (int.TryParse(m_unitData.copyId, out copyId))
            {
                taCopyTpl awardTpl = tablemgr.Instance.g_oTblCopy.Get(copyId);
                if (awardTpl == null)
                {
                    return;
                }

                //检查战力
                if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.power) < (int)(m_unitData.recommendPower * 0.8))
                {
                    //弹出提示
                    string strInfo = DataLayer.Instance.languageData.GetLanguageText("key_tower_fight");
                    GameModel.TipsDialogUIData data = new GameModel.TipsDialogUIData(strInfo, this.OnHandler);
                    Global.Messenger.Broadcast<string, object>(ProtoMsgID.IDUI_DialogShow, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.ButtonConfirmAndCancel, data });
                    return;
                }
            }

            // Reached when the power check passes or is skipped; the low-power path starts only
            // through OnHandler after the player confirms.
            UGUI_towerCtrl.Instance.EnterGame(m_unitData);
        }

        public override void On_ClickBtn_tishijian(GameObject btnGo)
        {

        }

    }
}
