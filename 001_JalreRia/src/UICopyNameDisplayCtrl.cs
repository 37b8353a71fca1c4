/*
 * Shows the stage name for certain stage types once no scenario is playing. Entering a stage whose
 * battle seed type is 1, 18 or 19 stores its id and opens a 2-second window; Update hides the
 * panel while a scenario runs, and otherwise keeps broadcasting ShowLevelName whenever the panel
 * is hidden, until the window counts below zero.
 */
namespace JalreRia
{
    public class UICopyNameDisplayCtrl : UGUIController
    {
        /// <summary>
        /// Starts at 0, so before any stage entry the window lasts one frame and broadcasts nothing
        /// because stageId is still null.
        /// </summary>
        public float panelShowTimer = 0f;
        object stageId;

        public override void InitCtrl()
        {
            Global.Messenger.AddListener<object, object, DgMsgID>(DgMsgID.ENTER_STAGE, OnMessengerEnterNewStage);
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener<object, object, DgMsgID>(DgMsgID.ENTER_STAGE, OnMessengerEnterNewStage);
        }

        public override void Update()
        {
            base.Update();
            if (WorldManager.Instance().CurLSGame == null)
                return;
            if (WorldManager.Instance().CurLSGame.scenarioManager != null)
            {
                if (WorldManager.Instance().CurLSGame.scenarioManager.IsScenarioActive())
                {
                    UICopyNameDisplayPanel panel = viewer as UICopyNameDisplayPanel;
                    if (panel != null && panel.IsShow)
                        panel.Hide();
                }

                if (!WorldManager.Instance().CurLSGame.scenarioManager.IsScenarioActive()  && panelShowTimer >= 0)
                {
                    if (viewer != null && !viewer.IsShow && stageId != null)
                    {
                        Global.Messenger.Broadcast(DgMsgID.ShowLevelName, "UICopyNameDisplayCtrl", stageId);
                    }
                    // The countdown runs only while no scenario is active, so a scenario playing
                    // at stage entry holds the window until it ends.
                    panelShowTimer -= UnityEngine.Time.deltaTime;
                }
            }
        }

        void OnMessengerEnterNewStage(object stageId, object Id, DgMsgID id)
        {
            if (WorldManager.Instance().CurLSGame == null)
                return;
            if (WorldManager.Instance().CurLSGame.BattleSeedData.type == 1 ||
                WorldManager.Instance().CurLSGame.BattleSeedData.type == 18 ||
                WorldManager.Instance().CurLSGame.BattleSeedData.type == 19)
            {
                this.stageId=stageId;
                panelShowTimer = 2f;
            }
        }
    }
}
