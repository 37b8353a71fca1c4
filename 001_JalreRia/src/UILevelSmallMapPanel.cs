/*
 * Builds a stage map in two views. The compact small view is scaled and offset so that the
 * player's stage sits at the content origin; the full big view is shown when the mask is clicked.
 * Each Show loads stage data from ModelLayer's smallMapModel. It then drops the old items and
 * creates one StrategyMapItem per stage in each view. Finally it draws lines between connected
 * doors with an ImageLine on the content transform. Black-screen fade messages hide both views and
 * then restore the small one.
 */
namespace JalreRia
{
using UnityEngine;
using Global;
using System.Collections.Generic;
using UnityEngine.UI;
using LitJson;
using UnityEngine.SceneManagement;
using GameData;
using GameModel;


public class UILevelSmallMapPanel : UE_ugui_smallmap_level
{
    private UILevelSmallMapCtrl ctrl;

    /// <summary>
    /// Both maps are keyed by stageId and rebuilt on each Show; CreateStageLines and
    /// GetCurStagePosition look up stages only through these maps.
    /// </summary>
    private Dictionary<int, StrategyMapItem> m_smallStrategyItems;
    private Dictionary<int, StrategyMapItem> m_bigStrategyItems;
    List<LineRenderer> lines;
    List<List<Vector3>> linePosList;

    SmallMapModel mapModel;
    /// <summary>
    /// InitUI must run before AddEvent and Show, because it creates the maps and fetches the
    /// controller.
    /// </summary>
    protected override bool OnCreate()
    {
        InitUI();
        AddEvent();
        return base.OnCreate();
    }

    /// <summary>
    /// Order matters: the model data must be loaded before the old items are cleared, and new ones
    /// are built from mapModel.m_Stages.
    /// </summary>
    public override void Show(object arg = null)
    {
        base.Show(arg);
        InitData();
        ResetObjects();
        CreateSmallStrategy();
        CreateBigStrategy();
    }

    private void AddEvent()
    {
        Global.Messenger.AddListener(DgMsgID.BlackScreenFadeInDone, OnEventBlackScreenStart);
        Global.Messenger.AddListener(DgMsgID.BlackScreenFadeOutDone, OnEventBlackScreenEnd);
    }

    private void RemoveEvent()
    {
        Global.Messenger.RemoveListener(DgMsgID.BlackScreenFadeInDone, OnEventBlackScreenStart);
        Global.Messenger.RemoveListener(DgMsgID.BlackScreenFadeOutDone, OnEventBlackScreenEnd);
    }


    private void InitUI()
    {
        ctrl = m_ctrl as UILevelSmallMapCtrl;

        m_smallStrategyItems = new Dictionary<int, StrategyMapItem>();
        m_bigStrategyItems = new Dictionary<int, StrategyMapItem>();
        lines = new List<LineRenderer>();

        // The panel starts in the small view; the click handlers below switch between the two
        // views.
        cont_SmallNode.gameObject.SetActive(true);
        cont_BigNode.gameObject.SetActive(false);
        img_Mask.AddClickAction(ShowStrategyMap);
        img_ImgBg.AddClickAction(HideStrategyMap);
    }

    private void InitData()
    {
        mapModel = ModelLayer.Instance.smallMapModel;
        mapModel.InitCopyData();
    }

    public override void OnDestroy()
    {
        RemoveEvent();
        DestoryMapItems();
        base.OnDestroy();
    }

    //小地图
    private void CreateSmallStrategy()
    {
        // The content is scaled before the items are created and offset, and ChangeMapItemPos uses
        // the same factor so that the offset matches the scaled positions.
        cont_Content_Small.transform.localScale = Vector3.one * GetSmallNodeScale();
        CreateCopyStages(m_smallStrategyItems, cont_Content_Small.transform);
        ChangeMapItemPos(m_smallStrategyItems, cont_Content_Small.GetComponent<RectTransform>());
        CreateStageLines(m_smallStrategyItems, cont_Content_Small.GetComponent<RectTransform>());
    }
    //大地图
    private void CreateBigStrategy()
    {
        // The big view is not rescaled or offset, so its items keep their own positions.
        CreateCopyStages(m_bigStrategyItems, cont_Content_Big.transform);
        CreateStageLines(m_bigStrategyItems, cont_Content_Big.GetComponent<RectTransform>());
    }

    private void ChangeSmallState()
    {
        cont_SmallNode.gameObject.SetActive(true);
        cont_BigNode.gameObject.SetActive(false);
    }

    private void ChangeBigState()
    {
        cont_SmallNode.gameObject.SetActive(false);
        cont_BigNode.gameObject.SetActive(true);
    }

    private void ShowStrategyMap(GameObject obj)
    {
        ChangeBigState();
    }

    private void HideStrategyMap(GameObject obj)
    {
        ChangeSmallState();
    }

    private void ChangeMapItemPos(Dictionary<int, StrategyMapItem> dict, RectTransform rectTrans)
    {
        // For example, with the player's stage at (100, 50) and two or more stages, the scale is
        // 0.6 and the content is anchored at (-60, -30), which brings that stage to the origin.
        Vector3 pos = GetCurStagePosition(dict) * GetSmallNodeScale();
        rectTrans.anchoredPosition3D = Vector3.zero - pos;
    }

    private void CreateCopyStages(Dictionary<int, StrategyMapItem> dict, Transform parent)
    {
        foreach (var stage in mapModel.m_Stages)
        {
            StrategyMapItem mapItem = CreateStrategyItem(parent);
            mapItem.SetStageData(stage);
            // A repeated stageId replaces the earlier entry, so only the last item for that id
            // gets lines and position lookups.
            dict[stage.stageId] = mapItem;
        }
    }

    private Vector3 GetCurStagePosition(Dictionary<int, StrategyMapItem> dict)
    {
        // Uses the first stage flagged hasPlayer that has an item, and falls back to the origin
        // when no stage has one.
        foreach (var stage in mapModel.m_Stages)
        {
            if (stage.hasPlayer
                && dict.ContainsKey(stage.stageId))
            {
                return dict[stage.stageId].GetComponent<RectTransform>().anchoredPosition3D;
            }
        }
        return Vector3.zero;
    }

    private float GetSmallNodeScale()
    {
        // A single-stage map is shown at full size; two or more stages use 0.6.
        if (mapModel.m_Stages.Count >= 2)
        {
            return 0.6f;
        }
        return 1;
    }

    private StrategyMapItem CreateStrategyItem(Transform parent)
    {
        // Each item is a clone of the template's "Node" child; it is activated because the clone
        // copies the template's state.
        GameObject go = GameObject.Instantiate(cont_Template.transform.Find("Node").gameObject);
        go.transform.SetParent(parent);
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
        return go.AddComponent<StrategyMapItem>();
    }

    //////////////////////连接线部分（一次性绘制所有房间）////////////////////////
    public void CreateStageLines(Dictionary<int, StrategyMapItem> dict, RectTransform parentRect)
    {
        // The point list is rebuilt on each call, so each view draws only its own lines.
        linePosList = new List<List<Vector3>>();
        foreach (StrategyMapItem item in dict.Values)
        {
            foreach (SMDoorData doorData in item.m_stage.doorDict.Values)
            {
                // A nextStageId of 0 or less means the door leads nowhere. Doors to stages outside
                // this map are skipped as well.
                if (doorData.nextStageId > 0)
                {
                    if(!dict.ContainsKey(doorData.nextStageId))
                    {
                        continue;
                    }
                    //获取自己的门的朝向
                    Vector3 direction = item.GetDoorDirection(doorData.doorId);
                    //获取自己门在房间的边缘距离
                    Vector3 borderPos = item.GetItemBorderPos(doorData.doorId);
                    //获取自己门在房间相连的位置
                    Vector3 doorPos = borderPos + item.GetDoorOffset(doorData.doorId);
                    //获取下个房间
                    StrategyMapItem nextItem = null;
                    if (dict.TryGetValue(doorData.nextStageId, out nextItem))
                    {
                        //获取下个房间的门的朝向
                        Vector3 nextDirection = nextItem.GetDoorDirection(doorData.nextStageDoorId);
                        //获取下个门在房间的边缘距离
                        Vector3 nextBorderPos = nextItem.GetItemBorderPos(doorData.nextStageDoorId);
                        //获取下个门在房间相连的位置
                        Vector3 nextDoorPos = nextBorderPos + nextItem.GetDoorOffset(doorData.nextStageDoorId);
                        // The points from GetLinePos run between the two offset door positions,
                        // and the border points are then added at the start and the end.
                        List<Vector3> posList = SmallMapStrategyNode.GetLinePos(doorPos, direction, nextDoorPos, nextDirection);
                        //每一条线的开头和结尾必须都要是各自房间的门的坐标，箭头的顶点坐标以这两个点为基础
                        posList.Insert(0, borderPos);
                        posList.Add(nextBorderPos);
                        linePosList.Add(posList);
                    }
                }
            }
        }
        // Reuses an ImageLine on the content if one exists, so that repeated Shows redraw on one
        // component instead of adding more; the argument 4 is passed through as given.
        if (parentRect.GetComponent<ImageLine>() != null)
        {
            parentRect.GetComponent<ImageLine>().DrawLine(linePosList, 4);
        }
        else
        {
            parentRect.gameObject.AddComponent<ImageLine>().DrawLine(linePosList, 4);
        }
    }

    private void ResetObjects()
    {
        DestoryMapItems();
    }

    void DestoryMapItems()
    {
        // Marks each item's isDestory rather than destroying it directly, then empties the map so
        // the next build starts fresh; the null checks cover calls before InitUI.
        if(m_smallStrategyItems != null)
        {
            foreach (var item in m_smallStrategyItems)
            {
                item.Value.isDestory = true;
            }
            m_smallStrategyItems.Clear();
        }
        if(m_bigStrategyItems != null)
        {
            foreach (var item in m_bigStrategyItems)
            {
                item.Value.isDestory = true;
            }
            m_bigStrategyItems.Clear();
        }
    }

    /// <summary>
    /// Both views are hidden while the screen is black.
    /// </summary>
    void OnEventBlackScreenStart()
    {
        this.cont_SmallNode.gameObject.SetActive(false);
        this.cont_BigNode.gameObject.SetActive(false);
    }

    /// <summary>
    /// Always returns to the small view, even if the big view was open before the fade.
    /// </summary>
    void OnEventBlackScreenEnd()
    {
        this.cont_SmallNode.gameObject.SetActive(true);
        this.cont_BigNode.gameObject.SetActive(false);
    }
}
}
