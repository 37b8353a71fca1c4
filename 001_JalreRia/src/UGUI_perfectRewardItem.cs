/*
 * Fills one perfect-clear reward row for a stage area at a given difficulty. InitView builds the
 * localized title, then parses the config's reward string against the player's level. Reward items
 * come from drop tables and are laid out into pooled reward cells. RefreshState later reads server
 * area info to switch between not-reached, claimable and claimed states. The claim button reports
 * the difficulty and area through the callback kept by InitView, so InitView must run first.
 */
using Global;
using System.Collections.Generic;
namespace JalreRia
{
    public class UGUI_perfectRewardItem : UE_perfectRewardItem_base
    {
        /// <summary>
        /// Reads the current player model from ModelLayer on each access.
        /// </summary>
        private GameModel.PlayerModel playerdata { get { return GameModel.ModelLayer.Instance.playerModel; } }
        /// <summary>
        /// Reward cell wrappers reused across InitView calls and matched to scroll children by
        /// index; new ones are added only when more children exist than wrappers.
        /// </summary>
        private List<UGUI_CommonRewardItem> passRewardList = new List<UGUI_CommonRewardItem>();
        private int CurDiff = 1;
        private Tableload.StrucCTblRunningHeroCopy curConfig;
        private System.Action<int, int> curCallBack;
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// Difficulties 1 to 4 map to language keys; any other value returns an empty key.
        /// </summary>
        public string GetLevelName(int level)
        {
            System.String levelRes = "";
            switch (level)
            {
                case 1: levelRes = "key_zhengfayaojing_level_name_1"; break;
                case 2: levelRes = "key_zhengfayaojing_level_name_2"; break;
                case 3: levelRes = "key_zhengfayaojing_level_name_3"; break;
                case 4: levelRes = "key_zhengfayaojing_level_name_4"; break;
                default:
                    break;
            }
            return levelRes;
        }
        public void InitView(Tableload.StrucCTblRunningHeroCopy config, int diff, UGUIBase view, System.Action<int, int> callback)
        {
            curCallBack = callback;
            curConfig = config;
            CurDiff = diff;
            System.String strname = "";
            // The title key is built from 11000 plus the area ID, e.g. area 5 gives
            // "key_World_language_World_Stage_Title_11005_Title".
            int cmdID = 11000 + config.m_nAreaID;
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(System.String.Format("key_World_language_World_Stage_Title_{0}_Title", cmdID), ref strname);
            System.String strDiff = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(GetLevelName(diff), ref strDiff);
            // The title shows the difficulty name, a space, then the stage name.
            txt_shuoming_h30.text = System.String.Format("{0} {1}", strDiff, strname);
            var level = playerdata.GetPlayerAttrInt(GameData.PlayerAttrID.ePA_Level);
            Dictionary<int, int> rewardItems = new Dictionary<int, int>();
            // The reward string holds '|'-separated entries of "minLevel;maxLevel;dropMethod",
            // e.g. "1;30;500|31;60;501". A level-40 player uses drop method 501. Entries with
            // fewer than three fields are skipped, the level range includes both ends, and every
            // matching entry contributes rewards.
            string[] rewardsStr = config.m_strFirstPerfectReward.Trim().Split('|');
            foreach (var reward in rewardsStr)
            {
                var datas = reward.Split(';');
                if (datas.Length > 2)
                {
                    // int.Parse throws if a field is not numeric.
                    var levelMin = int.Parse(datas[0]);
                    var levelMax = int.Parse(datas[1]);
                    if (level >= levelMin && level <= levelMax)
                    {
                        var rewardMothed = int.Parse(datas[2]);
                        List<Tableload.StrucCTblDropPrize> prizeByMethod = global::tablemgr.Instance.g_oTblDropPrize.Get(rewardMothed);
                        if (prizeByMethod != null)
                        {
                            foreach (Tableload.StrucCTblDropPrize dropprize in prizeByMethod)
                            {
                                // Only prize type 0 entries are shown. If an item ID repeats, the
                                // first count is kept.
                                if (dropprize.m_nPrizeType == 0)
                                {
                                    GameData.ItemData itemdata = GameData.RewardData.GetItemData(dropprize.m_strPrize);
                                    if(!rewardItems.ContainsKey(itemdata.m_nItemID))
                                    {
                                        rewardItems.Add(itemdata.m_nItemID, (int)itemdata.count);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Setting itemCount resizes the scroll content before its children are walked below.
            cont_jiangliScrollView.itemCount = rewardItems.Count;
            UnityEngine.Transform content = cont_jiangliScrollView.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                UnityEngine.Transform child = content.GetChild(i);
                UGUI_CommonRewardItem commonItem;
                if (passRewardList.Count > i)
                {
                    commonItem = passRewardList[i];
                }
                else
                {
                    commonItem = new UGUI_CommonRewardItem();
                    passRewardList.Add(commonItem);
                }
                // Create is called on reused wrappers as well, binding them to the current child.
                commonItem.Create(child.gameObject);
                // The reward for child i is the i-th key in the dictionary's enumeration order.
                int itemId = System.Linq.Enumerable.ToList(rewardItems.Keys)[i];
                var itemCount = rewardItems[itemId];
                commonItem.InitView(itemId,itemCount, view);
            }
        }

        /// <summary>
        /// Uses the first server entry whose area matches this row's configured area, so InitView
        /// must have set curConfig.
        /// </summary>
        public void RefreshState(List<protocol.RunningHeroPerfectArea.PerfectAreaInfo> perfectAreaInfos)
        {
            protocol.RunningHeroPerfectArea.PerfectAreaInfo data = null;
            if(perfectAreaInfos!=null)
            {
                foreach(var info in perfectAreaInfos)
                {
                    if(info.area == curConfig.m_nAreaID)
                    {
                        data = info;
                        break;
                    }
                }
            }
            // With no matching entry, or a null list, the stage is not yet perfected: only the
            // unreached text is shown.
            if (data == null)//未完成
            {
                txt_weidacheng_h38.gameObject.SetActive(true);
                btn_lingqu.gameObject.SetActive(false);
                txt_yilingqi_h38.gameObject.SetActive(false);
                return;
            }
            txt_weidacheng_h38.gameObject.SetActive(false);
            // With a match, reward_received chooses between the received text and the claim
            // button, so the button is visible only when perfected but unclaimed.
            if (data.reward_received)//已领取
            {
                txt_yilingqi_h38.gameObject.SetActive(true);
                btn_lingqu.gameObject.SetActive(false);
            }
            else//完成待领取
            {
                txt_yilingqi_h38.gameObject.SetActive(false);
                btn_lingqu.gameObject.SetActive(true);
            }
        }

        public override void On_ClickBtn_lingqu(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_lingqu(btnGo);
            if(curCallBack!=null)
            {
                // Sends the difficulty and area ID from InitView to the owner to claim the reward.
                curCallBack(CurDiff, curConfig.m_nAreaID);
            }
        }
    }

}
