using UnityEngine;

namespace UEGUI
{
    public static partial class UnityExtensions
    {
        /// <summary>Fills comp with the node's T, adding one when it has none and bAdd is set; true when comp is set.</summary>
        public static bool HasComponent<T>(this GameObject go, ref T comp, bool bAdd) where T : Component
        {
            if (HasComponent(go, ref comp))
                return true;
            if (!bAdd || go == null)
                return false;
            comp = go.AddComponent<T>();
            return comp != null;
        }
    }
}
