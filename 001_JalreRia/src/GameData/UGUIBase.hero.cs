using UEGUI;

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
    }
}
