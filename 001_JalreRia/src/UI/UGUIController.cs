namespace JalreRia
{
    /// <summary>
    /// Controller of a UGUI screen. It also counts the server requests it is waiting for: while
    /// any is pending the waiting circle is up.
    /// </summary>
    public partial class UGUIController : UIController
    {
        private int m_nConnectCount;

        /// <summary>A request went out: the waiting circle shows while answers are pending.</summary>
        public void AddConnectCount()
        {
            m_nConnectCount++;
            if (m_nConnectCount == 1)
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UICircleCtrl", null);
        }

        /// <summary>An answer came in: the circle closes when none is pending any more.</summary>
        public void SubtractConnectCount()
        {
            if (m_nConnectCount <= 0)
                return;
            m_nConnectCount--;
            if (m_nConnectCount == 0)
                Global.Messenger.Broadcast<string>(DgMsgID.CLOSE_CONTROLLER, "UICircleCtrl");
        }
    }
}
