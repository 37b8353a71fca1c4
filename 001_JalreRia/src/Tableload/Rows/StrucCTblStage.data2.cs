namespace Tableload
{
    public partial class StrucCTblStage
    {
        /// <summary>1: a secret stage (its battle screen shows the secret mark in place of the timer).</summary>
        public int m_nSecretScene;
    }
}
