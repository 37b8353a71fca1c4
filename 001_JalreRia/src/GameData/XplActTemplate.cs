namespace GameData
{
    /// <summary>
    /// A skill's act template: its frames and the events that fire on them. Only the word events
    /// that the battle screens show are held here.
    /// </summary>
    public partial class XplActTemplate
    {
        public partial class StructActTemplate
        {
            public partial class FrameData
            {
                public partial class Event
                {
                    /// <summary>Words shown while a skill is cast: the sprite key, how it animates, for how long.</summary>
                    public partial class SkillWordsData
                    {
                        public string m_strWordKey = "";
                        /// <summary>0: tweened image; 1: animator image.</summary>
                        public int m_nAnimType;
                        /// <summary>Milliseconds.</summary>
                        public int m_nTime;
                    }

                    /// <summary>A warning banner before a skill: language key and milliseconds shown.</summary>
                    public partial class SkillWarningWords
                    {
                        public string m_strWordKey = "";
                        public int m_nTime;
                    }
                }
            }
        }
    }
}
