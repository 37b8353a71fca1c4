/*
 * Drives the large world map panel. At creation it builds one sub-view and controller pair for
 * each of four map point types (major city, second city, level and field) and stores the
 * controllers by point type. It then forwards the panel's show, hide and destroy events to every
 * stored controller. On show it sets item states from m_uiCtrl.IsAtCity(), places the marker on
 * the current scene's map point and tweens the map container toward that point.
 */
using System.Collections.Generic;
using DG.Tweening;
using GameData;
using Global;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia {
//内部的根节点
internal class UIWorldMapPanel : UE_ugui_map_largemap {
    private UIWorldMapCtrl m_uiCtrl;
    private Dictionary<int, WorldMapSubViewCtrl> subViewCtrlDict;
    /// <summary>
    /// Lifts the marker 50 units above the anchored position of the point it marks.
    /// </summary>
    private readonly Vector2 offsetPos = new Vector2(0f, 50f);
    private ScrollRect mapScrollRect;

    protected override bool OnCreate() {
        // m_uiCtrl must be set before SubViewOnCreate runs, because each registration passes it to
        // the new pair and asks it for the map point data.
        m_uiCtrl = m_ctrl as UIWorldMapCtrl;
        SubViewOnCreate();
        return base.OnCreate();
    }

    private void GetUIObject() {
        mapScrollRect = cont_center.GetComponent<ScrollRect>();
    }

    public override void Show(object arg = null) {
        base.Show(arg);
        // Item states are set before the marker is placed, and both happen before the sub-views
        // receive OnShow.
        SetMapItemState(m_uiCtrl.IsAtCity());
        StrucCTblMap mapPoint = m_uiCtrl.GetMapDataAtScene();
        SetMarkView(mapPoint.m_nType, mapPoint.m_strContainer);
        SubViewOnShow();
    }

    protected override void OnUpdate() {
        base.OnUpdate();
    }

    public override void Hide() {
        SubViewOnHide();
        
        base.Hide();
    }

    public override void OnDestroy() {
        SubViewOnDestory();
        base.OnDestroy();
    }

    #region 注册SubView

    //注册每块区域子界面，一定要在OnCreate之前调用否则逻辑报错
    public void RegisterSubView<TBase, TCtrl>(eMapPoint pointType, GameObject obj)
        where TBase : WorldMapSubView, new()
        where TCtrl : WorldMapSubViewCtrl, new() {
        // Binding order: the view gets its GameObject, the controller gets the view, and the view
        // gets the controller back. The data is set before subCtrl.OnCreate so it is in place when
        // creation runs.
        var subView = new TBase();
        subView.BindObj(obj);
        var subCtrl = new TCtrl();
        subCtrl.BindView(subView, m_uiCtrl);
        subView.BindCtrl(subCtrl, m_uiCtrl);
        List<StrucCTblMap> datas = m_uiCtrl.GetMapPointDatasByType(pointType);
        subCtrl.SetDatas(datas);
        subCtrl.OnCreate();

        // For an int-backed enum, GetHashCode returns the numeric value. This is what lets
        // GetMapPointItemByName find a controller from the table's integer m_nType.
        int hashPointType = pointType.GetHashCode();
        // Dictionary.Add throws if the same point type is registered twice. It also needs the
        // dictionary created first by SubViewOnCreate.
        subViewCtrlDict.Add(hashPointType, subCtrl);

    }

    private void SubViewOnCreate() {
        subViewCtrlDict = new Dictionary<int, WorldMapSubViewCtrl>();
        RegisterSubView<UIWorldMapMajorCityPanel, UIWorldMapMajorCityCtrl>(eMapPoint.MAJOR,
            cont_ugui_map_majorcity.gameObject);
        RegisterSubView<UIWorldMapSecondCityPanel, UIWorldMapSecondCityCtrl>(eMapPoint.SECOND,
            cont_ugui_map_secondcity.gameObject);
        RegisterSubView<UIWorldMapLevelPanel, UIWorldMapLevelCtrl>(eMapPoint.LEVEL,
            cont_ugui_map_fightcity.gameObject);
        RegisterSubView<UIWorldMapFieldPanel, UIWorldMapFieldCtrl>(eMapPoint.FEILD,
            cont_ugui_map_field_name.gameObject);
    }

    public void SetMapItemState(bool isAtCity) {
        foreach(WorldMapSubViewCtrl ctrl in subViewCtrlDict.Values) {
            ctrl.SetMapItemState(isAtCity);
        }
    }

    private void SubViewOnShow() {
        foreach(WorldMapSubViewCtrl ctrl in subViewCtrlDict.Values) {
            ctrl.OnShow();
        }
    }

    private void SubViewOnHide() {
        foreach(WorldMapSubViewCtrl ctrl in subViewCtrlDict.Values) {
            ctrl.OnHide();
        }
    }

    private void SubViewOnDestory() {
        foreach(WorldMapSubViewCtrl ctrl in subViewCtrlDict.Values) {
            ctrl.OnDestory();
        }
        // After clearing, the forwarding loops and marker lookups find no controllers until
        // SubViewOnCreate runs again.
        subViewCtrlDict.Clear();
    }

    #endregion

    //设置当前标记位置
    public void SetMarkView(int pointType, string name) {
        // Returns null when no controller exists for the type or no item has that container name.
        // In that case the marker stays where it is and the map does not scroll.
        RectTransform item = GetMapPointItemByName(pointType, name);
        if(item != null) {
            cont_mark.gameObject.GetComponent<RectTransform>().anchoredPosition = item.anchoredPosition + offsetPos;
            ScrollMarkMidlle(item.anchoredPosition);
        }
    }

    //检查是否超出可以滑动的范围，超出则回正
    private void ScrollMarkMidlle(Vector3 targetPos) {
        RectTransform conCentertran = cont_center.GetComponent<RectTransform>();
        RectTransform contContainertran = cont_Container.GetComponent<RectTransform>();
        // maxWidth is how far the container can move each way from centre. For example, a
        // container 2000 wide in a 1000-wide viewport gives maxWidth 500.
        var maxWidth = (contContainertran.rect.width - conCentertran.rect.width) * 0.5f;
        // Moves the container opposite to the point's x, clamped to ±maxWidth. With maxWidth 500,
        // x = -800 tweens to 500 and x = 300 tweens to -300. Points within 0.01 of zero cause no
        // scroll.
        if(targetPos.x < -0.01f) {
            var maxTargetX = Mathf.Max(-maxWidth, targetPos.x);
            var endPos = new Vector3(Mathf.Abs(maxTargetX), contContainertran.anchoredPosition.y, 0);
            contContainertran.DOAnchorPos3D(endPos, 0.3f);
        }
        if(targetPos.x > 0.01f) {
            var minTargetX = Mathf.Min(maxWidth, targetPos.x);
            var endPos = new Vector3(-Mathf.Abs(minTargetX), contContainertran.anchoredPosition.y, 0);
            contContainertran.DOAnchorPos3D(endPos, 0.3f);
        }
    }

    //根据点类型和名字获取对应UIWorldMapPointItem
    private RectTransform GetMapPointItemByName(int pointType, string name) {
        WorldMapSubViewCtrl ctrl;
        if(subViewCtrlDict.TryGetValue(pointType, out ctrl)) {
            // Defers to the sub-view's search, which returns the first item whose container name
            // matches.
            return ctrl.mView.GetItemRectTranform(name);
        }
        return null;
    }

    public override void On_ClickBtn_return(GameObject BtnGo) {
        // The broadcast is sent 0.2 s after the click, not at once.
        UETimerManager.Instance.DelayInvoke(0.2f, () => {
            Messenger.Broadcast<string>((DgMsgID)MsgID.UIChangeShow, "UIWorldMapCtrl");
        });
    }
}

}
