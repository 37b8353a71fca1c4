namespace JalreRia
{
    public partial class GameGuiManager
    {
        /// <summary>
        /// A preloaded atlas has come in: it stays loaded, as used by this manager, until Destroy.
        /// </summary>
        private void OnLoadNeedOK(string strAssetID, UnityEngine.Object asset)
        {
            if (asset != null)
                AssetManager.AddToUsedAssets(this, strAssetID);
        }
    }
}
