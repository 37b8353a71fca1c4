using System;

namespace JalreRia
{
    /// <summary>
    /// Where a screen's view goes when it is shown: each value is a layer under the UI root,
    /// from the back (defer_2) to the front (front).
    /// </summary>
    public enum eUIImpower
    {
        defer_2 = 0,
        defer,
        delay,
        immediately,
        next,
        front,
    }

    /// <summary>
    /// The game environment (login, city, battle ...) an interface asset belongs to. Null: no
    /// particular one; unloading by Null clears every environment.
    /// </summary>
    public enum eUseEnvir
    {
        Null = 0,
    }

    /// <summary>
    /// One registered screen: its asset id, its controller and what its asset info says.
    /// </summary>
    public struct sUIUseInfo
    {
        public string strAsset;
        public UIController uiCtrl;
        public eUseEnvir eEnvirUse;
        /// <summary>The asset's preload flag: the view is built in InitializeAfterMain.</summary>
        public bool bReload;
    }
}

namespace GameData
{
    /// <summary>
    /// What the asset table knows of one asset id: where it loads from, its environment and
    /// whether it is built ahead of use.
    /// </summary>
    public struct sAssetInfo
    {
        public string strAssetID;
        public string strPath;
        public JalreRia.eUseEnvir eEnvirUse;
        public bool bPreLoad;

        public static readonly sAssetInfo zero = new sAssetInfo();
    }
}
