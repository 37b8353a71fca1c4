namespace JalreRia
{
    public partial class UGUIController
    {
        /// <summary>
        /// Shows the waiting circle, or takes it down (with the pending count) when show is false,
        /// whatever requests are still out. bForce as in AddConnectCount.
        /// </summary>
        public void DoUICricle(bool show = true, bool bForce = false)
        {
            if (show)
            {
                AddConnectCount(bForce);
                return;
            }
            if (m_nConnectCount > 0)
            {
                m_nConnectCount = 1;
                SubtractConnectCount();
            }
        }
    }
}
