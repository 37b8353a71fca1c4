using System.Collections.Generic;
using JalreRia;

namespace JalreRia
{
    /// <summary>a copy's result: its stars, the time it took and the best time (ms), the prizes</summary>
    public partial class BattleScoreData
    {
        public int copyId;
        public int level;
        public int stars;
        public int time;
        public int time_best;
        public List<protocol.PrizeShowItem> prize_show_item = new List<protocol.PrizeShowItem>();
    }

    /// <summary>a speech bubble over a unit: its text key and the side it shows on</summary>
    public partial class Bubble
    {
        public string strContext = "";
        public bool bLeft;
    }
}

namespace BattleLogic
{
    /// <summary>what a buff is added by</summary>
    public enum eUseType
    {
        BySkill = 0,
        ByItem,
        ByPractice,
    }

    public enum eSrcPath
    {
        Skill = 0,
        Item,
        UI,
    }

    /// <summary>a buff to add: which, from when, by whom and with what damage</summary>
    public partial class SBuffAddContext
    {
        public int nBuffID;
        public int nStartFrame;
        public eUseType eTypeUse;
        public List<eSrcPath> addPath = new List<eSrcPath>();
        public long triggerNetID;
        public long nBufferDamage;
        public long nOrgAllDamage;

        public static SBuffAddContext New()
        {
            return new SBuffAddContext();
        }
    }

    /// <summary>
    /// A unit's buff component: adds buffs to the unit's buff list, stacking a buff that is there
    /// already.
    /// </summary>
    public partial class LSBuff
    {
        public LSEntity Owner;
        private long m_nextNetId = 1;

        public LSBuffInstanceData OnAddBuff(SBuffAddContext context)
        {
            if (Owner == null || context == null)
                return null;
            List<LSBuffInstanceData> list = Owner.BuffsCompData.m_listBuffData;
            LSBuffInstanceData buff = list.Find(b => b.buffId == context.nBuffID);
            if (buff != null)
            {
                buff.overlayCount++;
                buff.nStartFrame = context.nStartFrame;
                return buff;
            }
            buff = new LSBuffInstanceData
            {
                nNetID = m_nextNetId++,
                buffId = context.nBuffID,
                nStartFrame = context.nStartFrame,
            };
            list.Add(buff);
            return buff;
        }
    }

    public partial class LSEntity
    {
        /// <summary>adds the buff component, owned by this unit</summary>
        public LSBuff AddBuffComponent()
        {
            LSBuff buff = AddComponent<LSBuff>();
            buff.Owner = this;
            return buff;
        }
    }
}
