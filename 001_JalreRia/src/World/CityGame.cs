using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    /// <summary>where the player goes back to in the lobby after a fight</summary>
    public enum LobbyBackType
    {
        Lobby = 0,
        Back,
        Equip,
        Recruit,
        LuckDraw,
        StageInfo,
        BT_FormationUI,
        LBT_BLOODFIGHT,
        Lobby_BuildHeroUp,
        Lobby_BuildEquipUp,
        Lobby_BuildRecruit,
    }

    /// <summary>
    /// The city the player walks in between fights: its scene, its units, the path the player is
    /// sent along and the NPC in dialog.
    /// </summary>
    public partial class CityGame
    {
        /// <summary>where to go back to after the next fight</summary>
        public static LobbyBackType backType = LobbyBackType.Lobby;

        public uint nCurSceneID;
        public int nCurDialogNpcID;
        public bool bCheck;
        public City city = new City();
        public MapNavManager m_NavMgr = new MapNavManager();

        /// <summary>the guild's scene: its hub screen (the guild main) stands for it</summary>
        public const uint GuildSceneID = 100;

        /// <summary>goes to another city scene; the guild's shows its hub, leaving it hides it</summary>
        public void SwitchScene(uint sceneId)
        {
            if (sceneId == GuildSceneID)
                Global.Messenger.Broadcast<string>(Global.DgMsgID.OpenPage, "UGUI_guildMainCtrl");
            else if (nCurSceneID == GuildSceneID)
                Global.Messenger.Broadcast<string>(Global.DgMsgID.ClosePage, "UGUI_guildMainCtrl");
            nCurSceneID = sceneId;
            nCurDialogNpcID = 0;
        }

        /// <summary>
        /// Enters the city the player stands in: the scene the world map holds, or, when there is
        /// none yet (the first city after the login), the first town of the Town table.
        /// </summary>
        public void EnterCity()
        {
            GameModel.WorldMapModel map = GameModel.ModelLayer.Instance.worldMapModel;
            if (map.m_iSceneId == 0)
            {
                int first = 0;
                foreach (int id in global::tablemgr.Instance.g_oTblTown.m_hTblTown.Keys)
                    if (first == 0 || id < first)
                        first = id;
                map.m_iSceneId = first;
            }
            map.IsLogin = false;
            SwitchScene((uint)map.m_iSceneId);
        }

        /// <summary>the city checks its triggers again (after a screen closes)</summary>
        public void SetCheck()
        {
            bCheck = true;
        }

        public void Update()
        {
            m_NavMgr.Update();
        }
    }

    public partial class City
    {
        public CityNormalEntityManager entityManager = new CityNormalEntityManager();
    }

    public enum CityEntityKind
    {
        Player = 0,
        Npc,
        JumpPoint,
        Show,
    }

    /// <summary>the units of the city: the player's own, the other players, the NPCs and the jump points</summary>
    public partial class CityNormalEntityManager
    {
        public CityEntity curEntity;
        public List<CityEntity> m_entities = new List<CityEntity>();
        public int nResetCameraCount;

        public CityEntity Add(CityEntity entity)
        {
            m_entities.Add(entity);
            return entity;
        }

        public CityEntity GetCityEntityByPlayerID(long playerId)
        {
            return m_entities.Find(e => e.Kind == CityEntityKind.Player && e.PlayerID == playerId);
        }

        public CityEntity GetNpcCityEntityByUid(long uid)
        {
            return m_entities.Find(e => e.Kind == CityEntityKind.Npc && e.UId == uid);
        }

        public CityEntity GetJumppointCityEntityByUid(long uid)
        {
            return m_entities.Find(e => e.Kind == CityEntityKind.JumpPoint && e.UId == uid);
        }

        public CityEntity GetNpcEntityByNpcId(int npcId)
        {
            return m_entities.Find(e => e.Kind == CityEntityKind.Npc && e.TemplateID == npcId);
        }

        /// <summary>the city camera goes back behind the player</summary>
        public void ResetCityCamera()
        {
            nResetCameraCount++;
        }
    }

    public enum EntityMsg
    {
        MASTER_SHOW = 1,    // the player's own unit shows again
        MAIN_USER_NAME,     // string: the player's new name
    }

    public enum CEntityState
    {
        Idle = 0,
        Idle_Select,
        Walk,
    }

    public enum eSceneType
    {
        City = 0,
        Battle_ModelView,
        MatchTaining,
    }

    /// <summary>
    /// A unit of the city (or of a UI scene): its ids, its name, its place, its state and model,
    /// and its components.
    /// </summary>
    public partial class CityEntity : EntityBase
    {
        public CityEntityKind Kind;
        public long UId;
        public long PlayerID;
        public string UserName = "";
        public bool bVisible = true;
        public bool bEnable = true;
        public bool bDisplayFlag;
        public eSceneType ModelSceneType = eSceneType.City;
        public Transform Parent;
        public CityTransform Transform;
        public CityBehavior Behavior = new CityBehavior();
        private readonly List<object> m_components = new List<object>();

        public CityEntity(CityEntityKind kind, long uid, int templateId)
        {
            Kind = kind;
            UId = uid;
            TemplateID = templateId;
            Transform = AddComponent<CityTransform>();
        }

        public T AddComponent<T>() where T : class, new()
        {
            T comp = new T();
            m_components.Add(comp);
            return comp;
        }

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

        /// <summary>whether the unit takes part in the city now (shown on the small map)</summary>
        public bool IsEnable()
        {
            return bEnable;
        }

        public void ProcessMsg(EntityMsg msg, params object[] args)
        {
            switch (msg)
            {
                case EntityMsg.MASTER_SHOW:
                    bVisible = true;
                    break;
                case EntityMsg.MAIN_USER_NAME:
                    if (args != null && args.Length > 0 && args[0] != null)
                        UserName = args[0].ToString();
                    break;
            }
        }

        /// <summary>the model stands under this node (a model point of a UI scene)</summary>
        public void SetEntityParent(Transform parent)
        {
            Parent = parent;
        }

        /// <summary>the unit is shown as a display model</summary>
        public void SetDiaplayFlag()
        {
            bDisplayFlag = true;
        }

        /// <summary>the model goes back to how the scene kind shows it</summary>
        public void ResetEntityModel(eSceneType type)
        {
            ModelSceneType = type;
            bDisplayFlag = false;
            Parent = null;
        }
    }

    /// <summary>a city unit's place, scale and the light vectors of its materials</summary>
    public partial class CityTransform
    {
        /// <summary>the unit's model node (null until the model is made)</summary>
        public GameObject MainObj;
        public LSVector Pos = LSVector.Zero;
        public LSVector Scale = LSVector.One;
        public List<Vector4> m_lightVectors = new List<Vector4>();

        public void SetScale(LSVector scale)
        {
            Scale = scale;
        }

        /// <summary>a copy of the light vectors, one per material</summary>
        public List<Vector4> GetMaterialLightVectors()
        {
            return new List<Vector4>(m_lightVectors);
        }

        /// <summary>sets the light vector of every material</summary>
        public void SetMaterialLightVector(Vector4 v)
        {
            if (m_lightVectors.Count == 0)
                m_lightVectors.Add(v);
            for (int i = 0; i < m_lightVectors.Count; i++)
                m_lightVectors[i] = v;
        }
    }

    /// <summary>a city unit can be clicked (an NPC to talk to)</summary>
    public partial class CityRayCastComp
    {
    }

    public partial class CityBehavior
    {
        public CityStateMain StateMain = new CityStateMain();
    }

    public partial class CityStateMain
    {
        public CEntityState CurSubState = CEntityState.Idle;

        public void GotoSubState(CEntityState state)
        {
            CurSubState = state;
        }
    }

    public enum eSwitchType
    {
        onNoSwitch = 0,
        NormalDirect,
        STORY_CLICK,
    }

    /// <summary>a walk to a map point and what to do on arrival</summary>
    public partial class MapNavData
    {
        public delegate void NavCallBackDelegate(object arg);

        public int nMapID;
        /// <summary>the NPC walked to (0 when the target is a map point)</summary>
        public int nNpcID;
        public eSwitchType switchType;
        public NavCallBackDelegate onArrive;
        public object arriveArg;
        public NavCallBackDelegate onFail;
        public object failArg;

        public static MapNavData CreateMapNavData(int mapId, eSwitchType switchType, NavCallBackDelegate onArrive = null,
            object arriveArg = null, NavCallBackDelegate onFail = null, object failArg = null)
        {
            return new MapNavData
            {
                nMapID = mapId,
                switchType = switchType,
                onArrive = onArrive,
                arriveArg = arriveArg,
                onFail = onFail,
                failArg = failArg,
            };
        }

        public static MapNavData CreateNpcNavData(int npcId, eSwitchType switchType, NavCallBackDelegate onArrive = null,
            object arriveArg = null, NavCallBackDelegate onFail = null, object failArg = null)
        {
            MapNavData data = CreateMapNavData(0, switchType, onArrive, arriveArg, onFail, failArg);
            data.nNpcID = npcId;
            return data;
        }
    }

    /// <summary>
    /// Sends the player along a path to a map point. The city is not walked here: the player
    /// arrives at the next frame, and the arrival is handed on.
    /// </summary>
    public partial class MapNavManager
    {
        public MapNavData CurPath;
        public int nCurMapID;

        /// <summary>
        /// starts the walk; a new walk takes the place of one still going, which fails
        /// </summary>
        public bool TryStartPath(MapNavData data)
        {
            if (data == null)
                return false;
            if (CurPath != null && CurPath.onFail != null)
                CurPath.onFail(CurPath.failArg);
            CurPath = data;
            return true;
        }

        public bool IsNavigating
        {
            get { return CurPath != null; }
        }

        public void Update()
        {
            if (CurPath == null)
                return;
            MapNavData arrived = CurPath;
            CurPath = null;
            nCurMapID = arrived.nMapID;
            if (arrived.onArrive != null)
                arrived.onArrive(arrived.arriveArg);
        }
    }

    /// <summary>the units shown in the UI scenes, made once per template</summary>
    public partial class UIEntityManager
    {
        private readonly Dictionary<string, CityEntity> m_showEntities = new Dictionary<string, CityEntity>();
        private long m_nextUid = 1;

        public CityEntity GetShowEntity(int templateId, bool isMonster = false)
        {
            string key = (isMonster ? "m" : "h") + templateId;
            CityEntity entity;
            if (!m_showEntities.TryGetValue(key, out entity))
            {
                entity = new CityEntity(CityEntityKind.Show, m_nextUid++, templateId);
                m_showEntities[key] = entity;
            }
            return entity;
        }
    }
}
