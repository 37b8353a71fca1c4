/*
 * Field map point whose look depends on unlock state and on whether the player is in a city.
 * Inside a city it is shrunk and always shown locked; outside, its lock state follows
 * GameUtility.IsUnlockMapCity. Only the unlocked label button is wired to clicks.
 */
using GameData;
using Tableload;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIWorldMapFieldItem : UIWorldMapPointItem {
        private Button btnClick;

        public override void SetItemState(bool isAtCity)
        {
            RectTrans.localScale = isAtCity ? smallScale : normalScale;
            bool mapCityUnLock = GameUtility.IsUnlockMapCity(mapPointData.m_nID);
            goLock.SetActive(!mapCityUnLock || isAtCity);
            goUnlock.SetActive(mapCityUnLock && !isAtCity);
        }

        public override void GetUIObject()
        {
            base.GetUIObject();
            btnClick = this.selfObj.FindChild<Button>("unlock/label");
        }

        public override void AddBtnClickEvent()
        {
            btnClick.onClick.AddListener(OnClickEvent);
        }

        public override void RemoveClickEvent()
        {
            btnClick.onClick.RemoveAllListeners();
        }
    }
}
