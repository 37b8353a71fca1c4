/*
 * Form for founding a guild. Show clears both input fields and displays the creation cost from
 * misc data. The create button sends the two field texts to the create controller.
 */
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_guildCreateView : UE_ugui_guildCreate
    {
        bool isAuto = false;
        public override void On_tog_gouxuan(bool value)
        {
            // The toggle is inverted: checked gives isAuto false and unchecked gives true. Before
            // any toggle event, isAuto stays false.
            isAuto = !value;
        }
        public override void On_ClickBtn_BTN_chuangjian(GameObject btnGo)
        {
            // The third argument is always 0 from this form.
            UGUI_guildCreateCtrl.Instance.ReqC2SGuildCreateGuildRequest(input_InputField.text,isAuto, 0, input_InputField_1.text);
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.BackPrevUICtrl, "UGUI_guildCreateCtrl");
        }
        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();

        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            input_InputField.text = string.Empty;
            input_InputField_1.text = string.Empty;
            SetCreateConsume();
        }

        public override void Hide()
        {
            base.Hide();

        }

        void SetCreateConsume() {
            this.txt_chuangjianjiage_h34_t5.text = GameData.DataLayer.Instance.miscData._nCreateGuild_BuyCost.ToString();
        }
    }
}
