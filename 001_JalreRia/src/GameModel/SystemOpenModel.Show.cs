using GameData;
using Global;

namespace GameModel
{
    public partial class SystemOpenModel
    {
        /// <summary>Tells the player why the system is still closed (its open condition).</summary>
        public void SystemNotOpenShow(ENSystemID id)
        {
            string reason = DataLayer.Instance.systemOpenData.getReason(id);
            string text = reason;
            if (!string.IsNullOrEmpty(reason) && reason.ToLower().StartsWith("key_"))
                DataLayer.Instance.languageData.GetLanguageTextValue(reason, ref text);
            if (string.IsNullOrEmpty(text))
                text = PromptData.GetPrompt("SystemNotOpen");
            Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", text);
        }

        /// <summary>
        /// The closed system that opens next (the lowest id among the systems of the system open
        /// settings that is not open yet); false when every known system is open.
        /// </summary>
        public bool GetNextOpenSysID(ref int sysId)
        {
            int best = int.MaxValue;
            foreach (ENSystemID id in System.Enum.GetValues(typeof(ENSystemID)))
            {
                int n = (int)id;
                if (n <= 0 || m_openIds.Contains(n))
                    continue;
                if (!DataLayer.Instance.systemOpenData.HasSystem(id))
                    continue;
                if (n < best)
                    best = n;
            }
            if (best == int.MaxValue)
                return false;
            sysId = best;
            return true;
        }

        /// <summary>The first advertisement whose time has come and not passed, or null.</summary>
        public AdverItem GetVaildAdver()
        {
            long now = TimeUtil.TimeStamp;
            foreach (AdverItem item in m_adverList)
            {
                if ((item.startTime == 0 || item.startTime <= now) && (item.endTime == 0 || now < item.endTime))
                    return item;
            }
            return null;
        }
    }
}
