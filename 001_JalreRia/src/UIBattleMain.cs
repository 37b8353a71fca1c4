/*
 * The main battle view owns the combo display. It creates the display on OnCreate and starts it
 * hidden, forwards each frame's update, hides flying balls when the view hides, and tears it down
 * on destroy. It also controls the newbie skip button and confirms a skip through a dialog before
 * sending the skip-copy game message.
 */
using UnityEngine;
using GameData;
using BattleLogic;


namespace JalreRia
{
    class UIBattleMain : UE_ugui_battle_main
    {
        private UIBattleCombo m_BattleCombo;

        protected override bool OnCreate()
        {
            m_BattleCombo = new UIBattleCombo(this);
            // Without the combo container, Create is skipped and the combo object keeps no UI
            // references.
            if (cont_ugui_battle_combo != null)
            {
                m_BattleCombo.Create(cont_ugui_battle_combo.gameObject);
            }
            // The combo panel stays hidden until the first hit event shows it.
            m_BattleCombo.Hide();
            cont_GetItemTip.Visible(false);
            return base.OnCreate();
        }

        protected override void OnUpdate()
        {
            m_BattleCombo.OnUpdate();
            UpdateSkipState();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            SetNewbieSkipBtnShow();
            ShowGetItemTip();
        }
        public override void Hide()
        {
            base.Hide();
            m_BattleCombo.ReleaseFlyBall();
        }
        public override void OnDestroy()
        {
            m_BattleCombo.Destroy();
            base.OnDestroy();
        }

        void UpdateSkipState()
        {
            LSGame gameUI = WorldManager.Instance().CurLSGame;
            if (gameUI == null)
            {
                return;
            }

            // The per-frame check adds two conditions to the one in Show: no active scenario, and
            // the player has not left the scene.
            bool bShow2 = WorldManager.Instance().IsInNewbie() && GameData.MiscData.GetMiscIntValue(GameData.eMiscParamID.NewbieModeModelShowSkipBtnMiscID) > 0 && !gameUI.scenarioManager.IsScenarioActive() && !gameUI.Main_EntityWorld.EntitySelf.Attribute.bLeaveScene;
            btn_newbieskip.Visible(bShow2, true);
        }

        void SetNewbieSkipBtnShow()
        {
            bool bShow = WorldManager.Instance().IsInNewbie() && GameData.MiscData.GetMiscIntValue(GameData.eMiscParamID.NewbieModeModelShowSkipBtnMiscID) > 0;
            btn_newbieskip.Visible(bShow, true);
        }

        void ShowGetItemTip()
        {

        }

        public void ShowItemCount(int templateId)
        {
            // Shows the current copy's experience drop value, formatted like "x5".
            int exp = WorldManager.Instance().CurLSGame.CurCopy.GetExpLevelDropPrice();
            txt_textcount.text = string.Format("x{0}",exp);
        }

        public override void On_btn_newbieskip(GameObject obj)
        {
            if (!WorldManager.Instance().IsInNewbie())
            {
                return;
            }

            LSGame gameUI = WorldManager.Instance().CurLSGame;
            if (gameUI == null)
            {
                return;
            }

            if (gameUI.scenarioManager.IsScenarioActive())
            {
                return;
            }

            if (gameUI.Main_EntityWorld.EntitySelf.Attribute.bLeaveScene)
            {
                return;
            }

            // Opens an OK/Cancel dialog; only OK runs EnsureSkipNewbie, and Cancel has no
            // callback.
            Global.Messenger.Broadcast(DgMsgID.OpenDialogBox, "UE_Common_tipsDialogCtrl", new object[] { GameModel.TipsDialogType.OKWithCancel, new GameModel.TipsDialogUIData(DataExtension.GetLanguageStr("key_Newbie_SkipCopy"), EnsureSkipNewbie, null) });
        }

        void EnsureSkipNewbie()
        {
            WorldManager.Instance().CurLSGame.ProcessGameMsg(null as LSEntityWorld, (int)LSDefine.GameMsgType.E_GAME_SKIP_COPY, null as LSEntity, null as LSEntity);
        }
    }
}
