using Spine.Unity;
using UnityEngine;

namespace JalreRia
{
    /// <summary>Spine skeletons shown in the UI.</summary>
    public static partial class SkeletonExtension
    {
        /// <summary>
        /// Makes the hero's skeleton (the prefab of the asset id) under the parent, at its origin,
        /// and hands it to the callback with the asset id. The animation to start with is named
        /// (idle, ...); nothing is made when the asset is missing.
        /// </summary>
        public static void CreateHeroSpine(Transform parent, string assetId, string animation, Callback<string, SkeletonGraphic> onCreated)
        {
            GameObject prefab = AssetManager.globalAssetManager.LoadPrefab(assetId);
            if (prefab == null)
                return;
            GameObject go = Object.Instantiate(prefab, parent, false);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            SkeletonGraphic graphic = go.GetComponentInChildren<SkeletonGraphic>(true);
            if (graphic == null)
                graphic = go.AddComponent<SkeletonGraphic>();
            if (onCreated != null)
                onCreated(assetId, graphic);
        }
    }
}
