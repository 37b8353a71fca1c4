/*
 * Shows a level-up panel. Show takes an object[] of four ints (previous level, new level, old
 * fight power, new fight power), replays the center scale tween, writes both levels through the
 * "LV" prompt format and writes both powers as plain numbers.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UE_LevelUpPanel : UE_LevelUp
    {
        private int nLastPlayerLevel;
        private int nCurPlayerLevel;
        private int nOldFightPower;
        private int nNewFightPower;
        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The array must hold four boxed ints in this order, and a different length or element
            // type throws. For {5, 6, 1200, 1350} the labels get the LV prompt formatted with 5
            // and 6, then 1200 and 1350.
            object[] args = (object[])arg;
            nLastPlayerLevel = (int)args[0];
            nCurPlayerLevel = (int)args[1];
            nOldFightPower = (int)args[2];
            nNewFightPower = (int)args[3];

            cont_center.GetComponent<UEGUI.UETweenScale>().ResetPlay();
            SetLanguageSprite(img_txt_level, "nobattle", "txt_levelUp");
            string temp = GameData.PromptData.GetPrompt("LV");
            txt_old.text = string.Format(temp,nLastPlayerLevel);
            txt_new.text = string.Format(temp,nCurPlayerLevel);
            txt_old_1.text = nOldFightPower.ToString();
            txt_new_1.text = nNewFightPower.ToString();


        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();

        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_closeBtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(Global.DgMsgID.UIMSG_UIDESTROY, "UE_LevelUpCtrl");
        }

        
    }
}
