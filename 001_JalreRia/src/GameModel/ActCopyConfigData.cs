namespace GameModel
{
    /// <summary>
    /// An entrance of the challenge screen (a row of the ActCopyConfig table): its kind
    /// (eChallengeCopyType), name and prize text keys, the system that opens it, its picture, and
    /// whether it sits on the daily page or the challenge page.
    /// </summary>
    public partial class ActCopyConfigData
    {
        public int id;
        public int type;
        public string name = "";
        public string showPrize = "";
        public int nSystemID;
        public string actEnterBg = "";
        public string actEnterBgAtlas = "";
        public bool daily;
        public int sort;
    }
}
