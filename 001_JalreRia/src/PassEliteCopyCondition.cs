/*
 * Builds the display text for a task that counts cleared past-stage runs by filling the
 * placeholders of taskDetail_. dealDetailName walks placeHolderArry_ in order, appends one
 * argument for each recognized placeholder, and hands the list to FormatLabel. Stage, hero and
 * monster names are looked up from conditionArry_[1]. The P1 to P3 values are taken as raw text
 * from getParam indices 1 to 3.
 */
namespace JalreRia
{
    /// <summary>
    /// 累计通关昔日关卡次数
    /// </summary>
    public class PassEliteCopyCondition : TaskCondition
    {
        public PassEliteCopyCondition()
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
                // Copy, hero and monster names all use conditionArry_[1] as their id.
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
                    // Here P1, P2 and P3 read getParam(1), getParam(2) and getParam(3), one index
                    // lower than the stamina condition, and the values are added unchanged.
                    string v = getParam(1);
                    param.Add(v);
                }
                else if (isP2Arg(placeHolder))
                {
                    string v = getParam(2);
                    param.Add(v);
                }
                else if (isP3Arg(placeHolder))
                {
                    string v = getParam(3);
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
