/*
 * Builds the display text for a task that counts shop purchases by filling the placeholders of
 * taskDetail_ with values. dealDetailName walks placeHolderArry_ in order and appends one argument
 * for each placeholder it recognizes. The P1 value is turned into a localized store name through
 * getstoreName, and the P2 value into a localized item name through getItemName. The collected
 * list then goes to FormatLabel.
 */
using GameData;
using Tableload;

namespace JalreRia
{
    /// <summary>
    /// 购买商店物品的次数
    /// </summary>
    public class BuyItemTimeskCondition : TaskCondition
    {
        public BuyItemTimeskCondition()
        {
        }

        /// <summary>
        /// 完成条件
        /// </summary>
        public override void dealFinishCondition(bool needReport = false)
        {
        }

        /// <summary>
        /// 商店名字
        /// </summary>
        private string getstoreName(int tasknextTag)
        {
            // name starts as the localized text for KEY_Exchange_Store, and that text is what
            // comes back when no store-task entry matches tasknextTag.
            string name = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_Exchange_Store", ref name);

            // Scans every list in the store-task table and returns at the first entry whose
            // m_nSecStoreID equals tasknextTag, using that entry's m_strStoreName key in place of
            // the default. For example, tag 5 returns the name of the first entry with secondary
            // id 5, and later matches are never reached.
            foreach (var kv in tablemgr.Instance.g_oTblStoreTask.m_hTblStoreTask)
            {
                foreach (StrucCTblStoreTask oStrucCTblStoreTask in kv.Value)
                {
                    if (oStrucCTblStoreTask.m_nSecStoreID == tasknextTag)
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue(oStrucCTblStoreTask.m_strStoreName,
                                                                             ref name);
                        return name;
                    }
                }
            }

            return name;
        }

        private string getItemName(int itemid)
        {
            string name = "";
            // The item row is fetched by id, and its m_strName key is passed through the language
            // table to get the name shown to the player.
            StrucCTblItem oneItem = tablemgr.Instance.g_oTblItem.Get(itemid);
            DataLayer.Instance.languageData.GetLanguageTextValue(oneItem.m_strName, ref name);
            return name;
        }

        /// <summary>
        /// 不同临时替换
        /// </summary>
        public override string dealDetailName()
        {
            // 准备替换参数
            System.Collections.Generic.List<object> param = new System.Collections.Generic.List<object>();

            // Each placeholder that matches a branch adds one argument, so the order of param
            // follows placeHolderArry_. A placeholder that matches no branch, or whose id does not
            // parse, adds nothing.
            foreach (string placeHolder in placeHolderArry_)
            {
                // Copy, hero and monster names all take their id from conditionArry_[1].
                if (isCopyNameArg(placeHolder))
                {
                    // 转换成ID
                    string strID = conditionArry_[1];
                    int nID      = 0;
                    if (int.TryParse(strID, out nID))
                    {
                        string copyName = getCopyName(nID);
                        param.Add(copyName);
                    }
                }
                else if (isHeroName(placeHolder))
                {
                    // 转换成ID
                    string strID = conditionArry_[1];
                    int nID      = 0;
                    if (int.TryParse(strID, out nID))
                    {
                        string heroName = getHeroName(nID);
                        param.Add(heroName);
                    }
                }
                else if (isMonsterName(placeHolder))
                {
                    // 转换成ID
                    string strID = conditionArry_[1];
                    int nID      = 0;
                    if (int.TryParse(strID, out nID))
                    {
                        string monsterName = getMonsterName(nID);
                        param.Add(monsterName);
                    }
                }
                else if (isP1Arg(placeHolder))
                {
                    // 商店id
                    string strID = getParam(2);
                    // The P1 value from getParam(2) is treated as a secondary store id, so "5"
                    // becomes getstoreName(5).
                    int nID      = 1;
                    if (int.TryParse(strID, out nID))
                    {
                        string storeName = getstoreName(nID);
                        param.Add(storeName);
                    }
                }
                else if (isP2Arg(placeHolder))
                {
                    // 商品id
                    string strID = getParam(3);
                    // The P2 value from getParam(3) is an item id, which is resolved to its
                    // localized item name.
                    int nID      = 1;
                    if (int.TryParse(strID, out nID))
                    {
                        string itemname = getItemName(nID);
                        param.Add(itemname);
                    }
                }
                else if (isP3Arg(placeHolder))
                {
                    // The P3 value from getParam(4) is passed through as raw text, with no lookup.
                    string v = getParam(4);
                    param.Add(v);
                }
            }

            // 兜底
            if (param.Count == 0)
            {
                // Makes sure FormatLabel gets at least one argument, an empty string, even when no
                // placeholder matched.
                string name = "";
                param.Add(name);
            }

            // Substitutes the collected arguments, in order, into taskDetail_ through the language
            // data formatter.
            return GameData.DataLayer.Instance.languageData.FormatLabel(taskDetail_, param);
        }

    }
}
