/*
 * Controller for the world map panel. It answers map-table queries for the sub-views: which rows
 * match the current scene or a point type, whether a chapter is unlocked, and whether the city
 * before a level has been reached. It also handles clicks on level, city and field points. Each
 * click handler checks its conditions and may show a prompt, then closes the map with a CloseUI
 * message and asks the city game's navigation manager to path to the chosen map row. Show must run
 * before the unlock checks, because Init caches the models those checks read.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Tableload;
using JalreRia;
using UnityEngine;

namespace JalreRia
{
    public class UIWorldMapCtrl : UGUIController
    {
        private PvmModel pvmModel;
        private WorldMapModel mapModel;
        private UIWorldMapPanel selfView;

        /// <summary>
        /// Depth counter for GetLevelPreCityId's recursion. It is static, so all instances share
        /// it, and IsArrivedLevelCity resets it before each walk.
        /// </summary>
        private static int count;

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Init();

        }

        public override void Hide()
        {
            base.Hide();
        }

        private void Init()
        {
            // viewer must be a UIWorldMapPanel, or the cast throws.
            selfView = (UIWorldMapPanel)viewer;
            pvmModel = ModelLayer.Instance.pvmModel;
            mapModel = ModelLayer.Instance.worldMapModel;
        }

        public StrucCTblMap GetMapDataAtScene()
        {
            int sceneId = ModelLayer.Instance.worldMapModel.m_iSceneId;
            // Returns the first row, in table enumeration order, whose scene is the current one. A
            // nonzero m_nIsSub is read as another row's id, and that row is returned if it exists;
            // otherwise the matching row itself is returned. Returns null when no row matches.
            foreach (var mapData in tablemgr.Instance.g_oTblMap.m_hTblMap.Values)
            {
                if (mapData.m_nSceneID == sceneId)
                {
                    if (mapData.m_nIsSub != 0)
                    {
                        var subMap = tablemgr.Instance.g_oTblMap.Get(mapData.m_nIsSub);
                        
                        if (subMap != null)
                        {
                            return subMap;
                        }
                    }
                    return mapData;
                }
            }
            return null;
        }

        public List<StrucCTblMap> GetMapPointDatasByType(eMapPoint pointType)
        {
            List<StrucCTblMap> mapPointDatas = new List<StrucCTblMap>();
            foreach (StrucCTblMap mapData in tablemgr.Instance.g_oTblMap.m_hTblMap.Values)
            {
                // For an int-backed enum, GetHashCode yields its numeric value, which is compared
                // with the row's type code.
                if (mapData.m_nType == pointType.GetHashCode())
                {
                    mapPointDatas.Add(mapData);
                }
            }

            return mapPointDatas;
        }

        public bool IsAtCity()
        {
            int sceneId = ModelLayer.Instance.worldMapModel.m_iSceneId;
            return DataLayer.Instance.citySceneData.GetSceneInfo(sceneId).sceneType == SceneDefine.SCENE_CITY;
        }

        public bool IsUnlockChapter(int chapterId)
        {
            // A chapter counts as unlocked when its id is at most the latest normal PVM group id;
            // a latest id of 3 unlocks chapters 1 to 3.
            if (pvmModel.GetNormalPvmLatestGroupID() >= chapterId)
            {
                return true;
            }
            return false;
        }
        private int GetLevelPreCityId(int mapId)
        {
            // count reaches 5 on the fifth call, so at most four previous links are followed
            // before the error is logged and 0 returned.
            count++;
            if (count >= 5)
            {
                LSLog.LogError("Map.txt has error!");
                return 0;
            }
            var mapData = tablemgr.Instance.g_oTblMap.Get(mapId);
            // Follows m_nPreviousID. If the previous map's town is a city, that map's scene id is
            // the answer; otherwise the search recurses from the previous map. A map with no
            // previous id, or a previous map with no town row, gives 0.
            if (mapData != null && mapData.m_nPreviousID > 0)
            {
                var preMapData = tablemgr.Instance.g_oTblMap.Get(mapData.m_nPreviousID);
                var township = tablemgr.Instance.g_oTblTown.Get(preMapData.m_nSceneID);
                if (township != null)
                {
                    if (township.m_nTownType == SceneDefine.SCENE_CITY.GetHashCode())
                    {
                        return preMapData.m_nSceneID;
                    }
                    else
                    {
                        return GetLevelPreCityId(mapData.m_nPreviousID);
                    }
                }
            }
            return 0;
        }

        public bool IsArrivedLevelCity(int mapId)
        {
            count = 0;
            // 0 means no city comes before this level, which counts as arrived.
            int levelPreCityId = GetLevelPreCityId(mapId);
            if (levelPreCityId <= 0)
                return true;
            return GameUtility.IsArrivedMapCity(levelPreCityId);
        }

        public void OnClickLevelPoint(StrucCTblMap mapData)
        {
            int sceneId = ModelLayer.Instance.worldMapModel.m_iSceneId;
            // Level points ignore clicks while the player is in a city scene.
            if (DataLayer.Instance.citySceneData.GetSceneInfo(sceneId).sceneType == SceneDefine.SCENE_CITY)
            {
                return;
            }

            if (!IsUnlockChapter(mapData.m_nGroupID))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIBase, "UGUI_Prompt_TipsCtrl",PromptData.GetPrompt("ZhangjieNotOpen"));
                return;
            }
            // Failing the arrival check returns without a prompt, unlike the chapter check above.
            if (!IsArrivedLevelCity(mapData.m_nID))
            {
                return;
            }
            //关闭地图
            Global.Messenger.Broadcast(DgMsgID.CloseUI, "UIWorldMapCtrl");
            // Navigation later hands mapData back to OnEventOpenLevel.
            MapNavData mapNavData = MapNavData.CreateMapNavData(mapData.m_nID,
                eSwitchType.NormalDirect, OnEventOpenLevel, mapData);
            WorldManager.Instance().m_CityGame.m_NavMgr.TryStartPath(mapNavData);
        }

        void OnEventOpenLevel(System.Object data)
        {
            if (data == null)
            {
                return;
            }
            StrucCTblMap strucCTblMapData = data as StrucCTblMap;
            if (strucCTblMapData != null)
            {
                // Only boss-instance points open the level map panel, which is keyed by the row's
                // group id.
                if (strucCTblMapData.m_nType == eMapPoint.INSTANCE_BOSS.GetHashCode())
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UINewLevelMapCtrl", strucCTblMapData.m_nGroupID);
                }
            }
        }
        public void OnClickMapCity(StrucCTblMap mapData)
        {
            if (mapData.m_nSceneID <= 0)
            {
                return;
            }
            //在这个场景中不进行跳转
            if (mapModel.m_iSceneId == mapData.m_nSceneID)
            {
                return;
            }
            // Unlock is checked by map id and arrival by scene id; each failure shows its own
            // prompt.
            if (!GameUtility.IsUnlockMapCity(mapData.m_nID))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIBase, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("key_error_5100_describe"));
                return;
            }
            if (!GameUtility.IsArrivedMapCity(mapData.m_nSceneID))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIBase, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("key_error_5101_describe"));
                return;
            }
            //关闭地图
            Global.Messenger.Broadcast(DgMsgID.CloseUI, "UIWorldMapCtrl");
            MapNavData mapNavData = MapNavData.CreateMapNavData(mapData.m_nID, eSwitchType.NormalDirect);
            WorldManager.Instance().m_CityGame.m_NavMgr.TryStartPath(mapNavData);
        }

        /// <summary>
        /// Fields skip the unlock and arrival checks. They need only a positive scene id different
        /// from the current one, and a player who is not in a city.
        /// </summary>
        public void OnClickFeild(StrucCTblMap mapData)
        {
            if (mapData.m_nSceneID <= 0)
            {
                return;
            }
            //在这个场景中不进行跳转
            if (mapModel.m_iSceneId == mapData.m_nSceneID)
            {
                return;
            }
            //如果是在城里,就不进行其他场景的跳转了
            if (IsAtCity())
            {
                return;
            }

            //关闭地图
            Global.Messenger.Broadcast(DgMsgID.CloseUI, "UIWorldMapCtrl");
            MapNavData mapNavData = MapNavData.CreateMapNavData(mapData.m_nID, eSwitchType.NormalDirect);
            WorldManager.Instance().m_CityGame.m_NavMgr.TryStartPath(mapNavData);
        }
    }
}
