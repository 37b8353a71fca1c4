using System.Collections.Generic;
using LitJson;

namespace GameModel
{
    public partial class SystemOpenModel
    {
        /// <summary>
        /// Replaces the advertisements with those the server sent (C2SAdvertisementInfoResponse.infos:
        /// a JSON array of AdverItem). Empty text clears them.
        /// </summary>
        public void UpdateAdver(string infos)
        {
            m_adverList.Clear();
            if (string.IsNullOrEmpty(infos))
                return;
            AdverItem[] items = JsonMapper.ToObject<AdverItem[]>(infos);
            if (items != null)
                m_adverList.AddRange(items);
        }
    }
}
