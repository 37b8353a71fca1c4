using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;

namespace GameData
{
    /// <summary>a unit shown in a UI scene: its template and a value (star, level, look), and its place</summary>
    public partial class EntityInfo
    {
        public int templateId;
        public int value;
        /// <summary>the model point it stands on, from 1; 0 for the next free one</summary>
        public int index;
        public int selectIndex;

        public EntityInfo(int templateId, int value)
        {
            this.templateId = templateId;
            this.value = value;
        }

        public void SetIndex(int index)
        {
            this.index = index;
        }

        /// <summary>the unit shows as selected when its place is this one</summary>
        public void SetSelect(int index)
        {
            selectIndex = index;
        }

        public bool IsSelected
        {
            get { return index != 0 && index == selectIndex; }
        }
    }
}

namespace JalreRia
{
    /// <summary>the kinds of UI scene (the 3D backgrounds behind screens)</summary>
    public enum EUISceneType
    {
        DEFAULT = 0,
        COMMON,
        PlayerInfo,
        SHOW_ENTITY_TYPE_UI,
        Fullscreen,
        Module,
        POP,
        BATTLE,
        Destory,
        UISCENE_ROLE,
        ENUM_CITY,
        Private,
        EST_ModelScene,
        FIVE_TRIAL,
        HeroDisplay,
        Model,
        PVMLOCAL,
    }

    /// <summary>what the units in a UI scene do</summary>
    public enum UIEntityActType
    {
        Idle = 0,
        UEAT_Idle = Idle,
        StandStill,
        Pose,
        BUZHEN,
        HeroLayout,
        UNIT_APPEAR,
        Unit_Exhibition,
        ENTITY_RECRUIT_SHOW,
        UIENTITY_ACTION_BUDDY_GET,
        UIEntityActType_Show,
    }

    public static partial class SceneMsgID
    {
        /// <summary>the UI scene that shows a role</summary>
        public const int UISCENE_MSG_ROLE_VIEW = 7;
    }

    /// <summary>what to show: a scene, its units and what they do, and what to call once shown</summary>
    public partial class UISceneShowParam
    {
        public int sceneId;
        public EUISceneType sceneType = EUISceneType.DEFAULT;
        public UIEntityActType actType = UIEntityActType.Idle;
        public bool isShowPost = true;
        public List<EntityInfo> entityInfos = new List<EntityInfo>();
        public Action allOKCallBack;

        public static UISceneShowParam Get()
        {
            return new UISceneShowParam();
        }
    }

    /// <summary>
    /// A UI scene: a node with its camera (a side-scroll camera) and the points the units stand on.
    /// </summary>
    public partial class UIScene
    {
        public const int MODEL_POINT_COUNT = 6;
        // scenes authored with another number of points, which their screens count: the support
        // scene stands one hero on each of its five support places
        private static readonly Dictionary<int, int> s_pointCounts = new Dictionary<int, int> { { 14, 5 } };

        public int SceneID;
        public EUISceneType SceneType;
        public GameObject Root;
        public Transform pCameraNode;
        public List<Transform> pModelPoints = new List<Transform>();
        public List<EntityInfo> Entities = new List<EntityInfo>();
        public UIEntityActType ActType;
        public bool IsShowPost;

        public UIScene(int sceneId, EUISceneType type)
        {
            SceneID = sceneId;
            SceneType = type;
            Root = new GameObject("UIScene_" + sceneId + "_" + type);
            var camera = new GameObject("pCameraNode");
            camera.transform.SetParent(Root.transform, false);
            camera.AddComponent<Camera>();
            camera.AddComponent<Camera_Sidescroll>();
            pCameraNode = camera.transform;
            int count;
            if (!s_pointCounts.TryGetValue(sceneId, out count))
                count = MODEL_POINT_COUNT;
            for (int i = 1; i <= count; i++)
            {
                var point = new GameObject("pPoint" + i);
                point.transform.SetParent(Root.transform, false);
                pModelPoints.Add(point.transform);
            }
            Root.SetActive(false);
        }

        public bool IsShow
        {
            get { return Root != null && Root.activeSelf; }
        }

        public void Show()
        {
            if (Root != null)
                Root.SetActive(true);
        }

        public void Hide()
        {
            if (Root != null)
                Root.SetActive(false);
        }

        public Transform GetpCameraNode()
        {
            return pCameraNode;
        }

        public List<Transform> GetModelpPointList()
        {
            return pModelPoints;
        }

        /// <summary>
        /// puts the units on the points: a unit with an index stands on that point, the others on
        /// the free points in order
        /// </summary>
        public void SetEntities(List<EntityInfo> infos)
        {
            Entities = new List<EntityInfo>(infos);
            var used = new HashSet<int>();
            foreach (EntityInfo info in Entities)
                if (info.index > 0)
                    used.Add(info.index);
            int next = 1;
            foreach (EntityInfo info in Entities)
            {
                if (info.index > 0)
                    continue;
                while (used.Contains(next))
                    next++;
                info.index = next;
                used.Add(next);
            }
        }

        public void Destroy()
        {
            if (Root != null)
                UnityEngine.Object.Destroy(Root);
            Root = null;
        }
    }

    /// <summary>
    /// The UI scenes: loaded on demand by id and kind, one shown at a time (the current one), and
    /// the units shown in it.
    /// </summary>
    public partial class UISceneManager
    {
        private readonly Dictionary<string, UIScene> m_scenes = new Dictionary<string, UIScene>();
        private UIScene m_curScene;

        private static string Key(int sceneId, EUISceneType type)
        {
            return sceneId.ToString(); // a scene is one asset by its id; the kind is how a screen loads it
        }

        /// <summary>the scene, null when it was not loaded</summary>
        public UIScene GetScene(int sceneId, EUISceneType type)
        {
            UIScene scene;
            m_scenes.TryGetValue(Key(sceneId, type), out scene);
            return scene;
        }

        public UIScene GetCurScene()
        {
            return m_curScene;
        }

        /// <summary>loads the scene (once) and tells the caller it is there; Destory drops it instead</summary>
        public void PreLoadScene(int sceneId, EUISceneType type, Callback<int, EUISceneType> onLoaded)
        {
            if (type == EUISceneType.Destory)
            {
                DestroyScenes(sceneId);
                if (onLoaded != null)
                    onLoaded(sceneId, type);
                return;
            }
            string key = Key(sceneId, type);
            if (!m_scenes.ContainsKey(key))
                m_scenes[key] = new UIScene(sceneId, type);
            if (onLoaded != null)
                onLoaded(sceneId, type);
        }

        /// <summary>shows the scene now, with its units; allOKCallBack comes once they have loaded (the next frame)</summary>
        public void ShowUISceneImmediate(UISceneShowParam param)
        {
            if (param == null)
                return;
            string key = Key(param.sceneId, param.sceneType);
            UIScene scene;
            if (!m_scenes.TryGetValue(key, out scene))
            {
                scene = new UIScene(param.sceneId, param.sceneType);
                m_scenes[key] = scene;
            }
            if (m_curScene != null && m_curScene != scene)
                m_curScene.Hide();
            m_curScene = scene;
            scene.ActType = param.actType;
            scene.IsShowPost = param.isShowPost;
            scene.SetEntities(param.entityInfos);
            scene.Show();
            // the units' models load over a frame: the screen's "all loaded" call comes after it,
            // once the screen has set up its camera
            if (param.allOKCallBack != null)
            {
                UISceneLoading loading = scene.Root.GetComponent<UISceneLoading>();
                if (loading == null)
                    loading = scene.Root.AddComponent<UISceneLoading>();
                loading.onLoaded = param.allOKCallBack;
            }
        }

        /// <summary>the units of the current scene change (their places swapped)</summary>
        public void SwapUIEnity(List<EntityInfo> infos)
        {
            if (m_curScene != null && infos != null)
                m_curScene.SetEntities(infos);
        }

        public void HideCurScene()
        {
            if (m_curScene != null)
                m_curScene.Hide();
            m_curScene = null;
        }

        /// <summary>the camera node of the current scene, null when none is shown</summary>
        public Transform GetpCameraNode()
        {
            return m_curScene != null ? m_curScene.GetpCameraNode() : null;
        }

        public List<Transform> GetModelpPointList()
        {
            return m_curScene != null ? m_curScene.GetModelpPointList() : null;
        }

        private void DestroyScenes(int sceneId)
        {
            foreach (string key in new List<string>(m_scenes.Keys))
            {
                UIScene scene = m_scenes[key];
                if (scene.SceneID != sceneId)
                    continue;
                if (scene == m_curScene)
                    m_curScene = null;
                scene.Destroy();
                m_scenes.Remove(key);
            }
        }
    }

    /// <summary>Calls a scene's "all loaded" callback on the frame after its models were set.</summary>
    public partial class UISceneLoading : MonoBehaviour
    {
        public System.Action onLoaded;

        void Update()
        {
            System.Action done = onLoaded;
            onLoaded = null;
            if (done != null)
                done();
        }
    }
}
