namespace JalreRia
{
    /// <summary>the newbie guide: whether it shows, and the guide group of the current fight</summary>
    public partial class GuideManager
    {
        public bool IsShowNewBie;
        public bool IsShowGuideUI;
        public int NowPvmGroupId;
        public bool bCheckGuideStop;

        public void SetCheckGuideStop(bool bStop)
        {
            bCheckGuideStop = bStop;
        }
    }
}
