namespace GameData
{
    /// <summary>
    /// What opens a plot dialog (UI_PLOT_DIALOG_OPEN): the NPC spoken to, the menu entry chosen, the
    /// dialog to play, and what to call when it ends or is broken off.
    /// </summary>
    public partial class PlotDialogParam
    {
        public int nNpcId;
        public int nMenuId;
        public int nDialogID;
        public System.Action<PlotDialogParam> endCallBack;
        public System.Action<PlotDialogParam> discontinueCallBack;
    }
}
