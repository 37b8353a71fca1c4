/*
 * Pairs an item-effect icon view with data that holds a CopyItemTalentInfo. The plugin adds
 * nothing to IconPlugin's refresh; the data class only returns its stored object as that type.
 */
using UnityEngine;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
    public class ItemEffectIconPluginData : IconPluginData
    {
        public ItemEffectIconPluginData() : base() {}
        public ItemEffectIconPluginData(object o) : base(o) {}

        public CopyItemTalentInfo GetCopyItemTanlentData()
        {
            // A null payload gives null, while a non-null object of another type throws
            // InvalidCastException.
            return data != null ? (CopyItemTalentInfo)data : null;
        }
    }

    public class ItemEffectIconPlugin<T, V> : IconPlugin<T, V> 
        where T : ItemEffectIconPluginView
        where V : ItemEffectIconPluginData, new()
    {
        public ItemEffectIconPlugin(T iconPluginView) : base(iconPluginView) { }

        public override void Refresh()
        {
            base.Refresh();
        }
    }  
}
