using UEGUI;

namespace JalreRia
{
    public partial class UISystem
    {
        /// <summary>Shows or hides an area of a screen (a container and all under it).</summary>
        public void VisibleUIArea(UEContainer area, bool visible)
        {
            if (area != null && area.gameObject != null)
                area.gameObject.SetActive(visible);
        }
    }
}
