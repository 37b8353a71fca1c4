using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// Known mobile SoCs and their graphics scores (Data/settings/socscores.json), keyed by the
    /// SoC name in lower case as the device reports it.
    /// </summary>
    public partial class MobileSocScores
    {
        public partial class ScoreMap
        {
            public string name = "";
            /// <summary>graphics score, 0..100</summary>
            public double score;
        }

        public Dictionary<string, ScoreMap> socs = new Dictionary<string, ScoreMap>();
    }
}
