/*
 * Defines a task condition whose finish check does nothing and whose detail text fills
 * placeholders with a copy, hero or monster name or with parameter 2 or 3, then formats the task's
 * detail label. The copy, hero and monster branches all parse the same condition field 1. Which
 * name a placeholder produces depends only on which placeholder test matches first.
 */
using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    public class CopyWestTaskNumCondition : TaskCondition
    {
        public CopyWestTaskNumCondition() : base()
        {
        }

        /// <summary>
        /// Empty override: asking this condition to evaluate completion does nothing, and the base
        /// behaviour is not called.
        /// </summary>
        public override void dealFinishCondition(bool needReport = false)
        {

        }

        public override string dealDetailName()
        {
            List<object> args = new List<object>();

            foreach (string arg in placeHolderArry_)
            {
                if (isCopyNameArg(arg))
                {
                    string strCopyId = conditionArry_[1];

                    int copyId = 0;
                    // An id that does not parse skips this placeholder entirely, so the argument
                    // list is one entry shorter and later values move into earlier positions in
                    // it.
                    if (!int.TryParse(strCopyId, out copyId))
                        continue;

                    string copyName = getCopyName(copyId);

                    args.Add(copyName);
                }
                else if(isHeroName(arg))
                {
                    string strHeroId = conditionArry_[1];

                    int heroId = 0;
                    if (!int.TryParse(strHeroId, out heroId))
                        continue;

                    string heroName = getHeroName(heroId);
                    args.Add(heroName);
                }
                else if(isMonsterName(arg))
                {
                    string strMonsterId = conditionArry_[1];

                    int monsterId = 0;
                    if (!int.TryParse(strMonsterId, out monsterId))
                        continue;

                    string monsterName = getMonsterName(monsterId);
                    args.Add(monsterName);
                }

                else if (isP2Arg(arg))
                {
                    string param2 = getParam(2);
                    args.Add(param2);
                }

                else if (isP3Arg(arg))
                {
                    string param3 = getParam(3);
                    args.Add(param3);
                }
            }

            if (args.Count == 0)
            {
                string p3 = "";
                args.Add(p3);
            }

            return DataLayer.Instance.languageData.FormatLabel(taskDetail_, args);
        }

        
    }
}
