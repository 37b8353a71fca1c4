/*
 * Draws the running-hero difficulty map from the copy list of a RunningHeroInfo and from the
 * model's list of newly opened areas: ten area tiles, nine paths between them made of point
 * objects, and ten chest buttons. InitView binds the owning view and collects the UI references
 * through RefreshNode. SetCopyOpen must come next, because it stores the info that every later
 * refresh reads. Newly opened areas are revealed by a chain of tween callbacks in animEnd, one
 * path point per tween; each area is removed from the model once revealed, followed by a full
 * setMapRefresh. Clicking a finished, unclaimed chest sends a reward request, and its response
 * updates the stored info and redraws the chests.
 */
using UnityEngine;
using UEGUI;
using System.Collections.Generic;
using Global;
using BattleLogic;
using GameData;
using protocol;
using ProtoBuf;
using System.Linq;
using UnityEngine.UI;
using GameModel;

namespace JalreRia
{ 
    public class UGUI_ditu_nandu : UE_ditu_nandu_item
    {
        /// <summary>
        /// These sized arrays are replaced in RefreshNode by the generated UI fields. Tiles and
        /// chests use indices 0..9 for areas 1..10, and paths 0..8 link consecutive areas.
        /// </summary>
        UEImage[] tileMaps = new UEImage[10];
        UEContainer[] tileMapsLight = new UEContainer[10];
        UEContainer[] mapPaths = new UEContainer[9];
        UETMPButton[] boxBtns = new UETMPButton[10];
        private int curSlectedAreaId = 1;//当前难度 已通关难度+1
        private List<RunningHeroCopyInfo> lists;
        private RunningHeroInfo curInfo;
        private UGUIBase bindView;
        /// <summary>
        /// Built in RefreshNode: key n (1..9) holds the child objects of path container n-1 in
        /// child order, and animEnd reveals them one by one.
        /// </summary>
        private Dictionary<int, List<GameObject>> areaPointsList;

        /// <summary>
        /// Cleared on each RefreshNode and marked with a chest index whenever GetCopyReward sends a
        /// claim for that chest.
        /// </summary>
        private Dictionary<int, bool> bClickDic = new Dictionary<int, bool>();

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        bool bResetLevel = false;
        public void InitView(UGUIBase view, bool bSwitch = false)
        {
            bindView = view;
            bResetLevel = bSwitch;
            RefreshNode();
        }


        /// <summary>
        /// This must run before any other refresh, because the draw methods index these arrays and
        /// animEnd reads areaPointsList. The dictionary is rebuilt whole on each call.
        /// </summary>
        public void RefreshNode()
        {
            bClickDic.Clear();
            tileMaps = new UEImage[] { img_ditu01, img_ditu02, img_ditu03, img_ditu04, img_ditu05, img_ditu06, img_ditu07, img_ditu08, img_ditu09, img_ditu10 };
            tileMapsLight = new UEContainer[] { cont_kezhan01, cont_kezhan02, cont_kezhan03, cont_kezhan04, cont_kezhan05, cont_kezhan06, cont_kezhan07, cont_kezhan08, cont_kezhan09, cont_kezhan10 };
            mapPaths = new UEContainer[] { cont_xianlu01, cont_xianlu02, cont_xianlu03, cont_xianlu04, cont_xianlu05, cont_xianlu06, cont_xianlu07, cont_xianlu08, cont_xianlu09 };
            boxBtns = new UETMPButton[] { btn_baoxiang1, btn_baoxiang2, btn_baoxiang3, btn_baoxiang4, btn_baoxiang5, btn_baoxiang6, btn_baoxiang7, btn_baoxiang8, btn_baoxiang9, btn_baoxiang10 };
            areaPointsList = new Dictionary<int, List<GameObject>>();
            for (int i = 0; i < this.mapPaths.Length; i++)
            {
                List<GameObject> points;
                if (areaPointsList.ContainsKey(i + 1))
                {
                    points = areaPointsList[i + 1];
                }
                else
                {
                    points = new List<GameObject>();
                    areaPointsList.Add(i + 1, points);
                }
                for (int j = 0; j < this.mapPaths[i].transform.childCount; j++)
                {
                    GameObject go = this.mapPaths[i].transform.GetChild(j).gameObject;
                    points.Add(go);
                }
            }
        }


        /// <summary>
        /// The open area is one more than the number of finished copies, counting every finished
        /// entry wherever it sits and skipping nulls; for example, copies [finished, finished,
        /// unfinished] give area 3. Paths are laid out first, which may start the reveal animation,
        /// then tiles, highlights and chests.
        /// </summary>
        public void SetCopyOpen(RunningHeroInfo list)
        {
            this.curInfo = list;
            int curArea = 1;
            foreach (var copyInfo in list.copy_list)
            {
                if (copyInfo != null)
                {
                    if (copyInfo.finished)
                    {
                        curArea += 1;
                    }
                }
            }

            curSlectedAreaId = curArea;
            setmapPathsShow(curArea);
            setMapRefresh();
        }

        /// <summary>
        /// Recounts finished copies from the stored curInfo instead of taking a parameter, so
        /// animEnd can call it after each area reveal and get current data.
        /// </summary>
        void setMapRefresh()
        {
            int curOpen = 1;
            foreach (var copyInfo in curInfo.copy_list)
            {
                if (copyInfo != null)
                {
                    if (copyInfo.finished)
                    {
                        curOpen += 1;
                    }
                }
            }

            setTileMapShow(curOpen);
            setTileMapsLightShow(curOpen);
            setboxBtnsShow();
        }
        /// <summary>
        /// A tile is shown in colour only when its index is below openNum and that index is not in
        /// the new-open list. With openNum 3 and an empty list, tiles 0, 1 and 2 are coloured and
        /// 3..9 are gray.
        /// </summary>
        void setTileMapShow(int openNum)
        {
            List<int> openAreaIdList = runningHeroInfo.GetNewOpenAreaList();

            for (int i = 0; i < tileMaps.Length; i++)
            {
                bool isOpenArea = false;
                if (openAreaIdList.Contains(i))
                {
                    isOpenArea = true;
                }
                if (i < openNum && !isOpenArea)
                {
                    tileMaps[i].SetGray(false);
                }
                else
                {
                    tileMaps[i].SetGray();
                }
            }
        }
        public RunningHeroModuleData runningheroData
        {
            get { return GameData.DataLayer.Instance.runningHeroData; }
        }
        public RunningHeroModuleModel runningHeroInfo
        {
            get { return GameModel.ModelLayer.Instance.runningHeroModel; }
        }

        PlayerModel playerdata
        {
            get
            {
                return GameModel.ModelLayer.Instance.playerModel;

            }
        }

        /// <summary>
        /// Chest sprites come from GetChestType, using the current difficulty, the player's max
        /// running-hero difficulty attribute and the 1-based chest position. lists is reloaded here
        /// from the model's current info and GetCopyReward reads it, so this must have run before
        /// any chest click.
        /// </summary>
        void setboxBtnsShow()
        {
            List<int> openAreaIdList = runningHeroInfo.GetNewOpenAreaList();
            lists = this.runningHeroInfo.CurRunningHeroInfo.copy_list;
            bool isAreaId = false;//第一个未通关
            int curOpen = playerdata.GetPlayerAttrInt(PlayerAttrID.PAI_MAX_RUNNINGHERO_DIFFICULT);

            for (int i = 0; i < boxBtns.Length; i++)
            {
                bool isActive = true;
                string normalAssetName = "";
                string openAssetName = "";
                //此处与评分不相关
                runningheroData.GetChestType(curInfo.difficult, curOpen,
                    i + 1, ref normalAssetName, ref openAssetName);
                // Each pass resets rotation and stops the wobble tween, so only finished chests
                // with an unclaimed reward end up animated below.
                boxBtns[i].transform.localRotation = Quaternion.Euler(0, 0, 0);
                boxBtns[i].GetComponent<UETweenRotation>().enabled = false;
                bool isOpenArea = false;
                if (openAreaIdList.Contains(i + 1))
                {
                    isOpenArea = true;
                }
                // A chest counts as cleared when its copy exists, is finished, and its area (i+1)
                // is not still being revealed. A cleared chest shows the opened sprite once its
                // reward is received; otherwise it shows the closed sprite with the wobble tween.
                if (i < lists.Count && lists[i].finished && !isOpenArea)
                {
                    if (i < lists.Count && lists[i].reward_received)
                    {
                        bindView.SetSprite(boxBtns[i].GetComponent<Image>(), "uicommon_atlas", openAssetName);
                    }
                    else
                    {
                        bindView.SetSprite(boxBtns[i].GetComponent<Image>(), "uicommon_atlas", normalAssetName);
                        boxBtns[i].GetComponent<UETweenRotation>().ResetPlay();
                    }


                    boxBtns[i].transform.localPosition = Vector3.zero;
                }
                else
                {
                    // The first chest that is not cleared is hidden, and the cont_kaizhan marker
                    // is moved onto that chest's parent in its place; later uncleared chests just
                    // show the closed sprite. For example, with copies 1 and 2 finished, chest 3
                    // is replaced by the marker.
                    if (!isAreaId)
                    {
                        isAreaId = true;
                        bindView.SetSprite(boxBtns[i].GetComponent<Image>(), "uicommon_atlas", normalAssetName);

                        Transform btnParent = boxBtns[i].transform.parent;
                        cont_kaizhan.transform.SetParent(btnParent);
                        cont_kaizhan.transform.localPosition = Vector3.zero;
                        cont_kaizhan.transform.localScale = Vector3.one;
                        isActive = false;
                    }
                    else
                    {
                        bindView.SetSprite(boxBtns[i].GetComponent<Image>(), "uicommon_atlas", normalAssetName);
                    }
                }
                if (boxBtns[i].gameObject.activeSelf != isActive)
                {
                    boxBtns[i].gameObject.SetActive(isActive);
                }

                //重置难度
                if (runningHeroInfo.GetResetDifficultState())
                {
                    // Particles on each chest's first child play only while the model's
                    // reset-difficulty flag is set. The flag is cleared after the loop, so the
                    // effect fires on a single refresh.
                    boxBtns[i].transform.GetChild(0).GetComponent<UEParticle>().enabled = true;
                    boxBtns[i].transform.GetChild(0).GetComponent<UEParticle>().Play();
                }
                else
                {
                    boxBtns[i].transform.GetChild(0).GetComponent<UEParticle>().enabled = false;
                }
            }
            // 没有解锁任何区域 所有区域不显示解锁按钮
            if (!isAreaId)
            {
                cont_kaizhan.transform.localScale = Vector3.zero;
            }
            runningHeroInfo.SetResetDifficultState(false);

        }
        /// <summary>
        /// Path i leads to area i+1. A path to a newly opened area is shown with all its points
        /// hidden, for animEnd to reveal. Paths to areas below openNum are shown whole, and the
        /// rest are hidden; with openNum 3 and no new areas, paths 0 and 1 are fully shown.
        /// </summary>
        void setmapPathsShow(int openNum)
        {
            List<int> openAreaIdList = runningHeroInfo.GetNewOpenAreaList();
            for (int i = 0; i < mapPaths.Length; i++)
            {
                if (openAreaIdList.Contains(i + 1))  //新开区域显示缓慢展开
                {
                    for (int j = 0; j < mapPaths[i].transform.childCount; j++)
                    {
                        mapPaths[i].transform.GetChild(j).gameObject.SetActive(false);
                    }
                    mapPaths[i].gameObject.SetActive(true);
                }
                else if (i + 1 < openNum)
                {
                    mapPaths[i].gameObject.SetActive(true);
                    for (int j = 0; j < mapPaths[i].transform.childCount; j++)
                    {
                        mapPaths[i].transform.GetChild(j).gameObject.SetActive(true);
                    }
                }
                else
                {
                    mapPaths[i].gameObject.SetActive(false);
                }
            }

            // While any area is newly opened, the marker is shrunk to zero and the rotation tween
            // on btn_light_texiao serves as a timer. Clearing onFinished first keeps animEnd from
            // being registered twice.
            if (openAreaIdList.Count > 0)
            {
                pointIndex = 0;
                cont_kaizhan.transform.localScale = Vector3.zero;
                UETweener tweener = btn_light_texiao.GetComponent<UETweenRotation>() as UETweener;
                tweener.onFinished.Clear();
                tweener.AddOnFinished(animEnd);
                tweener.ResetPlay();
            }

        }
        /// <summary>
        /// Position of the next point to reveal in the path of the first newly opened area; reset
        /// to 0 whenever an area starts or finishes.
        /// </summary>
        int pointIndex;
        /// <summary>
        /// Each tween completion reveals one point of the first new area. Once every point is
        /// active, the marker is restored, the area leaves the model's list, and setMapRefresh
        /// redraws. The tween is then re-armed, so the chain runs until the list is empty. An area
        /// id with no path entry is dropped at once, and the chain stops there without a new tween.
        /// </summary>
        void animEnd()
        {
            List<int> openAreaIdList = runningHeroInfo.GetNewOpenAreaList();
            if (openAreaIdList.Count > 0)
            {
                var areaId = openAreaIdList[0];
                if (!areaPointsList.ContainsKey(areaId))
                {
                    runningHeroInfo.removeNewOpenAreaIndex(areaId);
                    pointIndex = 0;
                    setMapRefresh();
                    return;
                }
                List<GameObject> go = areaPointsList[areaId];
                if (pointIndex < go.Count)
                {
                    go[pointIndex].SetActive(true);
                    pointIndex += 1;
                }
                else
                {
                    cont_kaizhan.transform.localScale = Vector3.one;
                    runningHeroInfo.removeNewOpenAreaIndex(areaId);
                    pointIndex = 0;
                    setMapRefresh();
                }

                UETweener tweener = btn_light_texiao.GetComponent<UETweenRotation>() as UETweener;
                tweener.onFinished.Clear();
                tweener.AddOnFinished(animEnd);
                // The duration shrinks with the number of areas still waiting, with a floor of
                // one: one area gives 0.5 s per point, two give 0.25 s.
                int count = openAreaIdList.Count > 0 ? openAreaIdList.Count : 1;
                tweener.duration = 0.5f / count;
                tweener.ResetPlay();
            }
        }

        /// <summary>
        /// At most one highlight is set, at tile openNum-1. If that index is in the new-open list,
        /// the highlight goes to the highest lower index not in the list instead (0 if there is
        /// none); for example, openNum 4 with 3 new and 2 not gives tile 2. Tiles are visited in
        /// ascending order, so the earlier false set for leftIndex is overwritten here.
        /// </summary>
        void setTileMapsLightShow(int openNum)
        {
            List<int> openAreaIdList = runningHeroInfo.GetNewOpenAreaList();
            for (int i = 0; i < tileMapsLight.Length; i++)
            {
                bool isOpenArea = false;
                if (openAreaIdList.Contains(i))
                {
                    isOpenArea = true;
                }

                if (i + 1 == openNum)
                {
                    if (isOpenArea)
                    {
                        int leftIndex = 0;
                        for (int j = 0; j < i; j++)
                        {
                            if (!openAreaIdList.Contains(j))
                            {
                                leftIndex = j;
                            }
                        }
                        tileMapsLight[leftIndex].gameObject.SetActive(true);
                        tileMapsLight[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        tileMapsLight[i].gameObject.SetActive(true);

                    }

                }
                else
                {
                    tileMapsLight[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// index is the 0-based chest position. A finished copy with an unclaimed reward sends a
        /// claim; any other chest, including one beyond lists, opens the copy detail panel for area
        /// index+1.
        /// </summary>
        void GetCopyReward(int index)
        {
            if (index < lists.Count && !lists[index].reward_received && lists[index].finished)
            {
                if (!bClickDic.ContainsKey(index))
                    bClickDic.Add(index, true);
                CopyRewardRequest(lists[index].copy_id);
            }
            else
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_runningHero_CopyDetailCtrl", new object[] { index + 1 });
            }
        }

        /// <summary>
        /// The response arrives through OnC2SRunningHeroCopyRewardResponse, which is registered for
        /// the center server.
        /// </summary>
        public void CopyRewardRequest(int copyId)
        {
            C2SRunningHeroCopyRewardRequest request1 = new C2SRunningHeroCopyRewardRequest
            {
                copy_id = copyId,
            };

            RpcNet.stubChallenge.RunningHeroCopyReward(RpcNet.Instance.SetCallBack(OnC2SRunningHeroCopyRewardResponse, ServerType.Center)
                , request1);
        }

        /// <summary>
        /// On an error, the tips panel opens with the error code and nothing else changes.
        /// Otherwise the returned info replaces curInfo, the reward dialog opens when prize items
        /// are present, refresh and red-point messages go out, and only the chests are redrawn.
        /// </summary>
        private void OnC2SRunningHeroCopyRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SRunningHeroCopyRewardResponse responseStub==null");
                return;
            }
            C2SRunningHeroCopyRewardResponse ret = responseStub as C2SRunningHeroCopyRewardResponse;

            this.curInfo = ret.info;

            if (ret.prize_show_item != null)
            {
                List<PrizeShowItem> list = ret.prize_show_item;

                if (ret.perfrect_prize_show_item != null)
                {
                    // The perfect-clear items are appended to the response's own prize list, so
                    // the dialog shows both sets in one list.
                    list.AddRange(ret.perfrect_prize_show_item);
                }
                List<ConvertItem> convertItems = null;
                if (ret.prize_convert_item != null)
                {
                    convertItems = ret.prize_convert_item;
                }

                Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UE_Common_ItemDialogCtrl", new object[] { list, convertItems, "text_Rewards" });
            }

            Global.Messenger.Broadcast(DgMsgID.RUNNINGHERO_COPY_REFRESH, this.curInfo);
            Global.Messenger.Broadcast(DgMsgID.RUNNINGHERO_RED_POINT_CHANGED);

            setboxBtnsShow();
        }

        /// <summary>
        /// Each chest button passes its 0-based index, so chest n gives n-1.
        /// </summary>
        public override void On_ClickBtn_baoxiang1(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang1(btnGo);
            GetCopyReward(0);
        }

        public override void On_ClickBtn_baoxiang2(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang2(btnGo);
            GetCopyReward(1);
        }

        public override void On_ClickBtn_baoxiang3(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang3(btnGo);
            GetCopyReward(2);
        }

        public override void On_ClickBtn_baoxiang4(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang4(btnGo);
            GetCopyReward(3);
        }

        public override void On_ClickBtn_baoxiang5(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang5(btnGo);
            GetCopyReward(4);
        }

        public override void On_ClickBtn_baoxiang6(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang6(btnGo);
            GetCopyReward(5);
        }

        public override void On_ClickBtn_baoxiang7(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang7(btnGo);
            GetCopyReward(6);
        }

        public override void On_ClickBtn_baoxiang8(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang8(btnGo);
            GetCopyReward(7);
        }

        public override void On_ClickBtn_baoxiang9(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang9(btnGo);
            GetCopyReward(8);
        }

        public override void On_ClickBtn_baoxiang10(GameObject btnGo)
        {
            base.On_ClickBtn_baoxiang10(btnGo);
            GetCopyReward(9);
        }

        /// <summary>
        /// Unlike SetCopyOpen, this count stops at the first unfinished copy, so it gives the first
        /// area not yet cleared: [finished, unfinished, finished] gives 2. Null entries are skipped
        /// without stopping the count.
        /// </summary>
        public override void On_ClickBtn_light_texiao(GameObject btnGo)
        {
            base.On_ClickBtn_light_texiao(btnGo);

            int curArea = 1; //从第一个没通过的开始
            foreach (var copyInfo in curInfo.copy_list)
            {
                if (copyInfo != null)
                {
                    if (copyInfo.finished)
                    {
                        curArea += 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            Global.Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN, "UGUI_runningHero_CopyDetailCtrl", new object[] { curArea });
        }
    }
}
