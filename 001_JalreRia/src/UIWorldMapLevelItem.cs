/*
 * Level map point that looks unlocked only when its chapter is unlocked, the city before it has
 * been reached, and the player is not in a city. Inside a city it is shrunk and shown locked.
 * Setting its state walks the previous-map chain through the controller.
 */
using GameData;
using Tableload;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIWorldMapLevelItem : UIWorldMapPointItem
    {
        private Button btnClick;
        private Button lockBtnClick;

        public override void SetItemState(bool isAtCity)
        {
            RectTrans.localScale = isAtCity ? smallScale : normalScale;
            bool chapterUnLock = m_pCtrl.IsUnlockChapter(mapPointData.m_nGroupID);
            bool cityUnLock = m_pCtrl.IsArrivedLevelCity(mapPointData.m_nID);
            goLock.SetActive((!chapterUnLock || !cityUnLock) || isAtCity);
            goUnlock.SetActive(chapterUnLock && cityUnLock && !isAtCity);
        }

        public override void GetUIObject()
        {
            base.GetUIObject();
            btnClick = this.selfObj.FindChild<Button>("unlock/icon");
            lockBtnClick = this.selfObj.FindChild<Button>("lock/icon");
        }

        public override void AddBtnClickEvent()
        {
            // The locked and unlocked icons both call OnClickEvent, so clicks on a locked level
            // still reach the controller, which then shows the chapter prompt or ignores the
            // click.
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
