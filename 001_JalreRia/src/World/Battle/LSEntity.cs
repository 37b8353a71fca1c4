using System;
using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>what the player may not do now (move, skills), set by the guide</summary>
    public partial class PlayerOperationLimitCom
    {
        public bool bLimitMove;
        public bool bLimitSkill;
    }

    /// <summary>a unit of the game (hero, monster, NPC) with its ids</summary>
    public partial class EntityBase
    {
        public long NetID;
        public int TemplateID;
        private readonly System.Collections.Generic.Dictionary<int, double> m_attrDouble = new System.Collections.Generic.Dictionary<int, double>();

        /// <summary>where the unit stands in the shown world</summary>
        public UnityEngine.Vector3 Position;

        public UnityEngine.Vector3 GetPos()
        {
            return Position;
        }

        public int nTemplateID
        {
            get { return TemplateID; }
        }

        public double GetAttrDouble(System.Enum id)
        {
            double v;
            m_attrDouble.TryGetValue(System.Convert.ToInt32(id), out v);
            return v;
        }

        public void SetAttrDouble(System.Enum id, double value)
        {
            m_attrDouble[System.Convert.ToInt32(id)] = value;
        }
    }
}

namespace BattleLogic
{
    using JalreRia;

    /// <summary>
    /// A unit in a fight: its player, hero and template, its attributes (HP, energy, five
    /// elements), its skills, its components and behaviour flags. The screens read it.
    /// </summary>
    public partial class LSEntity : JalreRia.EntityBase
    {
        public long PlayerGUID;
        public int BuddyID;
        public bool IsRobot;
        public LSAttribute Attribute = new LSAttribute();
        public LSSkill LsSkill;
        public LSBehaviorComponentData BehaviorData = new LSBehaviorComponentData();
        public PlayerOperationLimitCom OperationLimitComp = new PlayerOperationLimitCom();
        public PlayerAutoFightComp PlayerAutoFightComp = new PlayerAutoFightComp();
        public bool bAIPause;

        public LSEntity()
        {
            LsSkill = new LSSkill { Owner = this };
            Visual.Transform = Transform;
        }

        private readonly List<object> m_components = new List<object>();

        public PlayerOperationLimitCom OperationLimit
        {
            get { return OperationLimitComp; }
        }

        public T AddComponent<T>() where T : class, new()
        {
            T comp = new T();
            m_components.Add(comp);
            return comp;
        }

        /// <summary>the component of type T, null when the entity has none</summary>
        public T GetComponent<T>() where T : class
        {
            foreach (object comp in m_components)
            {
                T t = comp as T;
                if (t != null)
                    return t;
            }
            return null;
        }
    }

    /// <summary>an entity's attributes by id, and the team's shared energy</summary>
    public partial class LSAttribute
    {
        private readonly Dictionary<int, long> m_attrs = new Dictionary<int, long>();
        private int m_curHpId = -1;
        private int m_maxHpId = -1;

        public string HeroName = "";
        /// <summary>the five element the unit has now, and the one it was made with</summary>
        public int curFiveElements;
        public int baseFiveElement;
        public bool bLeaveScene;
        public LSTeamAttr teamAttr = new LSTeamAttr();
        public int TeamCurCollectEnergy;
        public int TeamMaxCollectEnergy;
        public int TeamCurCollectEnergyStage;

        public long GetAttr(Enum id)
        {
            long v;
            m_attrs.TryGetValue(Convert.ToInt32(id), out v);
            return v;
        }

        public void SetAttr(Enum id, long value)
        {
            m_attrs[Convert.ToInt32(id)] = value;
        }

        /// <summary>names the attributes that hold the current and the maximum HP</summary>
        public void SetHpAttrIds(Enum curHp, Enum maxHp)
        {
            m_curHpId = Convert.ToInt32(curHp);
            m_maxHpId = Convert.ToInt32(maxHp);
        }

        public long GetMaxHP()
        {
            long v;
            m_attrs.TryGetValue(m_maxHpId, out v);
            return v;
        }

        public long GetCurHP()
        {
            long v;
            m_attrs.TryGetValue(m_curHpId, out v);
            return v;
        }

        public bool IsAlive
        {
            get { return GetCurHP() > 0; }
        }

        public bool IsDead
        {
            get { return !IsAlive; }
        }
    }

    public partial class LSTeamAttr
    {
        public int TeamCurEnergy;
        public int teamMaxEnergy;
    }

    /// <summary>an entity's skills by id, and its team (unite) skill</summary>
    public partial class LSSkill
    {
        public Dictionary<int, LSBaseSkill> m_skills = new Dictionary<int, LSBaseSkill>();
        public LSBaseSkill m_uniteMainSkill;

        public LSBaseSkill GetSkill(int skillId)
        {
            LSBaseSkill skill;
            m_skills.TryGetValue(skillId, out skill);
            return skill;
        }

        public LSBaseSkill GetUniteMainSkill()
        {
            return m_uniteMainSkill;
        }

        public LSEntity Owner;

        public void AddSkill(LSBaseSkill skill)
        {
            skill.Owner = Owner;
            m_skills[skill.SkillID] = skill;
        }
    }

    /// <summary>a skill and its cool-down, in frames</summary>
    public partial class LSBaseSkill
    {
        public int SkillID;
        public int nMaxCoolDown;
        public int nCurCoolDown;

        public int GetCurrCoolDownTime()
        {
            return nCurCoolDown;
        }

        public int GetMaxCoolDownTime()
        {
            return nMaxCoolDown;
        }
    }

    /// <summary>an entity's behaviour flags</summary>
    public partial class LSBehaviorComponentData
    {
        public bool IsInExplore;
        /// <summary>the unit is being hit (it can't act)</summary>
        public bool BeHitState;
    }

    /// <summary>the auto fight switch and the commands it sent</summary>
    public partial class PlayerAutoFightComp
    {
        public bool AutoFight;
        public List<int> m_sentCmds = new List<int>();

        public void OnSendCmd(int op)
        {
            m_sentCmds.Add(op);
        }
    }
}

namespace GameData
{
    using JalreRia;

    /// <summary>an input sent to the fight (type, input id, key press, the hero a swap goes to)</summary>
    public struct Command
    {
        public CommandType type;
        public ushort input;
        public bool isKeyPress;
        public int brotherTemplateID;
    }

    /// <summary>the kind of an input: an operation (OperateType) or its number</summary>
    public struct CommandType
    {
        public int value;

        public static implicit operator CommandType(int v)
        {
            return new CommandType { value = v };
        }

        public static implicit operator CommandType(OperateType op)
        {
            return new CommandType { value = (int)op };
        }

        public static implicit operator int(CommandType t)
        {
            return t.value;
        }
    }
}
