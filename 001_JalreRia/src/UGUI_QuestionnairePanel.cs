/*
 * Questionnaire popup that shows the player's uin as the ID line and copies it to the clipboard
 * from both of its buttons. The OK button also opens the external form in the browser and records
 * a tracking step.
 */
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_QuestionnairePanel : UE_ugui_activity_questionnaire
    {
        public override bool Create()
        {
            return base.Create();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // The ID is read from the player model's uin attribute on each Show.
            this.txt_uid.text = string.Format("ID: {0}", ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.uin).ToString());
        }

        public override void initData(object arg = null)
        {

        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
            
        }

        public override void On_ClickBtn_copy(UnityEngine.GameObject btnGo)
        {
            GameUtil.CopyTextToClip(ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.uin).ToString());
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("Copy_success"));
        }

        public override void On_ClickBtn_ok(UnityEngine.GameObject btnGo)
        {
            // The uin is copied and the success tip shown before the form opens; the
            // Game_Questionnaire_Click step is recorded afterwards.
            GameUtil.CopyTextToClip(ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.uin).ToString());
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("Copy_success"));
            UnityEngine.Application.OpenURL("https://questionnaire.example/share/base/form/FORM_ID_PLACEHOLDER");
            BuryPointManager.Instance().Step("Game_Questionnaire_Click", null);
        }


        public override void On_ClickBtn_middle_close(UnityEngine.GameObject btnGo)
        {
            base.On_ClickBtn_middle_close(btnGo);
            // After the base close, the popup is hidden through its controller name.
            Global.Messenger.Broadcast(DgMsgID.HideUI, "UGUI_QuestionnaireCtrl");
        }
    }
}
