using UnityEngine;

namespace JalreRia
{
    public partial class GameGuiManager
    {
        /// <summary>Shows the sprite of the atlas on the NGUI sprite (the atlas stays loaded, as used by this manager).</summary>
        public void SetIcon(UISprite sprite, string spriteName, string atlasName)
        {
            if (sprite == null)
                return;
            sprite.spriteName = spriteName ?? "";
            if (string.IsNullOrEmpty(atlasName))
                return;
            INGUIAtlas atlas = AssetManager.globalAssetManager.LoadAsset(atlasName, typeof(Object)) as INGUIAtlas;
            if (atlas == null)
                return;
            AssetManager.AddToUsedAssets(this, atlasName);
            sprite.atlas = atlas;
        }
    }
}
