namespace JalreRia
{
    /// <summary>
    /// Where to join a battle copy: the copy and its group, the battle server's address and id, and
    /// the scene; carried by DgMsgID.C_RequestJionCopy.
    /// </summary>
    public partial class CopyConnect
    {
        public int nGroupID;
        public int nCopyID;
        public string strIP = "";
        public int nPort;
        public int nSceneID;
        public int nServerID;
    }
}
