namespace UEGUI
{
    /// <summary>The root node of a screen's prefab.</summary>
    public partial class UEPage : UEElement
    {
    }
}
