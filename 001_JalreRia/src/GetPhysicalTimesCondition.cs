/*
 * Builds the display text for a task that counts stamina pickups by filling the placeholders of
 * taskDetail_. dealDetailName walks placeHolderArry_ in order, appends one argument for each
 * recognized placeholder, and hands the list to FormatLabel. Unlike the shop-purchase condition,
 * the P1 to P3 values are passed as raw text taken from getParam indices 2 to 4.
 */
namespace JalreRia
{
    /// <summary>
    /// 领取体力的次数
    /// </summary>
    public class GetPhysicalTimesCondition : TaskCondition
    {
        public GetPhysicalTimesCondition()
        {
        }

        /// <summary>
        /// 完成条件
        /// </summary>
        public override void dealFinishCondition(bool needReport = false)
        {
        }

        /// <summary>
        /// 不同临时替换
        /// </summary>
        public override string dealDetailName()
        {
            // 准备替换参数
            System.Collections.Generic.List<object> param = new System.Collections.Generic.List<object>();

            // The order of param follows the order of placeHolderArry_. Placeholders that match no
            // branch, or whose id fails to parse, add nothing.
            foreach (string placeHolder in placeHolderArry_)
            {
                // Copy, hero and monster names use conditionArry_[1] as their id.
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
                    // P1, P2 and P3 map to getParam(2), getParam(3) and getParam(4) and are added
                    // unchanged, so a P2 placeholder adds whatever getParam(3) returns.
                    string v = getParam(2);
                    param.Add(v);
                }
                else if (isP2Arg(placeHolder))
                {
                    string v = getParam(3);
                    param.Add(v);
                }
                else if (isP3Arg(placeHolder))
                {
                    string v = getParam(4);
                    param.Add(v);
                }
            }

            // 兜底
            if (param.Count == 0)
            {
                // FormatLabel always gets at least one argument: an empty string when nothing
                // matched.
                string name = "";
                param.Add(name);
            }

            return GameData.DataLayer.Instance.languageData.FormatLabel(taskDetail_, param);
        }

    }
}
