namespace JalreRia
{
    public partial class UGUIController
    {
        /// <summary>
        /// The waiting circle for a request of this screen: bShow counts one more pending answer
        /// (bForce keeps the circle up until the last one), otherwise one answer came in.
        /// </summary>
        public void DoUICricle(bool bShow = true, bool bForce = false)
        {
            if (bShow)
                AddConnectCount(bForce);
            else
                SubtractConnectCount();
        }
    }
}
