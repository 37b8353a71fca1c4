namespace JalreRia
{
    /// <summary>the kinds of monster a fight refreshes</summary>
    public enum eMonsterType
    {
        Normal = 0,
        Elite,
        Boss,
        FinalBoss,
    }

    /// <summary>the monster waves of a fight</summary>
    public partial class BattleRefreshMonster
    {
        public enum eMonsterType
        {
            Normal = JalreRia.eMonsterType.Normal,
            Elite = JalreRia.eMonsterType.Elite,
            Boss = JalreRia.eMonsterType.Boss,
            FinalBoss = JalreRia.eMonsterType.FinalBoss,
        }
    }

    /// <summary>
    /// A unit's health bar as the fight announces it (a boss is born): its HP, the HP of one layer
    /// of the bar, its steady shield and the weak time after the shield breaks.
    /// </summary>
    public partial class HPProParam
    {
        public long nNetID;
        public int nTemlateID;
        public int monsterType;
        public int ele;
        public string strBossName = "";
        public string strHeadName = "";
        public long lBossMaxHP;
        public long lBossCurHP;
        public long lBossTargetHP;
        /// <summary>the HP of one layer of the bar, and the layers left</summary>
        public long nHPEachCount;
        public int nHPCurCount;
        public int nCurSteadyShield;
        public int nMaxSteadyShield;
        public bool m_isInWeak;
        public float curSteadyShieldWeekTime;
        public float m_SteadyShieldWeekTime;
        /// <summary>the damage waiting to be shown on the bar, oldest first</summary>
        public System.Collections.Generic.List<long> damageList = new System.Collections.Generic.List<long>();
    }

    /// <summary>a change of a unit's HP in the fight (hurt or healed)</summary>
    public partial class HPChangeParam
    {
        public long nNetID;
        public long nCurHp;
        public long nDamage;
        public int nCurSteadyShield;
    }

    /// <summary>how a damage number is shown</summary>
    public enum ShowDamageLabType
    {
        NormalDamageToEnemy = 0,
        NormalDamageToMe,
        CriitcalDamageToEnemy,
        CriitcalDamageToMe,
        Miss,
    }
}
