using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// Whether a copy's limits (CopyLimitData) hold for the player now: the player's level, the
    /// days since the server opened, the copies passed.
    /// </summary>
    public partial class CopyLimitModel
    {
        public const int ShowWhenHidden = 1;
        public const int ShowWhenEnter = 2;

        /// <summary>The limit is not met by the player yet.</summary>
        public bool IsLimited(CopylimitTemplate tpl)
        {
            switch ((eCopyLimitType)tpl.limitType)
            {
                case eCopyLimitType.PlayerLevel:
                    return ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.ePA_Level) < tpl.limitValue;
                case eCopyLimitType.OpenServerDays:
                    long days = (TimeUtil.TimeStamp - TimeUtil.OpenServerTimeStamp) / 86400 + 1;
                    return days < tpl.limitValue;
                case eCopyLimitType.PassCopy:
                    sLevelInfo? info = ModelLayer.Instance.pvmModel.GetSLevelInfo(tpl.limitValue, NewCopyLevel.COPY_LEVEL_NOMAL);
                    return !info.HasValue || info.Value.star <= 0;
            }
            return false;
        }

        /// <summary>
        /// The limit's text; isValid is set when the limit is told at showType and is not met
        /// (left as it was otherwise).
        /// </summary>
        public string GetLimitDesc(CopylimitTemplate tpl, int showType, ref bool isValid)
        {
            if (tpl == null)
            {
                return "";
            }
            if (tpl.showType == showType && IsLimited(tpl))
            {
                isValid = true;
            }
            return string.Format(DataLayer.Instance.languageData.GetLanguageText(tpl.desc), tpl.limitValue);
        }

        /// <summary>
        /// Why a copy that is not open yet can't be seen: the text of its first unmet limit told
        /// while hidden, else the chapter-not-open prompt.
        /// </summary>
        public string GetLimitByVisible(int copyId, NewCopyLevel level)
        {
            foreach (CopylimitTemplate tpl in DataLayer.Instance.copyLimitData.GetCopyTipsByCopyId(copyId, level))
            {
                bool valid = false;
                string desc = GetLimitDesc(tpl, ShowWhenHidden, ref valid);
                if (valid)
                {
                    return desc;
                }
            }
            return PromptData.GetPrompt("ChapterNotOpen");
        }

        /// <summary>The copy can't be entered now (a limit told on entering is unmet); reason gets its text.</summary>
        public bool GetIsLimit(int copyId, ref string reason)
        {
            foreach (CopylimitTemplate tpl in DataLayer.Instance.copyLimitData.GetCopyTips(copyId))
            {
                bool valid = false;
                string desc = GetLimitDesc(tpl, ShowWhenEnter, ref valid);
                if (valid)
                {
                    reason = desc;
                    return true;
                }
            }
            return false;
        }
    }
}
