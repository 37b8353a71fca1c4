using System.Collections.Generic;
using JalreRia;

namespace BattleLogic
{
    /// <summary>a skill cast in charges: the charges it holds now and the most it can hold</summary>
    public partial class LSChargeActiveSkill : LSBaseSkill
    {
        public int nChargeTimes;
        public int nMaxChargeTimes = 1;

        public int GetChargeTimes()
        {
            return nChargeTimes;
        }

        /// <summary>casts one charge; false with none left</summary>
        public bool UseCharge()
        {
            if (nChargeTimes <= 0)
                return false;
            nChargeTimes--;
            return true;
        }

        public void AddCharge()
        {
            if (nChargeTimes < nMaxChargeTimes)
                nChargeTimes++;
        }
    }

    /// <summary>the words (scene skills) of a fight's scene</summary>
    public partial class LSSceneWords
    {
        /// <summary>a word skill while the fight runs: its id and its cool-down, in frames</summary>
        public partial class RunTimeWordsSkill
        {
            public int WordsId;
            public int IntervalTime;
        }

        public List<RunTimeWordsSkill> m_words = new List<RunTimeWordsSkill>();
    }

    /// <summary>
    /// The energy balls a combo makes fly: every so many hits of the combo give a ball, up to the
    /// most balls a combo can give.
    /// </summary>
    public partial class LSComboCollectEnergyComp
    {
        public int nHitsPerBall = 5;
        public int nMaxBalls = 5;

        public int GetFlyBallNum(int hitNum)
        {
            if (nHitsPerBall <= 0 || hitNum <= 0)
                return 0;
            int n = hitNum / nHitsPerBall;
            return n < nMaxBalls ? n : nMaxBalls;
        }

        /// <summary>the balls for a number of hit times (each time counts as a full step)</summary>
        public int GetFlyBallNum_2(int times)
        {
            if (times <= 0)
                return 0;
            return times < nMaxBalls ? times : nMaxBalls;
        }
    }

    /// <summary>the magic item the player's unit carries in a copy, used from the battle screen</summary>
    public partial class LSUseItemComp
    {
        public BattleCopyItem m_item;
        public int nUseCount;

        public BattleCopyItem GetCopyMagicEquipItemData()
        {
            return m_item;
        }

        /// <summary>uses one of the item; the item is gone when none is left</summary>
        public bool UseItemByUI()
        {
            if (m_item == null || m_item.pCount <= 0)
                return false;
            m_item.pCount--;
            nUseCount++;
            if (m_item.pCount <= 0)
                m_item = null;
            return true;
        }
    }

    /// <summary>an item picked up or carried in a copy</summary>
    public partial class BattleCopyItem
    {
        public int nItemID;
        public string m_strIcon = "";
        public int pCount;
    }
}
