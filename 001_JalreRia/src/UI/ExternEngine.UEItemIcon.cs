using UnityEngine;

namespace ExternEngine
{
    /// <summary>The item icons of the shared pool, as the reward screens ask them by this name.</summary>
    public static class UEItemIcon
    {
        /// <summary>An item icon from the pool, placed under parent at the scale.</summary>
        public static JalreRia.UEItemIcon GetItemIconInPool(Transform parent, Vector3 scale)
        {
            return JalreRia.UEItemIcon.GetItemIconInPool(parent, scale);
        }
    }
}
