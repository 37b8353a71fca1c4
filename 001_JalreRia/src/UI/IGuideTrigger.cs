namespace JalreRia
{
    /// <summary>
    /// A view that starts newbie guide steps of its own: asked again (TryReGuideTrigger) when the
    /// guide needs a step re-run on the screen shown on top.
    /// </summary>
    public interface IGuideTrigger
    {
        void TryReGuideTrigger();
    }
}
