/*
 * Handles the network side of the guild tech panel. A MSG_SHOW_GUILD_TECH message starts a
 * build-info request, and its response broadcasts the tech and skill lists before asking for this
 * controller's panel to be shown. The two upgrade requests come from the view's upgrade button.
 * Their responses update the guild model and, while the panel is open, redraw the matching tab and
 * play its effect. Each request raises the connect count, and each callback lowers it as its first
 * step, before any early return, so every request is matched by one decrement.
 */
using Global;
using GameData;
using protocol;
using net;
using Tableload;
using System;
using GameModel;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_guildTechCtrl : UGUIController
    {
        public static UGUI_guildTechCtrl Instance
        {
            get
            {
                // Looked up through UIManager on every access instead of being cached, so it
                // returns whatever controller the current layer holds.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildTechCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();

            // The subscription lasts from here until Finalized removes the same handler.
            Messenger.AddListener(DgMsgID.MSG_SHOW_GUILD_TECH, OnGuildTechInfo);
        }

        public override void Finalized()
        {
            base.Finalized();

            Messenger.RemoveListener(DgMsgID.MSG_SHOW_GUILD_TECH, OnGuildTechInfo);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void OnGuildTechInfo()
        {
            ReqC2SGuildBuildInfoRequest();
        }

        #region Exchange
        //////////////////////////////////////////////////////
        //C2SGuildBuildInfo
        //////////////////////////////////////////////////////
        public void ReqC2SGuildBuildInfoRequest()
        {
            AddConnectCount();

            var guildStub = RpcNet.stubGuild;

            C2SGuildBuildInfoRequest param = new C2SGuildBuildInfoRequest();
            guildStub.BuildInfo(RpcNet.Instance.SetCallBack(OnC2SGuildBuildInfoResponse), param);
        }

        private void OnC2SGuildBuildInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Runs before any check, so error, null and success paths all balance the
            // AddConnectCount made in the request.
            SubtractConnectCount();
            if (errorStub != null)
            {
                // The raw server error code is what goes to the tip panel.
                Error error = (Error)errorStub;
                //错误提示
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildBuildInfoResponse == null");
                return;
            }
            C2SGuildBuildInfoResponse info = null;
            try
            {
                info = (C2SGuildBuildInfoResponse)responseStub;
                // Both lists go out before the MSG_SHOW below, so listeners already have fresh
                // data when the panel opens.
                Messenger.Broadcast(DgMsgID.MSG_GUILD_TECH_DATA, info.tech_info);
                Messenger.Broadcast(DgMsgID.MSG_GUILD_SKILL_DATA, info.skill_info);
            }
            catch (Exception e)
            {
                // Any exception inside the try, such as a failed cast, is logged here and the
                // panel is not opened.
                LSLog.LogError(e.Message);
                return;
            }
            Messenger.Broadcast(DgMsgID.MSG_SHOW, "UGUI_guildTechCtrl");
        }

        //////////////////////////////////////////////////////
        //C2SGuildUpgradeTech
        //////////////////////////////////////////////////////
        public void ReqC2SGuildUpgradeTechRequest(int type)
        {
            AddConnectCount();

            var guildStub = RpcNet.stubGuild;

            C2SGuildUpgradeTechRequest param = new C2SGuildUpgradeTechRequest();
            // type is the EnGuildTechType value, cast to int by the view.
            param.type = type;
            guildStub.UpgradeTech(RpcNet.Instance.SetCallBack(OnC2SGuildUpgradeTechResponse), param);
        }

        private void OnC2SGuildUpgradeTechResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                //错误提示
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildBuildInfoResponse == null");
                return;
            }
            C2SGuildUpgradeTechResponse info = null;
            try
            {
                info = (C2SGuildUpgradeTechResponse)responseStub;
                // The guild model is updated first, and then listeners receive the guild and tech
                // objects taken straight from the response.
                ModelLayer.Instance.guildMyModel.UpdateGuildSimpleData(info.guild);
                Messenger.Broadcast(DgMsgID.MSG_GUILD_TECH_LEVEL_UP_SUCCESS, info.guild, info.tech);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // ShowTech ends by hiding all effects, so it must run before PlayEffect; in the other
            // order the effect just started would be hidden again.
            if (viewer != null && viewer.IsShow)
            {
                ((UGUI_guildTechView)viewer).ShowTech(EnGuildTechType.TECH_TYPE_DONATE);
                ((UGUI_guildTechView)viewer).PlayEffect(EnGuildTechType.TECH_TYPE_DONATE);
            }
        }

        //////////////////////////////////////////////////////
        //C2SGuildUpgradeSkill
        //////////////////////////////////////////////////////
        public void ReqC2SGuildUpgradeSkillRequest(int id)
        {
            AddConnectCount();

            var guildStub = RpcNet.stubGuild;

            C2SGuildUpgradeSkillRequest param = new C2SGuildUpgradeSkillRequest();
            // id is the nId of the skill node currently selected in the view.
            param.id = id;
            guildStub.UpgradeSkill(RpcNet.Instance.SetCallBack(OnC2SGuildUpgradeSkillResponse), param);
        }

        private void OnC2SGuildUpgradeSkillResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                //错误提示
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildUpgradeSkillResponse == null");
                return;
            }
            C2SGuildUpgradeSkillResponse info = null;
            try
            {
                info = (C2SGuildUpgradeSkillResponse)responseStub;
                ModelLayer.Instance.guildMyModel.UpdateGuildSimpleData(info.guild);
                // Uses the same message as the build-info response, so one listener path handles
                // skill data from both responses.
                Messenger.Broadcast(DgMsgID.MSG_GUILD_SKILL_DATA, info.skill);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // Unlike the tech upgrade, this path shows a level-up tip, and only while the panel is
            // open. ShowTech again runs before PlayEffect so the skill cell effect is not cleared.
            if (viewer != null && viewer.IsShow)
            {
                string text = DataLayer.Instance.languageData.GetLanguageText("key_techSkill_levelup");
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_COMMON_TIP, "UGUI_Prompt_TipsCtrl", text);
                ((UGUI_guildTechView)viewer).ShowTech(EnGuildTechType.TECH_TYPE_SKILL);
                ((UGUI_guildTechView)viewer).PlayEffect(EnGuildTechType.TECH_TYPE_SKILL);
            }
        }
        #endregion
    }
}
