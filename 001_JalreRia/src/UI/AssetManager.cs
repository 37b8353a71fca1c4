using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace JalreRia
{
    /// <summary>
    /// Loads assets by asset id (prefabs, sprites, textures, other objects) through the engine's
    /// Resources, keeps them while they are in use and counts who uses which: an owner marks the
    /// assets it uses with AddToUsedAssets and lets them all go with UnloadAndRemoveUsedAsset; an
    /// asset that nobody uses any more is unloaded.
    /// </summary>
    public partial class AssetManager
    {
        private static AssetManager s_global;

        /// <summary>The manager shared by the whole game.</summary>
        public static AssetManager globalAssetManager
        {
            get
            {
                if (s_global == null)
                    s_global = new AssetManager();
                return s_global;
            }
        }

        // owner -> asset ids it uses
        private static readonly Dictionary<object, List<string>> s_dictUsed = new Dictionary<object, List<string>>();
        // asset id -> number of owners using it
        private static readonly Dictionary<string, int> s_dictUseCount = new Dictionary<string, int>();

        // asset id -> loaded assets by type
        private readonly Dictionary<string, Dictionary<Type, Object>> m_dictLoaded =
            new Dictionary<string, Dictionary<Type, Object>>();

        /// <summary>The asset of this id as the given type, loaded on first use; null when it can't be had.</summary>
        public Object LoadAsset(string assetId, Type type)
        {
            if (string.IsNullOrEmpty(assetId))
                return null;
            Dictionary<Type, Object> byType;
            if (!m_dictLoaded.TryGetValue(assetId, out byType))
            {
                byType = new Dictionary<Type, Object>();
                m_dictLoaded[assetId] = byType;
            }
            Object asset;
            if (byType.TryGetValue(type, out asset) && asset != null)
                return asset;
            asset = Resources.Load(AssetPath(assetId), type);
            if (asset != null)
                byType[type] = asset;
            return asset;
        }

        public T LoadAsset<T>(string assetId) where T : Object
        {
            return LoadAsset(assetId, typeof(T)) as T;
        }

        /// <summary>Loads the object of an asset id and hands it, with the id, to the callback (null when missing).</summary>
        public void LoadAssetObject(string assetId, Callback<string, Object> onLoaded)
        {
            Object asset = LoadAsset(assetId, typeof(Object));
            if (asset == null)
                Debug.LogError("AssetManager: no asset " + assetId);
            if (onLoaded != null)
                onLoaded(assetId, asset);
        }

        /// <summary>The prefab of an asset id.</summary>
        public GameObject LoadPrefab(string assetId)
        {
            return LoadAsset<GameObject>(assetId);
        }

        /// <summary>A sprite of an atlas.</summary>
        public Sprite LoadSprite(string atlasId, string spriteName)
        {
            if (string.IsNullOrEmpty(spriteName))
                return null;
            string id = string.IsNullOrEmpty(atlasId) ? spriteName : atlasId + "/" + spriteName;
            return LoadAsset<Sprite>(id);
        }

        /// <summary>Drops the loaded asset of an id from the cache and from the engine.</summary>
        public void UnloadAsset(string assetId)
        {
            Dictionary<Type, Object> byType;
            if (!m_dictLoaded.TryGetValue(assetId, out byType))
                return;
            m_dictLoaded.Remove(assetId);
            foreach (Object asset in byType.Values)
            {
                if (asset != null && !(asset is GameObject))
                    Resources.UnloadAsset(asset);
            }
        }

        // Where an asset id loads from: the id names its resource.
        private static string AssetPath(string assetId)
        {
            return assetId;
        }

        /// <summary>Marks an asset as used by the owner (once per owner and asset).</summary>
        public static void AddToUsedAssets(object owner, string assetId)
        {
            if (owner == null || string.IsNullOrEmpty(assetId))
                return;
            List<string> ids;
            if (!s_dictUsed.TryGetValue(owner, out ids))
            {
                ids = new List<string>();
                s_dictUsed[owner] = ids;
            }
            if (ids.Contains(assetId))
                return;
            ids.Add(assetId);
            int count;
            s_dictUseCount.TryGetValue(assetId, out count);
            s_dictUseCount[assetId] = count + 1;
        }

        /// <summary>Lets go of every asset the owner used; those nobody else uses are unloaded.</summary>
        public static void UnloadAndRemoveUsedAsset(object owner)
        {
            List<string> ids;
            if (owner == null || !s_dictUsed.TryGetValue(owner, out ids))
                return;
            s_dictUsed.Remove(owner);
            foreach (string id in ids)
            {
                int count;
                if (!s_dictUseCount.TryGetValue(id, out count))
                    continue;
                if (count <= 1)
                {
                    s_dictUseCount.Remove(id);
                    globalAssetManager.UnloadAsset(id);
                }
                else
                {
                    s_dictUseCount[id] = count - 1;
                }
            }
        }

    }
}
