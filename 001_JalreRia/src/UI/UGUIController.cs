namespace JalreRia
{
    /// <summary>
    /// Controller of a UGUI screen. It also counts the server requests it is waiting for: while
    /// any is pending the waiting circle is up.
    /// </summary>
    public partial class UGUIController : UIController
    {
        private int m_nConnectCount;
        private bool m_bForceCircle;

        /// <summary>
        /// A request went out: the waiting circle shows while answers are pending. bForce keeps the
        /// circle from being closed by anyone else until the last answer is in.
        /// </summary>
        public void AddConnectCount(bool bForce = false)
        {
            m_nConnectCount++;
            if (m_nConnectCount == 1)
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_CONTROLLER, "UICircleCtrl", null);
            if (bForce && !m_bForceCircle)
            {
                m_bForceCircle = true;
                Global.Messenger.Broadcast<bool>(DgMsgID.FORCE_SHOW, true);
            }
        }

        /// <summary>An answer came in: the circle closes when none is pending any more.</summary>
        public void SubtractConnectCount()
        {
            if (m_nConnectCount <= 0)
                return;
            m_nConnectCount--;
            if (m_nConnectCount > 0)
                return;
            if (m_bForceCircle)
            {
                m_bForceCircle = false;
                Global.Messenger.Broadcast<bool>(DgMsgID.FORCE_SHOW, false);
            }
            Global.Messenger.Broadcast<string>(DgMsgID.CLOSE_CONTROLLER, "UICircleCtrl");
        }
    }
}
