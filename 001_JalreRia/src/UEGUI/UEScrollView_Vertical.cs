namespace UEGUI
{
    /// <summary>A scroll list that scrolls up and down.</summary>
    public partial class UEScrollView_Vertical : UEScrollView
    {
        protected virtual void Awake()
        {
            scrollRect.horizontal = false;
            scrollRect.vertical = true;
        }
    }
}
