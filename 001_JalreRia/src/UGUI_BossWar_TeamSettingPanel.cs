/*
 * Lets the player choose a team for a world boss fight. Show takes the boss config and a rank
 * list, shows the boss buddy's description, and fills two lists: recommended teams parsed from the
 * config, and the teams of ranked players. A team is applied either from the use button or from a
 * rank item through the setMatrix callback. setMatrix maps template ids to owned hero guids and
 * asks the controller to update the current formation page.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using GameData;
using UEGUI;
using Tableload;
using DG.Tweening;
using protocol.game;
using Global;
using protocol;
namespace JalreRia
{
    public class UGUI_BossWar_TeamSettingPanel : UE_BossWar_TeamSetting
    {
        public override bool Create()
        {
            return this.OnCreate();
        }

        List<UGUI_BossWarrecommonderTeamItem> recommonderTeamList = new List<UGUI_BossWarrecommonderTeamItem>();
        List<UGUI_recommonderItem> rankTeamList = new List<UGUI_recommonderItem>();
        StrucCTblWorldBoss config;
        public override void Show(object arg = null)
        {
            base.Show(arg);

            // A non-null arg that is not object[] throws here. Null, or fewer than two elements,
            // skips all setup.
            object[] args = (object[])arg;

            if (args !=null &&args.Length>1)
            {
                config = args[0] as StrucCTblWorldBoss;

                // config must be non-null and its m_nBuddyID must exist in the buddy table, or
                // this line throws.
                StrucCTblBuddy hero = tablemgr.Instance.g_oTblBuddy.Get(config.m_nBuddyID);
                txt_boss_s38.text = DataLayer.Instance.languageData.GetLanguageText(hero.m_strDescription);

                setTopRecommonderTeam();

                List<BossWarRankInfo> rankList = args[1] as List<BossWarRankInfo>;

                setRankRecommonderTeamList(rankList);
            }

        }


        public void setRankRecommonderTeamList(List<BossWarRankInfo> list)
        {
            cont_tuijianScrollView.itemCount = list.Count;
            // More than three entries make content 171 plus spacing tall per entry; three or fewer
            // use the viewport size.
            if (cont_tuijianScrollView.itemCount > 3)
            {
                Vector2 vector = cont_tuijianScrollView.GetComponent<RectTransform>().GetUISize();
                VerticalLayoutGroup layoutGroup = cont_tuijianScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                vector.y = (171 + layoutGroup.spacing) * Mathf.CeilToInt(cont_tuijianScrollView.itemCount);
                cont_tuijianScrollView.GetComponent<ScrollRect>().content.SetUISize(vector);
            }
            else
            {
                Vector2 vector = cont_tuijianScrollView.GetComponent<RectTransform>().GetUISize();
                cont_tuijianScrollView.GetComponent<ScrollRect>().content.SetUISize(vector);
            }

            Transform parent = cont_tuijianScrollView.scrollRect.content;
            // Reads list[i] for each content child, so list must be non-null and cover every
            // child.
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform trans = parent.GetChild(i);

                UGUI_recommonderItem itemT;
                if (rankTeamList.Count > i)
                {
                    itemT = rankTeamList[i];
                }
                else
                {
                    itemT = new UGUI_recommonderItem();
                    rankTeamList.Add(itemT);
                }
                itemT.Create(trans.gameObject);

                // Passing setMatrix as the callback lets a ranked team be applied by the same path
                // as a recommended one.
                itemT.InitView(list[i], this, this.setMatrix);
            }
        }


        public void setTopRecommonderTeam()
        {
            // Entries are separated by '|', each templateId;capacity with capacity optional.
            // "101;5000|102" gives (101, 5000) and (102, 0).
            string[] recommonderTeamStr = config.m_strRecommendTeam.Trim().Split(new char[]{'|'} );

            cont_teamScrollView.itemCount = recommonderTeamStr.Length;
            Transform parent = cont_teamScrollView.scrollRect.content;
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform trans = parent.GetChild(i);

                UGUI_BossWarrecommonderTeamItem itemT;
                if (recommonderTeamList.Count > i)
                {
                    itemT = recommonderTeamList[i];
                }
                else
                {
                    itemT = new UGUI_BossWarrecommonderTeamItem();
                    recommonderTeamList.Add(itemT);
                }
                itemT.Create(trans.gameObject);

                string[] attr = recommonderTeamStr[i].Trim().Split(new char[]{ ';'});
                int recommonderFightingCapacity = attr.Length > 1 ? int.Parse(attr[1]) : 0;
                itemT.InitView(int.Parse(attr[0]), recommonderFightingCapacity, this);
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
        #region UI Event
        public override void On_ClickBtn_shiyong(GameObject btnGo)
        {
            base.On_ClickBtn_shiyong(btnGo);
            string[] recommonderTeamStr = config.m_strRecommendTeam.Trim().Split(new char[] { '|' });

            // Three formation slots. Entry i fills slot i, so slots with no entry stay 0 (empty),
            // and a fourth entry would throw.
            List<long> idList = new List<long> {0,0,0};
            for (int i = 0; i < recommonderTeamStr.Length; i++)
            {
                string[] attr = recommonderTeamStr[i].Trim().Split(new char[] { ';' });

                idList[i] = int.Parse(attr[0]);
            }
            this.setMatrix(idList);
        }
        /// <summary>
        /// All or nothing: each nonzero id must match the templateId of a hero not in the OPEN
        /// state, and the first match's guid is taken. If any id goes unmatched, tip 351 is shown
        /// and no request is sent. Otherwise the controller sends the current page index and the
        /// three guids.
        /// </summary>
        public void setMatrix(List<long> ids)
        {
            int page = GameModel.ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;
            List<GameModel.HeroPosState> heroPosState = GameModel.ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.MT_MAIN_MATRIX, true, true);
            List<long> matrix = new List<long>(){ 0, 0, 0 };

            int index = 0;
            foreach (var unit in ids)
            {
                // Zero marks an empty slot and needs no hero.
                if (unit == 0)
                {
                    matrix[index] = 0;
                    index++;
                    continue;
                }
                bool isfind = false;
                
                foreach (var unit1 in heroPosState)
                {
                    if (unit1.state == GameModel.EHeroPosState.EPOST_STATE_OPEN)
                    {
                        continue;
                    }
                    // Duplicate template ids resolve to the same first matching hero.
                    if (unit1.templateId == unit)
                    {
                        isfind = true;
                        matrix[index] = unit1.guid;
                        break;
                    }
                }
                index++;
                if (!isfind)
                {
                    string strTip = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(351);
                    Global.Messenger.Broadcast<string, object>(DgMsgID.WndSwitch_Open, "UGUI_Prompt_TipsCtrl", strTip);
                    return;
                }
            }



            (m_ctrl as UGUI_BossWar_TeamSettingCtrl).SendUpdateMatrixRequest(page, matrix);
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Closing goes through a WndSwitch_Close broadcast that names the controller.
            Global.Messenger.Broadcast<string>(DgMsgID.WndSwitch_Close, "UGUI_BossWar_TeamSettingCtrl");
        }


        #endregion
    }
}
