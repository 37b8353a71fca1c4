using System.Collections.Generic;
using JalreRia;

namespace BattleLogic
{
    public enum InputKeyDefine
    {
        KEY_NONE = 0,
        KEY_CONA_1 = 1,
        KEY_CONA_2 = 2,
        KEY_CONA_3 = 3,
        KEY_CONA_4 = 4,
        KEY_CONA_5 = 5,
        KEY_MOVE_DASH = 10,
    }

    public enum LSEntityStateType
    {
        State_Idle = 0,
        State_Run,
        State_Jump,
        State_DashRunAttack,
    }

    public enum ComponentDataType
    {
        ComponentDataBehavior = 1,
        BehaviorComponentData = ComponentDataBehavior,
    }

    public enum eBuffKind
    {
        eBuff = 0,
        eDeBuff,
    }

    public enum eBuffLocation
    {
        Buff = 0,
        DeBuff,
        HotBuff,
        DotBuff,
        Ability,
    }

    public partial class LSEntity
    {
        public LSEntityWorld EntityWorld;
        public LSGame game;
        public bool IsLocalPlayer;
        public bool IsCurEntityInUse;
        public bool IsBeCatching;
        public int FashionAvatarID;
        public LSEntityTransform Transform = new LSEntityTransform();
        public LSEntityVisual Visual = new LSEntityVisual();
        public LSAISystem AISystem = new LSAISystem();
        public LSBehavior Behavior = new LSBehavior();
        public LSBuffsCompData BuffsCompData = new LSBuffsCompData();
        /// <summary>null for a unit that takes no buffs</summary>
        public LSBuffsCompData BuffSystem
        {
            get { return BuffsCompData; }
        }
        public LSCollectEnergyComp CollectEnergyComp = new LSCollectEnergyComp();
        public LSSteadyComp SteadyComp = new LSSteadyComp();
        public LSSwitchBrother SwitchBrother = new LSSwitchBrother();

        public T GetEntityComponentData<T>(ComponentDataType type) where T : class
        {
            if (type == ComponentDataType.ComponentDataBehavior)
                return BehaviorData as T;
            return null;
        }
    }

    /// <summary>where a unit stands and whether it is off the ground</summary>
    public partial class LSEntityTransform
    {
        public LSVector Pos = LSVector.Zero;
        public bool InAir;
        public float fScale = 1f;

        public void SetScale(float scale)
        {
            fScale = scale;
        }
    }

    /// <summary>the unit's model in the scene</summary>
    public partial class LSEntityVisual
    {
        /// <summary>the unit's model node (null until the model is made)</summary>
        public UnityEngine.GameObject MainObj;
        public LSEntityTransform Transform;

        /// <summary>where the model stands in the shown world</summary>
        public LVector3 GetU3DPos()
        {
            return Transform != null ? Transform.Pos.LSVector2U3DVector() : LVector3.zero;
        }
    }

    public partial class LSAISystem
    {
        public bool Pause;
    }

    /// <summary>the unit's state machine</summary>
    public partial class LSBehavior
    {
        public LSStateMain StateMain = new LSStateMain();
    }

    public partial class LSStateMain
    {
        public LSEntityStateType CurChildState = LSEntityStateType.State_Idle;

        public LSEntityStateType GetCurrentChildStateID()
        {
            return CurChildState;
        }
    }

    public partial class LSBehaviorComponentData
    {
        public int CurExploreTime;
    }

    /// <summary>the buffs on a unit</summary>
    public partial class LSBuffsCompData
    {
        public List<LSBuffInstanceData> m_listBuffData = new List<LSBuffInstanceData>();

        public LSBuffInstanceData GetBuffByBuffUid(long buffUid)
        {
            return m_listBuffData.Find(b => b.nNetID == buffUid);
        }
    }

    /// <summary>a buff's settings: kind, place on the head bar, icon</summary>
    public partial class BuffTempData
    {
        public eBuffKind ebuffKind;
        public eBuffLocation ebuffLocation;
        public string strIcon = "";
        public bool bIconBeReplace;
        public string strDes = "";
    }

    /// <summary>a buff on a unit: its settings, when it started and how long it lasts, in frames</summary>
    public partial class LSBuffInstanceData
    {
        public long nNetID;
        public int buffId;
        public BuffTempData buffTempData = new BuffTempData();
        public int nStartFrame;
        public int nMaxFrame;
        public int overlayCount = 1;
        /// <summary>a buff that lasts until taken off (no time shown)</summary>
        public bool bPermanent;

        public string GetBuffDes()
        {
            return buffTempData.strDes;
        }

        /// <summary>the buff's icon is shown in place of another's</summary>
        public bool iconBeReplace
        {
            get { return buffTempData.bIconBeReplace; }
        }
    }

    /// <summary>the energy a unit collects for its team skill, in stages</summary>
    public partial class LSCollectEnergyComp
    {
        public int CurEnergy;
        public int MaxEnergy = 100;
        public int MaxStage = 3;

        public int CurStage
        {
            get { return MaxEnergy > 0 ? CurEnergy * MaxStage / MaxEnergy : 0; }
        }

        public void SetFullEnergy()
        {
            CurEnergy = MaxEnergy;
        }

        public void ClearEnergy()
        {
            CurEnergy = 0;
        }
    }

    /// <summary>whether the unit stands steady (is not knocked back)</summary>
    public partial class LSSteadyComp
    {
        public bool bSteady;

        public void ForceSetSteady(bool bSteady)
        {
            this.bSteady = bSteady;
        }
    }

    /// <summary>the cool-down of swapping the unit with a team mate, in frames</summary>
    public partial class LSSwitchBrother
    {
        public int nSwopCDFrame;

        public bool IsSwopInCD()
        {
            return nSwopCDFrame > 0;
        }

        public float GerCurSwopCD_Seconds()
        {
            return LSDefine.FrameToTime(nSwopCDFrame);
        }
    }

    public partial class LSAttribute
    {
        public string UHalfPic = "";
        public string UnitePic = "";
        public int nPracticeCourtLevel;

        /// <summary>the practice monster takes the attributes of this level</summary>
        public void RefreshPracticeCourtAttr(int level)
        {
            nPracticeCourtLevel = level;
        }

        public void SetFullTeamCurEnergy()
        {
            teamAttr.TeamCurEnergy = teamAttr.teamMaxEnergy;
        }
    }

    public partial class LSSkill
    {
        /// <summary>the skill on each key and hot key</summary>
        public Dictionary<int, int> m_keySkills = new Dictionary<int, int>();

        public int GetSkillIDByKeyDown(InputKeyDefine key)
        {
            int id;
            m_keySkills.TryGetValue((int)key, out id);
            return id;
        }

        public int GetSkillIDByHotKey(int hotKey)
        {
            int id;
            m_keySkills.TryGetValue(hotKey, out id);
            return id;
        }

        public void ResetSkillCD()
        {
            foreach (LSBaseSkill skill in m_skills.Values)
            {
                skill.nCurCoolDown = 0;
                skill.nCurCastInterval = 0;
            }
        }
    }

    public partial class LSBaseSkill
    {
        public LSEntity Owner;
        public string strIcon = "";
        public bool IsLocked;
        public bool bWaitForTrickSkillTrigger;
        public bool bWaitForUseAgainSkillTrigger;
        public int nCurCastInterval;
        /// <summary>the costs: the owner's team energy and collected energy</summary>
        public int nCostEnergy;
        public int nCostCollectEnergy;

        public int GetSkillID()
        {
            return SkillID;
        }

        public string GetSkillIcon()
        {
            return strIcon;
        }

        public bool IsInCD
        {
            get { return nCurCoolDown > 0; }
        }

        public bool IsInCastIntervalCD
        {
            get { return nCurCastInterval > 0; }
        }

        public int GetCurCastIntervalTime()
        {
            return nCurCastInterval;
        }

        public bool CostOK()
        {
            return Owner == null || Owner.Attribute.teamAttr.TeamCurEnergy >= nCostEnergy;
        }

        public bool CostCollectEnergyOk()
        {
            return Owner == null || Owner.CollectEnergyComp.CurEnergy >= nCostCollectEnergy;
        }

        /// <summary>the skill can be cast now: unlocked, out of cool-down and paid for</summary>
        public bool CheckFinalUsable(bool bCheckCost = true)
        {
            if (IsLocked || IsInCD || IsInCastIntervalCD)
                return false;
            return !bCheckCost || (CostOK() && CostCollectEnergyOk());
        }
    }

    public partial class LSGameInput
    {
        public float fJoyStickDegrees;
        public bool bJoyStickRelease = true;

        public void OnjoyStickChange(float degrees, bool bRelease)
        {
            fJoyStickDegrees = degrees;
            bJoyStickRelease = bRelease;
        }
    }
}
