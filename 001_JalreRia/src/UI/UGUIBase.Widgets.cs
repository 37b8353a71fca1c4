using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public partial class UGUIBase
    {
        /// <summary>Sets a sprite known by its name alone, then tells the caller it is set.</summary>
        public void SetSprite(UEImage img, string spriteName, bool nativeSize, System.Action onDone)
        {
            SetSprite(img, spriteName, nativeSize);
            if (onDone != null)
                onDone();
        }

        /// <summary>
        /// The widget of the node at the path, to bind its events to: its UEElement, one added when
        /// the node has none. Null (logged) when the view has no such node.
        /// </summary>
        public UEElement BindEvent(string path)
        {
            Transform node = GetTransform(path, true);
            if (node == null)
                return null;
            UEElement element = node.GetComponent<UEElement>();
            if (element == null)
                element = node.gameObject.AddComponent<UEElement>();
            return element;
        }
    }
}
