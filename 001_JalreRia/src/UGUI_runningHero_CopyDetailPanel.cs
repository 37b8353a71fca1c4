/*
 * Shows the details of one area in the current difficulty. Show finds that area's table row and
 * passes its reward strings, with the player's level, to ShowPerfectReward and ShowPassReward. It
 * works out whether the area has a perfect clear and passes that to SetPrefabCondition with the
 * copy id. From the area's copy and boss lists it picks a boss for SetBossInfo. The two reward
 * methods read strings of '|'-separated "min;max;id" segments. Each keeps only the segments whose
 * level range holds the player's level, and reuses cached reward item views by row index.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using GameData;
using GameModel;
using protocol;
using UEGUI;
using UnityEngine.UI;


namespace JalreRia
{
    public class UGUI_runningHero_CopyDetailPanel : UE_runningHero_CopyDetail
    {
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // The area id must come as the first element of an object array; anything else leaves
            // the panel showing earlier data.
            object[] objs = arg as object[];
            if (objs == null || objs.Length == 0)
            {
                return;
            }
            int areaId = (int)objs[0];

            RunningHeroInfo CurHeroInfo = runningHeroInfo.CurRunningHeroInfo;

            int curDifficultMode = CurHeroInfo.difficult;
            // A difficulty of 0 is looked up in the table as difficulty 1.
            if (curDifficultMode==0)
            {
                curDifficultMode = 1;
            }
            List<Tableload.StrucCTblRunningHeroCopy> runningHeroCopyTableInfos = tablemgr.Instance.g_oTblRunningHeroCopy.Get(curDifficultMode);
         
            //从pb数据中获取等级
            int level = playerdata.GetPlayerAttrInt(PlayerAttrID.PlayerAttr_Level);

            foreach (Tableload.StrucCTblRunningHeroCopy info in runningHeroCopyTableInfos)
            {
                if (info.m_nAreaID == areaId)
                {
                    //完美通关
                    //1;30;1|31;60;2|61;90;3|91;120;4|121;150;5
                    string perfectRewardStr = info.m_strPerfectReward;

                    // Reward strings are read per player level, so the same area can show
                    // different rewards at different levels.
                    ShowPerfectReward(perfectRewardStr, level);

                    //奖励展示
                    string passRewardStr = info.m_strRewardOnlyShow;

                    ShowPassReward(passRewardStr, level);

                    //根据当前难度模式副本id获取关卡进度
                    int index = areaId-1;
                    // copy_list is indexed by area id − 1, so its order must follow area order.
                    int copyid = CurHeroInfo.copy_list[index].copy_id;

                    bool bPerfect = false;
                    if (CurHeroInfo.perfect_copies != null)
                    {
                        // Only the first perfect-copy entry for the current difficulty is checked;
                        // once it is found the loop stops, whether or not it holds copyid.
                        foreach (RunningHeroPerfectCopy prefectInfo in CurHeroInfo.perfect_copies)
                        {
                            if (prefectInfo.difficult == CurHeroInfo.difficult)
                            {
                                if (prefectInfo.prefect_copy_id == null || !prefectInfo.prefect_copy_id.Contains(copyid))
                                {
                                    break;
                                }
                                bPerfect = true;
                                break;
                            }
                        }

                    }
                    //设置条件
                    SetPrefabCondition(CurHeroInfo, copyid,bPerfect);

                    
                    //随机副本对应ID
                    string[] randomCopyIdStr = info.m_strRandomCopyList.Trim().Split(new char[]{';'});
                    // The copy list and boss list are read as parallel lists: the boss at the same
                    // position as the matching copy id is used. For example, copies "101;102" with
                    // bosses "7;8" and copyid 102 give boss 8.
                    string[] bossIdStr = info.m_strBossIdList.Trim().Split(new char[]{';'});
                    // Kept as the boss id when no entry of the copy list matches copyid.
                    int bossId = 1003;
                    for (int bossIndex = 0; bossIndex < bossIdStr.Length;bossIndex++ )
                    {
                        if (int.Parse(randomCopyIdStr[bossIndex]) == copyid)
                        {
                            bossId = int.Parse(bossIdStr[bossIndex]);
                            break;
                        }
                    }

                    //设置BOSS信息
                    long bossHp = CurHeroInfo.copy_list[index].boss_cur_hp;
                   SetBossInfo(bossId, curDifficultMode, bossHp, info.m_nAreaID);
                    break;

                }

            }

            



        }

        /// <summary>
        /// Turns a five-elements value into its language key; any value outside the five listed
        /// falls back to the first key.
        /// </summary>
        string GetWuxingNameEle(FiveElements ele)
        {
            string eleName = "key_Comp_FiveElements_1";

            if (ele == FiveElements.wu_FiveElements_1)
            {
                eleName = "key_Comp_FiveElements_1";
            }
            else if (ele == FiveElements.wu_FiveElements_2)
            {
                eleName = "key_Comp_FiveElements_2";
            }
            else if (ele == FiveElements.wu_FiveElements_3)
            {
                eleName = "key_Comp_FiveElements_3";
            }
            else if (ele == FiveElements.wu_FiveElements_4)
            {
                eleName = "key_Comp_FiveElements_4";
            }
            else if (ele == FiveElements.wu_FiveElements_5)
            {
                eleName = "key_Comp_FiveElements_5";
            }


            return eleName;
        }

        /// <summary>
        /// Turns a difficulty number 1–4 into its level-name language key; any other value returns
        /// an empty string.
        /// </summary>
        public string GetLevelName(int level)
        {
            string levelName = "";
            switch (level)
            {
                case 1:
                    levelName = "key_zhengfayaojing_level_name_1";
                    break;

                case 2:
                    levelName = "key_zhengfayaojing_level_name_2";
                    break;

                case 3:
                    levelName = "key_zhengfayaojing_level_name_3";
                    break;

                case 4:
                    levelName = "key_zhengfayaoyu_level_name_4";
                    break;

            }

            return levelName;
        }

        /// <summary>
        /// Fills the boss frame, icon, element, name, stage title and HP bar for one boss.
        /// </summary>
        private void SetBossInfo(int bossId, int level, long bossHp,int areaId)
        {
            LSLog.LogFormat("bossId:{0},level:{1},bossHp:{2},areaId:{3}", bossId, level, bossHp, areaId);
            //头像背景框
            HeroTplData heroTplInfo = DataLayer.Instance.entityTempData.GetheroTempData(bossId);
            // The hero template table is tried first; if that gives nothing, the monster data is
            // parsed for the same id.
            if (heroTplInfo == null)
            {
                heroTplInfo = DataLayer.Instance.entityTempData.ParseMonsterData(bossId);
            }
            Tableload.StrucCTblBuddy bossTableInfo = tablemgr.Instance.g_oTblBuddy.Get(bossId);
            if (heroTplInfo == null)
            {
                LSLog.LogErrorFormat("bossId:{0}  bossTableInfo is null", bossId);
                return;
            }

            // The frame colour is the quality of the first item whose convert id is the boss id,
            // with 1 as the default. For example, quality 3 gives sprite "cmn_daojukuang3".
            Dictionary<int,Tableload.StrucCTblItem> itemTableInfos = tablemgr.Instance.g_oTblItem.m_hTblItem;

            int icon_color = 1;
            foreach( var info in itemTableInfos )
            {
                if (info.Value.m_nConvertID == bossId)
                {
                    icon_color = info.Value.m_nQuality;
                    break;
                }
            }

            string sprName = string.Format("cmn_daojukuang{0}", icon_color);
            SetSprite(this.img_bg , sprName,false);
            //英雄图标
            SetSprite(this.img_wj_xiaoyinjiao_size85, "characteravatar_atlas", heroTplInfo.stricon, false);

            //英雄五行
            string strWuxingName = "";
            FiveElements ele = (FiveElements)heroTplInfo.nFiveElements;
            string strEle = GetWuxingNameEle(ele);
            DataLayer.Instance.languageData.GetLanguageTextValue(strEle, ref strWuxingName);
            string strTmp = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2058", ref strTmp);
            txt_wuxing_h34.text = string.Format(strTmp, strWuxingName);

            //英雄名字
            string strHeroName = "";
            // When the buddy table has no row for the boss, the name is formatted with an empty
            // string.
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2059", ref strTmp);
            if (bossTableInfo != null)
            {
                DataLayer.Instance.languageData.GetLanguageTextValue(bossTableInfo.m_strDescription, ref strHeroName);
            }
            txt_name_h34.text = string.Format(strTmp, strHeroName);

            //层级及章节

            string strLevelName = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(GetLevelName(level), ref strLevelName);
            string strTitle = "";
            // The stage title key is built from 11000 + area id; for example, area 3 reads key
            // "key_World_language_World_Stage_Title_11003_Title".
            int  titleId = 11000 + areaId;
            
            DataLayer.Instance.languageData.GetLanguageTextValue(string.Format("key_World_language_World_Stage_Title_{0}_Title", titleId), ref strTitle);


            txt_title_s38.text = string.Format("{0} {1}", strLevelName, strTitle);
            //血量 
            if(bossHp>10000||bossHp==-1)//-1表示还没有挑战过这个副本
            {
                // The bar is capped at full, so larger values and −1 both show a full bar.
                bossHp=10000;
            }

            // The value is the HP out of 10000; for example, 2500 fills a quarter of the bar.
            this.slider_xueliang_jindutiao_big.value = bossHp / 10000f;
        }

        /// <summary>
        /// Shows the win conditions of the copy whose id is copyId, and the perfect-clear badge.
        /// </summary>
        void SetPrefabCondition(RunningHeroInfo info,int copyId,bool bPerfect)
        {
            List<RunningHeroCopyInfo.Condition> conditions = null;

            int areaID = 1;
            foreach (RunningHeroCopyInfo copyInfo in info.copy_list)
            {
                if (copyInfo.copy_id == copyId)
                {
                    conditions = copyInfo.conditions;
                    break;
                }
                areaID++;
            }


            // At most three conditions are shown; unused labels are hidden with their parent row.
            UEGUI.UETMPText[] txts = new UETMPText[3]{txt_label01,txt_label02,txt_label03};

            for (int i = 0; i < txts.Length;i++ )
            {
                if (i<conditions.Count)
                {
                    // Each label sits under a toggle whose on state shows whether the condition is
                    // finished.
                    txts[i].transform.parent.gameObject.SetActive(true);

                    int id  = conditions[i].id;

                    Tableload.StrucCTblRunningWin winInfo = tablemgr.Instance.g_oTblRunningWin.Get(id);

                    txts[i].GetComponent<UGUITMPHDLabel>().text = winInfo.m_strDesc;

                    // Finished conditions are shown in green with the toggle on; unfinished ones
                    // are shown in brown with the toggle off.
                    if (conditions[i].finished)
                    {
                        txts[i].color = new Color(27f / 255, 147f / 255, 30f / 255);
                        txts[i].transform.parent.GetComponent<Toggle>().isOn = true;
                    }
                    else
                    {
                        txts[i].color = new Color(105f / 255, 68f / 255, 44f / 255);
                        txts[i].transform.parent.GetComponent<Toggle>().isOn = false;
                    }
                }
                else
                {
                    txts[i].transform.parent.gameObject.SetActive(false);
                    // A blank string is written to the hidden label so it does not keep text from
                    // an earlier copy.
                    txts[i].GetComponent<UGUITMPHDLabel>().text =" ";

                }
            
            }

            SetLanguageSprite(img_icon_txt_winType, "nobattle", "icon_wanmeitongguan");
            // The badge sprite is set every time, but it is shown only for a perfect-cleared copy.
            img_icon_txt_winType.gameObject.SetActive(bPerfect);

        }

        //设置大奖显示
        void ShowPerfectReward(string reward, int level)
        {
            
            // Item id to count; when an item id appears more than once, only its first count is
            // kept and nothing is summed.
            Dictionary<int, int> itemDic = new Dictionary<int, int>();
            //1;30;1|31;60;2|61;90;3|91;120;4|121;150;5
            foreach (string rewardStr in reward.Split(new char[] { '|' }))
            {
                string[] randomReward = rewardStr.Split(new char[] { ';' });

                // For example, "1;30;5|31;60;6" at level 45 matches only the second segment and
                // reads drop table id 6.
                int randomLevelMin = int.Parse(randomReward[0]);
                int randomLevelMax = int.Parse(randomReward[1]);

                if (level >= randomLevelMin && level <= randomLevelMax)
                {
                    //随机表的奖励ID
                    int randomRewardId = int.Parse(randomReward[2]);

                    List<Tableload.StrucCTblDropPrize> rewardList =
                        tablemgr.Instance.g_oTblDropPrize.Get(randomRewardId);

                    if (rewardList != null)
                    {

                        foreach (Tableload.StrucCTblDropPrize reward1 in rewardList)
                        {
                            //物品类型
                            if (reward1.m_nPrizeType == 0)
                            {
                                // Only drop entries of prize type 0 are parsed into an item here;
                                // other types are skipped.
                                var rewData = GameData.RewardData.GetItemData(reward1.m_strPrize);

                                if (!itemDic.ContainsKey(rewData.m_nItemID))
                                {
                                    itemDic.Add(rewData.m_nItemID, (int)rewData.count);
                                }
                            }
                        }
                    }
                }
            }

            // The list is given one row per item before the rows are bound, so the loop below runs
            // over exactly that many children.
            cont_wanshengjiangliScrollView.itemCount = itemDic.Count;

            Transform content=cont_wanshengjiangliScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount;i++ )
            {
                Transform child = content.GetChild(i);

                UGUI_CommonRewardItem itemPrafab = null;
                // Item views are cached by row index and reused on later Show calls; a new one is
                // created only when the cache is short.
                if (prefectRewardList.Count > i)
                {
                   itemPrafab = prefectRewardList[i];
                }
                else
                {
                    itemPrafab = new UGUI_CommonRewardItem();
                    
                    prefectRewardList.Add(itemPrafab);
                }

                itemPrafab.Create(child.gameObject);

                // Keys are taken in the dictionary's enumeration order, so row i shows the i-th
                // item collected.
                int itemId = itemDic.Keys.ToList()[i];
                itemPrafab.InitView(itemId,itemDic[itemId],this);
            
            }



        }
        //展示掉落奖励
        void ShowPassReward(string reward, int level)
        {
            // Item id to count; when an item id appears more than once, only its first count is
            // kept.
            Dictionary<int, int> itemDic = new Dictionary<int, int>();

            foreach (string rewardStr in reward.Split(new char[] { '|' }))
            {
                string[] randomReward = rewardStr.Split(new char[] { ';' });

                // The segment format is the same as for the perfect reward, but the third field is
                // a key into the prize table rather than the drop table.
                int randomLevelMin = int.Parse(randomReward[0]);
                int randomLevelMax = int.Parse(randomReward[1]);
                int showLevel = int.Parse(randomReward[2]);
                if (level >= randomLevelMin && level <= randomLevelMax)
                {
                    //随机表的奖励ID
                    int randomRewardId = int.Parse(randomReward[2]);

                    List<Tableload.StrucCTblPrize> rewardList =
                        tablemgr.Instance.g_oTblPrize.Get(randomRewardId);


                    if (rewardList != null)
                    {
                        foreach (Tableload.StrucCTblPrize reward1 in rewardList)
                        {

                            // Prize rows are taken as they are, with no type filter.
                            if (!itemDic.ContainsKey(reward1.m_nItemID))
                            {
                                itemDic.Add(reward1.m_nItemID, reward1.m_nCount);
                            }
                        }
                    }
                }
            }

            // The row count is set first so the binding loop matches the collected items.
            cont_diaoluojiangliScrollView.itemCount = itemDic.Count;

            Transform content = cont_diaoluojiangliScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform child = content.GetChild(i);

                UGUI_CommonRewardItem itemPrafab = null;
                if (passRewardList.Count > i)
                {
                    itemPrafab = passRewardList[i];
                }
                else
                {
                    itemPrafab = new UGUI_CommonRewardItem();
                    
                    passRewardList.Add(itemPrafab);
                }

                itemPrafab.Create(child.gameObject);
                // Binds row i to the i-th collected item, with its count.
                int itemId = itemDic.Keys.ToList()[i];
                itemPrafab.InitView(itemId,itemDic[itemId],this);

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
        /// Cached views for the pass reward list, reused by row index.
        /// </summary>
        private List<UGUI_CommonRewardItem> passRewardList = new List<UGUI_CommonRewardItem>();
        /// <summary>
        /// Cached views for the perfect reward list, reused by row index.
        /// </summary>
        private List<UGUI_CommonRewardItem> prefectRewardList = new List<UGUI_CommonRewardItem>();
        PlayerModel playerdata
        {
            get { return ModelLayer.Instance.playerModel; }
        }


        public RunningHeroModuleModel runningHeroInfo
        {
            get { return ModelLayer.Instance.runningHeroModel; }
        }

        /// <summary>
        /// Closes this window through its controller name.
        /// </summary>
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.CloseWindow, "UGUI_runningHero_CopyDetailCtrl");
        }
    }
}
