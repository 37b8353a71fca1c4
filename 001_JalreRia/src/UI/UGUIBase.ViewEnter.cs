using UnityEngine;

namespace JalreRia
{
    public partial class UGUIBase
    {
        /// <summary>Shows the view, then tells it that it was entered (OnViewEnter).</summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            OnViewEnter();
        }

        /// <summary>The view was entered (shown); a view re-arms what it disabled when it left.</summary>
        public virtual void OnViewEnter()
        {
        }

        /// <summary>A copy of the node under the parent (as the engine's Object.Instantiate).</summary>
        protected static GameObject Instantiate(GameObject original, Transform parent)
        {
            return Object.Instantiate(original, parent);
        }

        /// <summary>Puts the node (and, with bChildren, all under it) on the render layer.</summary>
        public static void SetLayer(GameObject go, int layer, bool bChildren)
        {
            if (go == null)
            {
                return;
            }
            go.layer = layer;
            if (bChildren)
            {
                foreach (Transform child in go.transform)
                {
                    SetLayer(child.gameObject, layer, true);
                }
            }
        }
    }
}
