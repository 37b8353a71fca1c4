using System.Collections.Generic;
using GameData;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Rates the device for the graphics quality: plan 2 looks the SoC up in the known SoC scores,
    /// plan 1 (when the SoC is unknown) scores the cores, clock and memory. The login sends the
    /// result to the server.
    /// </summary>
    public partial class QualityLevelCheck
    {
        public const int PLAN_HARDWARE = 1;
        public const int PLAN_SOC_MAP = 2;

        /// <summary>lowest score of the mid and the high level</summary>
        const float MID_LEVEL_SCORE = 40f;
        const float HIGH_LEVEL_SCORE = 70f;

        private static QualityLevelCheck s_instance;
        public static QualityLevelCheck Instance
        {
            get { return s_instance ?? (s_instance = new QualityLevelCheck()); }
        }

        private MobileSocScores m_socScores;
        private bool m_rated;
        private float m_score;
        private int m_plan;

        private Dictionary<string, MobileSocScores.ScoreMap> SocMap
        {
            get
            {
                if (m_socScores == null)
                    m_socScores = SettingsFile.Read<MobileSocScores>("socscores");
                return m_socScores.socs ?? (m_socScores.socs = new Dictionary<string, MobileSocScores.ScoreMap>());
            }
        }

        /// <summary>The device's CPU (SoC) name; hands back the SoC score map it is looked up in.</summary>
        public string GetCPUName(ref Dictionary<string, MobileSocScores.ScoreMap> socMap)
        {
            socMap = SocMap;
            return GFramework.AndroidUtils.GetCPUInfo() ?? string.Empty;
        }

        /// <summary>Plan 2: the SoC's score from the map; 0 when the SoC is not in it.</summary>
        public float CalculateScoreMapBySocMap()
        {
            Dictionary<string, MobileSocScores.ScoreMap> map = null;
            string cpu = GetCPUName(ref map).Trim().ToLowerInvariant();
            if (cpu.Length == 0)
                return 0;
            if (map.TryGetValue(cpu, out MobileSocScores.ScoreMap exact) && exact != null)
                return (float)exact.score;
            // the device may report more than the SoC name (vendor, core count ...)
            foreach (KeyValuePair<string, MobileSocScores.ScoreMap> kv in map)
            {
                if (kv.Value != null && !string.IsNullOrEmpty(kv.Key) && cpu.Contains(kv.Key.ToLowerInvariant()))
                    return (float)kv.Value.score;
            }
            return 0;
        }

        /// <summary>Plan 1: 0..100 from the cores and clock (50), memory (30) and graphics memory (20).</summary>
        public float CalculateScore()
        {
            float cpu = SystemInfo.processorCount * Mathf.Max(SystemInfo.processorFrequency, 1000) / 1000f; // cores x GHz
            float cpuScore = Mathf.Min(cpu / 16f, 1f) * 50f;
            float memScore = Mathf.Min(SystemInfo.systemMemorySize / 8192f, 1f) * 30f;
            float gpuScore = Mathf.Min(SystemInfo.graphicsMemorySize / 4096f, 1f) * 20f;
            return Mathf.Round(cpuScore + memScore + gpuScore);
        }

        private void Rate()
        {
            if (m_rated)
                return;
            m_score = CalculateScoreMapBySocMap();
            m_plan = PLAN_SOC_MAP;
            if (m_score == 0)
            {
                m_score = CalculateScore();
                m_plan = PLAN_HARDWARE;
            }
            m_rated = true;
        }

        public float GetQualityScore()
        {
            Rate();
            return m_score;
        }

        /// <summary>which plan gave the score (1 hardware, 2 SoC map)</summary>
        public int GetQualityPlane()
        {
            Rate();
            return m_plan;
        }

        /// <summary>0 low, 1 mid, 2 high</summary>
        public int GetQualityLevel()
        {
            float score = GetQualityScore();
            if (score >= HIGH_LEVEL_SCORE)
                return 2;
            if (score >= MID_LEVEL_SCORE)
                return 1;
            return 0;
        }
    }
}
