namespace UEGUI
{
    /// <summary>An empty slot node that views fill with their own content.</summary>
    public partial class UEEmpty : UEElement
    {
    }
}
