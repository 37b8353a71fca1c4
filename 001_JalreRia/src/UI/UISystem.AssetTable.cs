using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    /// <summary>One row of the interface asset table (Data/settings/uiassets.json).</summary>
    public class UIAssetRow
    {
        public string id;
        public string path;
        /// <summary>the eUseEnvir value</summary>
        public int envir;
        /// <summary>built when the interface starts (InitializeAfterMain), e.g. the templates the icon pools copy</summary>
        public bool preload;
    }

    public class UIAssetSettings
    {
        public List<UIAssetRow> assets = new List<UIAssetRow>();
    }

    public partial class UISystem
    {
        private bool m_bAssetTableRead;

        /// <summary>Fills the asset info from the asset table, once, before the first lookup.</summary>
        private void ReadAssetTable()
        {
            if (m_bAssetTableRead)
                return;
            m_bAssetTableRead = true;
            UIAssetSettings settings = SettingsFile.Read<UIAssetSettings>("uiassets");
            if (settings.assets == null)
                return;
            foreach (UIAssetRow row in settings.assets)
            {
                sAssetInfo info = sAssetInfo.zero;
                info.strAssetID = row.id;
                info.strPath = string.IsNullOrEmpty(row.path) ? row.id : row.path;
                info.eEnvirUse = (eUseEnvir)row.envir;
                info.bPreLoad = row.preload;
                m_dictAssetInfo[row.id] = info;
            }
        }
    }
}
