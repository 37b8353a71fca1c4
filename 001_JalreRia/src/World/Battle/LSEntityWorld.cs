using System.Collections.Generic;

namespace BattleLogic
{
    /// <summary>the units of a fight: the player's own unit, all units, the teams, the records</summary>
    public partial class LSEntityWorld
    {
        /// <summary>the logic world decides; the visual world shows (a replay shows the same world)</summary>
        public LSGame Game;
        public bool bMainWorld = true;
        public bool bVisualWorld = true;
        public LSCollisionManager CollisionManager = new LSCollisionManager();

        public bool IsMainWorld()
        {
            return bMainWorld;
        }

        public bool IsVisualWorld()
        {
            return bVisualWorld;
        }

        /// <summary>adds a unit to the world and to its side's team</summary>
        public void AddEntity(LSEntity entity, LSPlayerTeam team, bool bMonster)
        {
            entity.EntityWorld = this;
            entity.game = Game;
            EntityCollection.Add(entity, bMonster);
            if (team != null && !team.Members.Contains(entity))
            {
                team.Members.Add(entity);
                if (team.CurEntity == null)
                    team.CurEntity = entity;
            }
        }
        public LSEntity EntitySelf
        {
            get { return PlayerTeamManager.EntitySelf; }
            set { PlayerTeamManager.EntitySelf = value; }
        }

        public LSEntityCollection EntityCollection = new LSEntityCollection();
        public LSPlayerTeamManager PlayerTeamManager = new LSPlayerTeamManager();
        public MatchFightRecord MatchFightRecord = new MatchFightRecord();
        public LSEntitySeekHelper EntitySeekHelper;

        public LSEntityWorld()
        {
            EntitySeekHelper = new LSEntitySeekHelper(EntityCollection);
        }
    }

    /// <summary>every unit of the fight, and the monsters among them</summary>
    public partial class LSEntityCollection
    {
        public List<LSEntity> Entities = new List<LSEntity>();
        public List<LSEntity> Monsters = new List<LSEntity>();

        public void Add(LSEntity entity, bool bMonster)
        {
            Entities.Add(entity);
            if (bMonster)
                Monsters.Add(entity);
        }

        public void SetAllEntityAIPause(bool bPause)
        {
            foreach (LSEntity e in Entities)
                e.bAIPause = bPause;
        }

        /// <summary>the unit of this template, null when none</summary>
        public JalreRia.EntityBase GetAnimEntityByTemplateId(int templateId)
        {
            return Entities.Find(e => e.TemplateID == templateId);
        }
    }

    /// <summary>finds a unit of the fight by kind and id (for the plot dialogs)</summary>
    public partial class LSEntitySeekHelper
    {
        private readonly LSEntityCollection m_collection;

        public LSEntitySeekHelper(LSEntityCollection collection)
        {
            m_collection = collection;
        }

        /// <summary>actorType 0 looks by template id, other kinds by net id</summary>
        public LSEntity GetActorByID(int actorType, long actorId)
        {
            if (actorType == 0)
                return m_collection.Entities.Find(e => e.TemplateID == actorId);
            return m_collection.Entities.Find(e => e.NetID == actorId);
        }
    }

    /// <summary>a side's team: its units in order</summary>
    public partial class LSPlayerTeam
    {
        public long PlayerGuid;
        public string PlayerName = "";
        public int SeatIndex;
        public List<LSEntity> Members = new List<LSEntity>();
        /// <summary>the member in the field now</summary>
        public LSEntity CurEntity;

        public List<LSEntity> GetTeamMembers()
        {
            return Members;
        }

        public int GetIndexByMember(LSEntity entity)
        {
            return Members.IndexOf(entity);
        }
    }

    /// <summary>the teams of the fight: the player's own, the allies and the enemies</summary>
    public partial class LSPlayerTeamManager
    {
        public LSEntity EntitySelf;
        public LSPlayerTeam MyPlayerTeam = new LSPlayerTeam();
        public List<LSPlayerTeam> AllyPlayerTeams = new List<LSPlayerTeam>();
        public List<LSPlayerTeam> EnemyPlayerTeams = new List<LSPlayerTeam>();
        public int CurAllyIndex;
        public int CurEnemyIndex;

        public LSPlayerTeam GetMyPlayerTeam()
        {
            return MyPlayerTeam;
        }

        public LSPlayerTeam GetCurAllyPlayerTeam()
        {
            return CurAllyIndex < AllyPlayerTeams.Count ? AllyPlayerTeams[CurAllyIndex] : MyPlayerTeam;
        }

        public LSPlayerTeam GetCurEnmeyPlayerTeam()
        {
            return CurEnemyIndex < EnemyPlayerTeams.Count ? EnemyPlayerTeams[CurEnemyIndex] : null;
        }

        public List<LSPlayerTeam> GetEnemyPlayerTeamList()
        {
            return EnemyPlayerTeams;
        }

        public bool IsInMyTeam(LSEntity entity)
        {
            return MyPlayerTeam.Members.Contains(entity);
        }

        /// <summary>the units of every team</summary>
        public List<LSEntity> GetAllEntitys()
        {
            var all = new List<LSEntity>(MyPlayerTeam.Members);
            foreach (LSPlayerTeam team in AllyPlayerTeams)
                foreach (LSEntity e in team.Members)
                    if (!all.Contains(e))
                        all.Add(e);
            foreach (LSPlayerTeam team in EnemyPlayerTeams)
                all.AddRange(team.Members);
            return all;
        }
    }

    /// <summary>the damage each unit did and the players' scores, and the hit record</summary>
    public partial class MatchFightRecord
    {
        /// <summary>a player's score in a match fight</summary>
        public partial class ScoreParam
        {
            public int nKill;
            public int nDead;
            public long nDamage;
            public int nScore;
        }

        private readonly Dictionary<string, long> m_damage = new Dictionary<string, long>();
        private readonly Dictionary<long, ScoreParam> m_scores = new Dictionary<long, ScoreParam>();
        private bool m_bRecordHit;
        private readonly List<int> m_hitSuccess = new List<int>();

        /// <summary>a unit of a player hurt another at a frame (the frame counts as a successful hit while hits are recorded)</summary>
        public void AddEntityDamage(long playerGuid, int buddyId, long damage, int frame = 0)
        {
            string key = playerGuid + ":" + buddyId;
            long n;
            m_damage.TryGetValue(key, out n);
            m_damage[key] = n + damage;
            GetScoreParamByGuid(playerGuid).nDamage += damage;
            if (m_bRecordHit)
                m_hitSuccess.Add(frame);
        }

        public long GetEntityDamage(long playerGuid, int buddyId)
        {
            long n;
            m_damage.TryGetValue(playerGuid + ":" + buddyId, out n);
            return n;
        }

        public ScoreParam GetScoreParamByGuid(long playerGuid)
        {
            ScoreParam p;
            if (!m_scores.TryGetValue(playerGuid, out p))
            {
                p = new ScoreParam();
                m_scores[playerGuid] = p;
            }
            return p;
        }

        /// <summary>starts (true) or stops counting the successful hits</summary>
        public void SetRecordHitFlag(bool bRecord)
        {
            m_bRecordHit = bRecord;
            if (bRecord)
                m_hitSuccess.Clear();
        }

        /// <summary>the frames of the successful hits, in order</summary>
        public List<int> GetHitSuccessRecord()
        {
            return m_hitSuccess;
        }
    }

    /// <summary>what the player can pick up or push on the ground near the own unit</summary>
    public partial class GroundPickManager
    {
        /// <summary>the units next to a box they can push</summary>
        public HashSet<LSEntity> m_nearPushBox = new HashSet<LSEntity>();
        /// <summary>the interaction (kind) each unit has within reach, 0 for none</summary>
        public Dictionary<LSEntity, int> m_interactions = new Dictionary<LSEntity, int>();

        public bool CheckPushBox(LSEntity entity)
        {
            return entity != null && m_nearPushBox.Contains(entity);
        }

        public int CheckInteraction(LSEntity entity, int lastInputId)
        {
            int kind;
            if (entity == null || !m_interactions.TryGetValue(entity, out kind))
                return 0;
            return kind;
        }
    }

    /// <summary>the hit boxes, and whether they are drawn</summary>
    public partial class LSCollisionManager
    {
        public LSCollisionVisual Visual = new LSCollisionVisual();
    }

    public partial class LSCollisionVisual
    {
        public bool bShowBox;

        public void SetBoxShowOrHide(bool bShow)
        {
            bShowBox = bShow;
        }
    }
}
