using UnityEngine;

namespace JalreRia
{
    public partial class UGUIBase
    {
        /// <summary>
        /// Loads a sprite of an atlas ahead of its first use (the battle's digits); the view keeps
        /// it as used until it is destroyed, and onDone gets it (null when there is none).
        /// </summary>
        public void PreLoadSprite(string atlas, string spriteName, System.Action<Sprite> onDone)
        {
            Sprite sprite = AssetManager.globalAssetManager.LoadSprite(atlas, spriteName);
            if (sprite != null)
                AssetManager.AddToUsedAssets(this, string.IsNullOrEmpty(atlas) ? spriteName : atlas + "/" + spriteName);
            if (onDone != null)
                onDone(sprite);
        }

        /// <summary>Sets a sprite known by its name alone; nativeSize sizes the image to it.</summary>
        public void SetSprite(UnityEngine.UI.Image img, string spriteName, bool nativeSize)
        {
            SetSprite(img, null, spriteName, nativeSize);
        }

        /// <summary>Refreshes the view's buttons that a system's opening locks; a view with such buttons overrides it.</summary>
        protected virtual void UpdateButtonLock()
        {
        }
    }
}

namespace AbstractVisual
{
    /// <summary>Helpers of the battle's visual objects.</summary>
    public partial class LSVisualhelper
    {
        /// <summary>The battle's named layers: SGUI is the world-space battle interface (damage, combo balls).</summary>
        private static readonly System.Collections.Generic.Dictionary<string, int> s_layers = new System.Collections.Generic.Dictionary<string, int>
        {
            { "SGUI", JalreRia.CameraLayer.Getlayer(JalreRia.CameraLayer.SelfUI) },
        };

        /// <summary>Puts an object and everything under it on a named layer (an unknown name changes nothing).</summary>
        public void SetLayer(string layerName, GameObject go)
        {
            int layer;
            if (go == null || layerName == null || !s_layers.TryGetValue(layerName, out layer))
                return;
            foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
                t.gameObject.layer = layer;
        }
    }
}
