/*
 * Fills the running-hero battle result panel with a win or fail title, the heroes taken into
 * battle with their remaining health, a perfect-clear badge, and up to three clear conditions with
 * tick boxes. Show unpacks its argument and drives SetHeroShow and SetConditionShow. Clicking the
 * background broadcasts a close message and hides the panel.
 */
using System.Collections.Generic;
using Global;
using protocol;
using Tableload;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_runningHero_SettlementPanel : UE_runningHero_Settlement
    {
        public override bool Create()
        {
            return base.OnCreate();
        }

        /// <summary>
        /// arg must be an object[] of at least three entries: a GameOverResult, the
        /// RunningHeroInfo, and the copy id as a boxed int; anything else leaves only the base
        /// panel shown. Any result other than WIN gets the fail title.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] objs = arg as object[];
            RunningHeroInfo info = null;
            if (objs != null && objs.Length > 2)
            {
                var result = (BattleLogic.LSGame.GameOverResult)objs[0];
                info = objs[1] as RunningHeroInfo;
                int copyId = (int)objs[2];
                if (result == BattleLogic.LSGame.GameOverResult.WIN)
                {
                    SetLanguageSprite(img_PVEshengli, "battle", "txt_pve_shengli");
                }
                else
                {
                    SetLanguageSprite(img_PVEshengli, "battle", "txt_failed_small");
                }
                // 设置英雄
                SetHeroShow(info, copyId);
                SetConditionShow(info, copyId);
            }
        }

        /// <summary>
        /// 设置条件文本显示
        /// </summary>
        private void SetConditionShow(RunningHeroInfo info, int copyId)
        {
            // Conditions come from the copy_list entry with the matching copy_id; with null info
            // or no match, every slot is blanked. At most three conditions are shown, with
            // descriptions read from the g_oTblRunningWin table by condition id, and any further
            // conditions are ignored.
            List<RunningHeroCopyInfo.Condition> conditions = null;
            if (info != null)
            foreach (var item in info.copy_list)
            {
                if (item.copy_id == copyId)
                {
                    conditions = item.conditions;
                    break;
                }
            }

            var tmpTexts = new UEGUI.UETMPText[] { txt_label01, txt_label02, txt_label03 };
            var toggles = new UEGUI.UEToggle[] { tog_gouxuan01, tog_gouxuan02, tog_gouxuan03 };
            for (int i = 0; i < tmpTexts.Length; i++)
            {
                if (conditions != null && i < conditions.Count)
                {
                    toggles[i].gameObject.SetActive(true);
                    int conditionId = conditions[i].id;
                    var tableData = tablemgr.Instance.g_oTblRunningWin.Get(conditionId);

                    tmpTexts[i].GetComponent<UGUITMPHDLabel>().text = tableData.m_strDesc;
                    // Finished conditions are drawn green and ticked; unfinished ones are drawn
                    // brown and unticked.
                    if (conditions[i].finished)
                    {
                        tmpTexts[i].color = new Color(0.105882354f, 0.5764706f, 0.11764706f);
                        toggles[i].isOn = true;
                    }
                    else
                    {
                        tmpTexts[i].color = new Color(0.4117647f, 0.26666668f, 0.17254902f);
                        toggles[i].isOn = false;
                    }
                }
                else
                {
                    // Unused slots get a single space and hide their tick box.
                    tmpTexts[i].GetComponent<UGUITMPHDLabel>().text = " ";
                    toggles[i].gameObject.SetActive(false);
                };
            }
        }

        /// <summary>
        /// 设置英雄显示
        /// </summary>
        private void SetHeroShow(RunningHeroInfo info, int copyId)
        {
            // The badge shows when the perfect_copies entry for the current difficulty lists
            // copyId. The search stops at the first entry with that difficulty, whether or not it
            // matches.
            if (info != null)
            {
                bool isPerfect = false;
                if (info.perfect_copies != null)
                {
                    for (int i = 0; i < info.perfect_copies.Count; i++)
                    {
                        var p = info.perfect_copies[i];
                        if (p.difficult == info.difficult)
                        {
                            var perfeCopies = p.prefect_copy_id;
                            if (perfeCopies == null || !perfeCopies.Contains(copyId))
                                break;
                            isPerfect = true;
                            break;
                        }
                    }
                }

                // Hero ids come from the local player's seed data for the current battle, not from
                // info, and skip null entries and template id 0.
                List<int> ids = new List<int>();
                var lsSeedData = WorldManager.Instance().CurLSGame.BattleSeedData.lsLocalPlayerSeedData;
                foreach (var item in lsSeedData.lstHeros)
                {
                    if (item != null && item.templateID != 0) ids.Add(item.templateID);
                }

                SetLanguageSprite(img_icon_winType, "nobattle", "icon_wanmeitongguan");
                img_icon_winType.gameObject.SetActive(isPerfect);
                // Setting itemCount lays out the children. Each child i is paired with ids[i], so
                // the content must not hold more children than ids.
                cont_ShowBuddyScrollView.itemCount = ids.Count;
                Transform trans = cont_ShowBuddyScrollView.scrollRect.content;
                for (int i = 0; i < trans.childCount; i++)
                {
                    Transform child = trans.GetChild(i);
                    UGUI_ShowHeroItem item;
                    // Item wrappers are kept in selectedBuddyList and reused across shows; the
                    // list grows only when more children appear.
                    if (selectedBuddyList.Count > i)
                    {
                        item = selectedBuddyList[i];
                    }
                    else
                    {
                        item = new UGUI_ShowHeroItem();
                        selectedBuddyList.Add(item);
                    }

                    item.Create(child.gameObject);
                    int tid = ids[i];
                    // The health percent comes from the buddy_list entry with the same template
                    // id, or 0 when none matches.
                    int hpPercent = 0;
                    foreach (var hero in info.buddy_list)
                    {
                        if (hero.template_id == tid)
                        {
                            hpPercent = hero.hp_percent;
                            break;
                        }
                    }

                    item.InitView(tid, hpPercent, this);
                }
            }
        }

        private List<UGUI_ShowHeroItem> selectedBuddyList = new List<UGUI_ShowHeroItem>();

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

        private GameModel.SystemOpenModel SysOpenModel
        {
            get { return GameModel.ModelLayer.Instance.systemOpenModel; }
        }

        /// <summary>
        /// The close message is broadcast before the panel hides.
        /// </summary>
        public override void On_ClickBtn_PVEjiesuanBG(GameObject btnGo)
        {
            base.On_ClickBtn_PVEjiesuanBG(btnGo);
            Global.Messenger.Broadcast(DgMsgID.RUNNINGHERO_FINISH_CLOSE);
            Hide();
        }
    }
}
