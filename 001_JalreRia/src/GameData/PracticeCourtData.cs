using System.Collections.Generic;

namespace GameData
{
    /// <summary>Data of the practice court (training ground).</summary>
    public partial class PracticeCourtData
    {
        /// <summary>Language keys of the five-element names the court offers, in element order (index = element value).</summary>
        static readonly string[] s_fiveEleKeys =
        {
            "PracticeCourt_FiveEle_None",
            "PracticeCourt_FiveEle_Metal",
            "PracticeCourt_FiveEle_Wood",
            "PracticeCourt_FiveEle_Water",
            "PracticeCourt_FiveEle_Fire",
            "PracticeCourt_FiveEle_Earth",
        };

        Dictionary<string, int> m_dicFiveEleShowDes;
        List<string> m_listFiveEleDes;

        /// <summary>Shown name of each element to its value (FiveElements), in element order.</summary>
        public Dictionary<string, int> fiveEleShowDesDic
        {
            get
            {
                if (m_dicFiveEleShowDes == null)
                {
                    m_dicFiveEleShowDes = new Dictionary<string, int>();
                    m_listFiveEleDes = new List<string>();
                    for (int i = 0; i < s_fiveEleKeys.Length; i++)
                    {
                        string des = DataLayer.Instance.languageData.GetLanguageText(s_fiveEleKeys[i]);
                        if (!m_dicFiveEleShowDes.ContainsKey(des))
                        {
                            m_dicFiveEleShowDes.Add(des, i);
                            m_listFiveEleDes.Add(des);
                        }
                    }
                }
                return m_dicFiveEleShowDes;
            }
        }

        /// <summary>The shown name at the index of fiveEleShowDesDic, or "" past its end.</summary>
        public string GetFiveEleDesByIndex(int index)
        {
            if (fiveEleShowDesDic != null && index >= 0 && index < m_listFiveEleDes.Count)
            {
                return m_listFiveEleDes[index];
            }
            return "";
        }
    }
}
