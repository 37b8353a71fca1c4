namespace JalreRia
{
    /// <summary>
    /// The stage: the scene the fight or the city is shown in, with its combo counter, whether a
    /// plot scene plays on it, and the merge effect of buffs shown on it.
    /// </summary>
    public partial class StageLayer : BaseLayer
    {
        public bool _bIsInScenario;
        public bool m_bShowMergeEffect;
        private int m_curComboCount;

        public override bool Initialize()
        {
            RegisterMsg((int)DgMsgID.SHOW_BATTLE_MERGE_EFFECT, OnHideMergeEffect);
            return true;
        }

        public int GetCurComboCount()
        {
            return m_curComboCount;
        }

        /// <summary>a hit lands in the combo</summary>
        public void AddCombo()
        {
            m_curComboCount++;
        }

        /// <summary>the combo breaks</summary>
        public void ResetCombo()
        {
            m_curComboCount = 0;
        }

        public void ShowMergeEffect()
        {
            m_bShowMergeEffect = true;
        }

        /// <summary>a screen opens over the stage: the merge effect goes</summary>
        private void OnHideMergeEffect()
        {
            m_bShowMergeEffect = false;
        }
    }
}
