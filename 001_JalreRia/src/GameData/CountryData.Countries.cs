using System.Collections.Generic;

namespace GameData
{
    /// <summary>A country of the phone number's country-code list: its code, name and flag.</summary>
    public partial class CountryInfo
    {
        public int isoID;
        public string countryName = "";
        public string pictureName = "";
    }

    public partial class CountryData
    {
        private List<CountryInfo> m_listCountry;

        /// <summary>
        /// The countries to choose from (Data/settings/country.json, in its order), then the entry
        /// of code 0, which lets the player type the code.
        /// </summary>
        public List<CountryInfo> GetCountrySelectDatas()
        {
            if (m_listCountry == null)
            {
                m_listCountry = new List<CountryInfo>(SettingsFile.Read<List<CountryInfo>>("country"));
                if (!m_listCountry.Exists(c => c.isoID == 0))
                    m_listCountry.Add(new CountryInfo { isoID = 0, countryName = "key_country_other", pictureName = "flag_other" });
            }
            return m_listCountry;
        }
    }
}
