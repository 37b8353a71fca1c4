namespace JalreRia
{
    /// <summary>
    /// A view's own requests in flight (those it sends without its controller, as the login's
    /// platform requests): while any is counted the waiting circle is up. The count is one for all
    /// views, as the circle is one.
    /// </summary>
    public partial class UGUIBase
    {
        private static int ms_nConnectCount;

        public static int ViewConnectCount
        {
            get { return ms_nConnectCount; }
        }

        /// <summary>a request went out; bShowCircle: the waiting circle shows</summary>
        protected void AddConnectCount(bool bShowCircle = true)
        {
            ms_nConnectCount++;
            if (bShowCircle)
                UICircleCtrl.OpenCircle();
        }

        /// <summary>an answer came; the circle closes when nothing is waited for any more</summary>
        protected void SubtractConnectCount()
        {
            if (ms_nConnectCount <= 0)
                return;
            ms_nConnectCount--;
            if (ms_nConnectCount == 0)
                UICircleCtrl.CloseCircle();
        }
    }
}
