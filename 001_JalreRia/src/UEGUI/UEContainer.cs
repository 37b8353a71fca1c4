namespace UEGUI
{
    /// <summary>A node that holds other widgets; shown, hidden, grayed and clicked as a whole.</summary>
    public partial class UEContainer : UEElement
    {
    }
}
