namespace JalreRia
{
    /// <summary>The paged scroll list of the stage screen.</summary>
    public partial class ScrollViewVariant : ScrollViewExtras
    {
    }
}
