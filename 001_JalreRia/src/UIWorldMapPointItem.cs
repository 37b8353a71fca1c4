/*
 * Wraps one map point GameObject together with its table row. It holds the lock and unlock
 * children and forwards clicks to an optional callback, which receives the object and its data.
 * Subclasses supply the buttons and the state display.
 */
using System;
using GameData;
using Global;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia {
public class UIWorldMapPointItem {
    protected GameObject selfObj;
    protected RectTransform rectTrans;
    //图标置灰
    protected GameObject goLock;
    //图标亮
    protected GameObject goUnlock;
    public UIWorldMapCtrl m_pCtrl;
    public StrucCTblMap mapPointData;
    private Action<GameObject, StrucCTblMap> callBack;

    public RectTransform RectTrans {
        get { return rectTrans; }
    }

    //正常状态下缩放
    protected readonly Vector3 normalScale = Vector3.one;

    //缩小状态下缩放
    protected readonly Vector3 smallScale = Vector3.one * 0.8f;

    /// <summary>
    /// selfObj must be assigned before GetUIObject runs, since the child searches start from it.
    /// </summary>
    public void OnCreate(GameObject obj, StrucCTblMap data, UIWorldMapCtrl pCtrl) {
        selfObj = obj;
        rectTrans = selfObj.GetComponent<RectTransform>();
        mapPointData = data;
        m_pCtrl = pCtrl;
        GetUIObject();
    }

    /// <summary>
    /// Subclasses extend this to find their buttons, calling the base first so the lock and unlock
    /// children are found.
    /// </summary>
    public virtual void GetUIObject() {
        goLock = UIExtention.FindChildGO(selfObj, "lock", true);
        goUnlock = UIExtention.FindChildGO(selfObj, "unlock", true);
    }
    //设置item是否可以点击,isAtCity代表是否在大城市界面
    public virtual void SetItemState(bool isAtCity) {}

    public virtual void AddBtnClickEvent() {}

    public virtual void RemoveClickEvent() {}

    /// <summary>
    /// A click with no callback set, or after it is reset to null, does nothing.
    /// </summary>
    public void OnClickEvent() {
        if(callBack != null) {
            callBack.Invoke(selfObj, mapPointData);
        }
    }

    public void OnShow() { }

    public void OnHide() { }

    public void OnDestory() { }

    public void SetCallBack(Action<GameObject, StrucCTblMap> func) {
        callBack = func;
    }
}
}
