using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Sprites and textures of a view, loaded by atlas and name through the asset manager; the
    /// view keeps what it loaded as used until it is destroyed.
    /// </summary>
    public partial class UGUIBase
    {
        /// <summary>Sets a sprite of an atlas; nativeSize sizes the image to it.</summary>
        public void SetSprite(Image img, string atlas, string spriteName, bool nativeSize = false)
        {
            if (img == null)
                return;
            Sprite sprite = AssetManager.globalAssetManager.LoadSprite(atlas, spriteName);
            if (sprite == null)
            {
                Debug.LogWarning(GetType().Name + ": no sprite " + atlas + "/" + spriteName);
                return;
            }
            AssetManager.AddToUsedAssets(this, string.IsNullOrEmpty(atlas) ? spriteName : atlas + "/" + spriteName);
            img.sprite = sprite;
            if (nativeSize)
                img.SetNativeSize();
        }

        /// <summary>Sets a sprite known by its name alone.</summary>
        public void SetSprite(Image img, string spriteName)
        {
            SetSprite(img, null, spriteName, false);
        }

        /// <summary>
        /// Sets the sprite of a text drawn as an image, from the language atlas of the group
        /// (battle, nobattle ...): "{group}_language_atlas".
        /// </summary>
        public void SetLanguageSprite(Image img, string group, string key)
        {
            SetSprite(img, group + "_language_atlas", key, false);
        }

        public void SetSprite(UEImage img, string atlas, string spriteName, bool nativeSize = false)
        {
            if (img != null)
                SetSprite(img.image, atlas, spriteName, nativeSize);
        }

        /// <summary>As SetSprite, then tells the caller the sprite is set.</summary>
        public void SetSprite(UEImage img, string atlas, string spriteName, bool nativeSize, System.Action onDone)
        {
            SetSprite(img, atlas, spriteName, nativeSize);
            if (onDone != null)
                onDone();
        }

        /// <summary>Sets a sprite known by its name alone; nativeSize sizes the image to it.</summary>
        public void SetSprite(UEImage img, string spriteName, bool nativeSize)
        {
            if (img != null)
                SetSprite(img.image, null, spriteName, nativeSize);
        }

        public void SetSprite(UEImage img, string spriteName)
        {
            if (img != null)
                SetSprite(img.image, spriteName);
        }

        public void SetLanguageSprite(UEImage img, string group, string key)
        {
            if (img != null)
                SetLanguageSprite(img.image, group, key);
        }

        public void SetRawImage(UERawImage img, string textureId, bool nativeSize = false)
        {
            if (img != null)
                SetRawImage(img.rawImage, textureId, nativeSize);
        }

        /// <summary>Sets a texture by its asset id; nativeSize sizes the image to it.</summary>
        public void SetRawImage(RawImage img, string textureId, bool nativeSize = false)
        {
            if (img == null || string.IsNullOrEmpty(textureId))
                return;
            Texture texture = AssetManager.globalAssetManager.LoadAsset<Texture2D>(textureId);
            if (texture == null)
            {
                Debug.LogWarning(GetType().Name + ": no texture " + textureId);
                return;
            }
            AssetManager.AddToUsedAssets(this, textureId);
            img.texture = texture;
            if (nativeSize)
                img.SetNativeSize();
        }
    }
}
