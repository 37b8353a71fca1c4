namespace UEGUI
{
    public abstract partial class UETweener
    {
        /// <summary>plays the tween forward from its start (as a tween made anew would)</summary>
        public void DOPlayForward()
        {
            ResetToBeginning();
            PlayForward();
        }
    }
}
