using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>the start-up steps that are reported once each</summary>
    public enum EPointStep
    {
        First_Logging = 1,
        Notice,
        OpenAccountNum,
        SelectServer,
        EnterGame,
        RoleLogin,
    }

    /// <summary>
    /// Tracking points ("bury points"): the start-up steps, the named steps of the login and the
    /// guide steps that the player passes. Each is kept as an event with the common data (player,
    /// quality level); there is no analytics service here, so the events stay in the list.
    /// </summary>
    public partial class BuryPointManager
    {
        private static BuryPointManager ms_instance;

        public static BuryPointManager Instance()
        {
            if (ms_instance == null)
                ms_instance = new BuryPointManager();
            return ms_instance;
        }

        public string strPlayerId = "";
        public string strQualityLevel = "";

        /// <summary>the data sent with every event, made once the player is known</summary>
        public Dictionary<string, string> m_commonEventData = new Dictionary<string, string>();

        /// <summary>every event so far, oldest first</summary>
        public List<string> m_events = new List<string>();

        private readonly HashSet<EPointStep> m_sentStartSteps = new HashSet<EPointStep>();

        public void MakeCommonEventData()
        {
            m_commonEventData["player_id"] = strPlayerId;
            m_commonEventData["quality"] = strQualityLevel;
        }

        /// <summary>a start-up step; each is reported only the first time</summary>
        public void SendStartPost(EPointStep step)
        {
            if (!m_sentStartSteps.Add(step))
                return;
            m_events.Add("start:" + step);
        }

        /// <summary>a finished guide step</summary>
        public void SendStepPost(int stepId)
        {
            m_events.Add("guide:" + stepId);
        }

        /// <summary>a named step (login flow, clicks), with its extra fields if any</summary>
        public void Step(string name, Dictionary<string, object> param = null)
        {
            if (param == null || param.Count == 0)
            {
                m_events.Add("step:" + name);
                return;
            }
            List<string> fields = new List<string>();
            foreach (KeyValuePair<string, object> kv in param)
                fields.Add(kv.Key + "=" + kv.Value);
            m_events.Add("step:" + name + "?" + string.Join("&", fields));
        }
    }
}
