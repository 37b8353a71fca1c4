/*
 * Describes one tab of the server list: its kind, its label and, for paged tabs, the inclusive
 * start and end positions in the full server list. It also holds a page number set after
 * construction through SetIndex.
 */
namespace JalreRia
{
    public class ServerListTabInfo
    {
        public int index { get; private set; }
        public string tabName { get; private set; }
        public int indexStart { get; private set; }
        public int indexEnd { get; private set; }
        public eServerListTabType tabType { get; private set; }
        public ServerListTabInfo(eServerListTabType type, string tabName, int indexStart = 0, int indexEnd = 0)
        {
            tabType = type;
            this.tabName = tabName;
            this.indexStart = indexStart;
            this.indexEnd = indexEnd;
        }

        public void SetIndex(int index)
        {
            this.index = index;
        }

    }

}
