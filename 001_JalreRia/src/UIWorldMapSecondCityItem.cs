/*
 * Second-city map point. It shows at full scale at a city and at 0.8 otherwise. It swaps between
 * lock and unlock children by the city's unlock state, and routes both the locked and unlocked
 * icon buttons to the same click callback.
 */
using GameData;
using Global;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia {
public class UIWorldMapSecondCityItem : UIWorldMapPointItem {
    private Button btnClick;
    private Button lockBtnClick;

    public override void SetItemState(bool isAtCity) {
        //设置缩放
        RectTrans.localScale = isAtCity ? normalScale : smallScale;
        //设置图片
        bool isUnLock = GameUtility.IsUnlockMapCity(mapPointData.m_nID);
        goLock.SetActive(!isUnLock);
        goUnlock.SetActive(isUnLock);
    }

    public override void GetUIObject() {
        base.GetUIObject();
        btnClick = UIExtention.FindChild<Button>(selfObj, "unlock/icon");
        lockBtnClick = UIExtention.FindChild<Button>(selfObj, "lock/icon");
    }

    public override void AddBtnClickEvent() {
        // Locked icons also fire the callback, so the receiver must handle locked cities.
        lockBtnClick.onClick.AddListener(OnClickEvent);
        btnClick.onClick.AddListener(OnClickEvent);
    }

    public override void RemoveClickEvent() {
        // Removes every listener on both buttons, including any added elsewhere.
        lockBtnClick.onClick.RemoveAllListeners();
        btnClick.onClick.RemoveAllListeners();
    }

}
}
