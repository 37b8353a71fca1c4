namespace UEGUI
{
    /// <summary>A scroll list that scrolls sideways.</summary>
    public partial class UEScrollView_horizontal : UEScrollView
    {
        protected virtual void Awake()
        {
            scrollRect.horizontal = true;
            scrollRect.vertical = false;
        }
    }
}
