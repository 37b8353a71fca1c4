/*
 * City map point whose scale is the reverse of the field and level points: full size while the
 * player is in a city, reduced elsewhere. Its lock state depends only on
 * GameUtility.IsUnlockMapCity, not on where the player is.
 */
using GameData;
using GameModel;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIWorldMapMajorCityItem : UIWorldMapPointItem
    {
        private Button btnClick;
        private Button lockBtnClick;

        public override void SetItemState(bool isAtCity)
        {
            RectTrans.localScale = isAtCity ? normalScale : smallScale;
            bool mapCityUnLock = GameUtility.IsUnlockMapCity(mapPointData.m_nID);
            goLock.SetActive(!mapCityUnLock);
            goUnlock.SetActive(mapCityUnLock);
        }

        public override void GetUIObject()
        {
            base.GetUIObject();
            btnClick = this.selfObj.FindChild<Button>("unlock/icon");
            lockBtnClick = this.selfObj.FindChild<Button>("lock/icon");
        }

        public override void AddBtnClickEvent()
        {
            // Locked clicks are wired too, so OnClickMapCity can show its not-unlocked prompt.
            lockBtnClick.onClick.AddListener(OnClickEvent);
            btnClick.onClick.AddListener(OnClickEvent);
        }

        public override void RemoveClickEvent()
        {
            lockBtnClick.onClick.RemoveAllListeners();
            btnClick.onClick.RemoveAllListeners();
        }

        
    }
}
