/*
 * Runs the rename dialog. `Create` makes the safety area visible and then binds the cancel,
 * confirm and random buttons and the name input under `safetyarea/center`. `Show` prefills the
 * input with the player's current nick name. Confirm and random hand off to
 * `UIPlotRenameCtrl.Instance`, which can write a generated name back through `SetRandomName`;
 * cancel broadcasts `HIDE_UI` for the controller.
 */
using UnityEngine;
using UEGUI;
using Global;
using GameData;
using UnityEngine.UI;
using TMPro;
using GameModel;

namespace JalreRia
{
    public class UIPlotRenamePanel : UGUIBase
    {
        UEButton btn_cancel;
        UEButton btn_confirm;
        UEButton btn_random;
        UETMPInputField input_name;
        UEImage nameTitle;
        public override bool Create()
        {
            m_uiTrans.FindChildGO("safetyarea").Visible(true);
            nameTitle = m_uiTrans.FindChild<UEImage>("safetyarea/center/nameTitle");
            btn_cancel = m_uiTrans.FindChild<UEButton>("safetyarea/center/quxiao");
            btn_cancel.AddClickAction(OnClickClose);
            btn_confirm = m_uiTrans.FindChild<UEButton>("safetyarea/center/Chuangjian");
            btn_confirm.AddClickAction(OnClickConfirm);
            btn_random = m_uiTrans.FindChild<UEButton>("safetyarea/center/suiji");
            btn_random.AddClickAction(OnClickRandom);
            input_name = m_uiTrans.FindChild<UETMPInputField>("safetyarea/center/name");
            // Child widgets are bound before the base `Create` runs.
            return base.Create();
        }

        public override void Update()
        {
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            SetLanguageSprite(nameTitle, "nobattle", "text_getName");
            // Each `Show` resets the input to the stored nick name and discards earlier typing.
            input_name.text = ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.nick_name);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public void SetRandomName(string name)
        {
            // Overwrites whatever the player has typed.
            input_name.text = name; 
        }

        #region 按鈕

        // 确定
        void OnClickConfirm(GameObject obj)
        {
            if (input_name != null)
            {
                // Sends the text exactly as entered, including an empty string; no length or
                // content check is done here.
                UIPlotRenameCtrl.Instance.OnC2SPlayerChangeNameRequest(input_name.text);
            }
        }

        // 随机
        void OnClickRandom(GameObject obj)
        {
            UIPlotRenameCtrl.Instance.SendRandName();
        }

        // 关闭
        void OnClickClose(GameObject obj)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UIPlotRenameCtrl");
        }
        #endregion
    }
}
