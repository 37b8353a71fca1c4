namespace Tableload
{
    /// <summary>A row of the Stage table, keyed by m_nID.</summary>
    public partial class StrucCTblStage
    {
        public int m_nID;
        public string m_strTitle;
        /// <summary>1: a secret stage (its battle screen shows the secret mark in place of the timer).</summary>
        public int m_nSecretScene;
    }
}
