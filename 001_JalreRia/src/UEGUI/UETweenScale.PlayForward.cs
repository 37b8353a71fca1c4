namespace UEGUI
{
    public partial class UETweenScale
    {
        /// <summary>Plays the scale tween towards its end (the tween-engine name of PlayForward).</summary>
        public void DOPlayForward()
        {
            PlayForward();
        }
    }
}
