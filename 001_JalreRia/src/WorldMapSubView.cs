/*
 * Holds the point items for one region of the world map. It builds them from its controller's map
 * point data and passes state, show, hide and destroy calls on to each item. It also finds an
 * item's RectTransform by container name and sets click callbacks. BindObj and BindCtrl must both
 * run before OnCreate, since item creation reads m_Obj and m_Ctrl.MapPointDatas.
 */
using System;
using System.Collections.Generic;
using GameData;
using Global;
using Tableload;
using UnityEngine;

namespace JalreRia {
public class WorldMapSubView {
    protected GameObject m_Obj;
    protected WorldMapSubViewCtrl m_Ctrl;

    public UIWorldMapCtrl m_pCtrl;
    public eMapPoint m_PointType;

    protected List<UIWorldMapPointItem> mapPointItems;

    public void BindObj(GameObject obj) {
        m_Obj = obj;
    }

    public void BindCtrl(WorldMapSubViewCtrl ctrl, UIWorldMapCtrl pCtrl) {
        m_Ctrl = ctrl;
        m_pCtrl = pCtrl;
    }

    public virtual void OnCreate() {
        CreateWorldMapItem<UIWorldMapPointItem>();
    }

    //创建位置点UI对象
    public void CreateWorldMapItem<T>() where T: UIWorldMapPointItem, new() {
        // Each call starts a new list, so repeated creation drops the earlier items.
        mapPointItems = new List<UIWorldMapPointItem>();
        foreach(StrucCTblMap data in m_Ctrl.MapPointDatas) {
            // Only rows with m_nIsSub of 0 become items. A row whose container child is not found
            // is skipped without error.
            if(data.m_nIsSub == 0) {
                var go = UIExtention.FindChildGO(m_Obj, data.m_strContainer, true);
                if(go != null) {
                    var item = new T();
                    item.OnCreate(go, data, m_pCtrl);
                    // Click listeners are attached at creation. The callback itself comes later
                    // through SetItemCallBack, which only reaches items that already exist.
                    item.AddBtnClickEvent();
                    mapPointItems.Add(item);
                }
            }
        }
    }

    //设置位置状态
    public virtual void SetMapItemState(bool isAtCity) {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.SetItemState(isAtCity);
        }
    }

    public virtual void OnShow() {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.OnShow();
        }
    }

    public virtual void OnHide() {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.OnHide();
        }
    }

    public virtual void OnDestory() {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.OnDestory();
        }
        // Listeners are removed and callbacks cleared before the list is emptied, while the items
        // can still be reached.
        RemoveAllListener();
        //下次打开时要重新创建，这里需要清空mapPointItems，避免业务逻辑出错
        mapPointItems.Clear();
    }

    #region UIWorldMapPointItem相关方法

    //根据名字获取对应位置
    public RectTransform GetItemRectTranform(string pointName) {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            if(item.mapPointData.m_strContainer.Equals(pointName)) {
                return item.RectTrans;
            }
        }
        // A null result tells the panel to leave its marker unchanged.
        return null;
    }

    //给每个位置点添加回调
    public void SetItemCallBack(Action<GameObject,StrucCTblMap> func) {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.SetCallBack(func);
        }
    }

    private void RemoveAllListener() {
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.RemoveClickEvent();
        }
        foreach(UIWorldMapPointItem item in mapPointItems) {
            item.SetCallBack(null);
        }
    }

    #endregion
}

}
