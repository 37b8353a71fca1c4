/*
 * Runs the network side of the guild skill screen: it asks the server for the player's guild
 * skills and sends an upgrade request for one skill. It relays each reply to the rest of the game
 * through Global.Messenger. A GUILDSKILL_ALL_INFO message starts the info request. A good info
 * reply broadcasts GUILD_MYSKILLS with the skill data and then asks the UI to open this screen. An
 * upgrade reply refreshes the open UGUI_guildSkillView in a fixed order: tip, data broadcast,
 * redraw, then effect and sound.
 */
namespace JalreRia
{
    public class UGUI_guildSkillCtrl : UGUIController
    {
        public static UGUI_guildSkillCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildSkillCtrl>();
            }
        }
        public override void InitCtrl()
        {
            // The listener is added here and removed in Finalized, so only a live controller
            // reacts to the message.
            Global.Messenger.AddListener(DgMsgID.GUILDSKILL_ALL_INFO, OnGuildSkillInfo);
            base.InitCtrl();
        }
        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener(DgMsgID.GUILDSKILL_ALL_INFO, OnGuildSkillInfo);
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }
        public override void Hide()
        {
            base.Hide();
        }
        void OnGuildSkillInfo()
        {
            ReqC2SGuildExerciseSkillInfoRequest();
        }

        public void ReqC2SGuildExerciseSkillInfoRequest()
        {
            // Paired with SubtractConnectCount at the top of the info response, before any early
            // return.
            AddConnectCount();
            protocol.C2SGuildExerciseSkillInfoRequest rpc = new protocol.C2SGuildExerciseSkillInfoRequest();
            RpcNet.stubGuild.ExerciseSkillInfo(RpcNet.Instance.SetCallBack(OnC2SGuildExerciseSkillInfoResponse, ServerType.Game), rpc);
        }

        void OnC2SGuildExerciseSkillInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                var error = (protocol.Error)errorStub;
                // A server error is shown as a tip carrying error.code, and the screen is not
                // opened.
                Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildExerciseSkillInfoResponse == null");
                return;
            }
            protocol.C2SGuildExerciseSkillInfoResponse rpc = null;
            try
            {
                rpc = (protocol.C2SGuildExerciseSkillInfoResponse)responseStub;
                Global.Messenger.Broadcast(DgMsgID.GUILD_MYSKILLS, rpc.info);
            }
            catch (System.Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }

            // Reached only when the cast and the GUILD_MYSKILLS broadcast did not throw, so the
            // screen opens only after its data has been sent.
            Global.Messenger.Broadcast(DgMsgID.UIVIEW_SHOW, "UGUI_guildSkillCtrl");
        }

        public void ReqC2SGuildUpgradeExerciseSkillRequest(int id)
        {
            protocol.C2SGuildUpgradeExerciseSkillRequest rpc = new protocol.C2SGuildUpgradeExerciseSkillRequest();
            rpc.id = id;
            RpcNet.stubGuild.UpgradeExerciseSkill(RpcNet.Instance.SetCallBack(OnC2SGuildUpgradeExerciseSkillResponse, ServerType.Game), rpc);

        }


        void OnC2SGuildUpgradeExerciseSkillResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildUpgradeExerciseSkillResponse == null");
                return;
            }
            protocol.C2SGuildUpgradeExerciseSkillResponse rpc = null;
            try
            {
                rpc = (protocol.C2SGuildUpgradeExerciseSkillResponse)responseStub;
                // If the view is not open, the reply is dropped, including the GUILD_MYSKILLS
                // broadcast below.
                if (viewer == null || viewer.IsShow == false)
                    return;
                (viewer as UGUI_guildSkillView).ShowLevelTips();
                Global.Messenger.Broadcast(DgMsgID.GUILD_MYSKILLS, rpc.info);
                (viewer as UGUI_guildSkillView).UpdateCurrent();
            }
            catch (System.Exception e)
            {

                LSLog.LogError(e.Message);
                return;
            }
            // PlayEffect comes after UpdateCurrent, because UpdateCurrent ends in HideEffect and
            // would otherwise turn the effect straight back off.
            if (viewer != null && viewer.IsShow == true)
            {
                (viewer as UGUI_guildSkillView).PlayEffect();
                WwiseManager.Instance.PlayAudio("Play_UI_XianMeng_LevelUp");
            }
        }
    }


}
