/*
 * Drives a running-hero screen: it asks the master server, through the challenge RPC stub, to
 * fetch all info or to set the buddy list. Each reply is rebroadcast as a message, and the panel
 * is then told to refresh. An error reply shows a tips window with the error code, and a null
 * response is only logged. The info request raises a connect count, which its callback lowers
 * before any check. From InitCtrl until Finalized, a level-update message is forwarded to the
 * panel, and StartRunningHeroFight sets up and announces a PVM fight.
 */
using System.Collections.Generic;
using GameData;
using Global;
using LitJson;
using ProtoBuf;
using protocol;
namespace JalreRia{public class UGUI_runningHero_MainCtrl:UGUIController{public override void InitCtrl(){base.InitCtrl();Global.Messenger.AddListener(DgMsgID.UpdateRunningHeroLevel,RefreshRunningHeroLevel);}public override void Show(object arg=null){base.Show(arg);}public void ResetHeroList(List<int> temIds){var msg=new C2SRunningHeroSetBuddyRequest();foreach(var i in temIds){msg.buddy_list.Add(i);}RpcNet.stubChallenge.RunningHeroSetBuddy(RpcNet.Instance.SetCallBack(OnC2SResetHeroListResponse,ServerType.MASTER),msg);}void OnC2SResetHeroListResponse(ProtoBuf.IExtensible requestStub,ProtoBuf.IExtensible responseStub,ProtoBuf.IExtensible errorStub){if(errorStub!=null){var error=(Error)errorStub;Global.Messenger.Broadcast<string,object>(DgMsgID.ShowWndWithArg,"UGUI_Prompt_TipsCtrl",error.code);return;}if(responseStub==null){LSLog.LogError("C2SRunningHeroSetBuddyResponse responseStub==null");return;}var response=(C2SRunningHeroSetBuddyResponse)responseStub;Global.Messenger.Broadcast(DgMsgID.RefreshrunningHeroBuddyInfo,response.buddy_list);(viewer as UGUI_runningHero_MainPanel).SetSelectedBuddyList();}public void GetRunningHeroData(){AddConnectCount();var msg=new C2SRunningHeroAllInfoRequest();RpcNet.stubChallenge.RunningHeroInfo(RpcNet.Instance.SetCallBack(OnC2SRunningHeroResponse,ServerType.MASTER),msg);}void OnC2SRunningHeroResponse(ProtoBuf.IExtensible requestStub,ProtoBuf.IExtensible responseStub,ProtoBuf.IExtensible errorStub){SubtractConnectCount();if(errorStub!=null){var error=(Error)errorStub;Global.Messenger.Broadcast<string,object>(DgMsgID.ShowWndWithArg,"UGUI_Prompt_TipsCtrl",error.code);return;}if(responseStub==null){LSLog.LogError("C2SRunningHeroInfoResponse responseStub==null");return;}var response=(C2SRunningHeroAllInfoResponse)responseStub;Global.Messenger.Broadcast(DgMsgID.RefreshrunningHeroInfo,response.info);(viewer as UGUI_runningHero_MainPanel).RefreshRunningHeroView();}void RefreshRunningHeroLevel(){(viewer as UGUI_runningHero_MainPanel).RefreshRunningHeroLevel();}public override void Update(){base.Update();}public override void Finalized(){base.Finalized();Global.Messenger.RemoveListener(DgMsgID.UpdateRunningHeroLevel,RefreshRunningHeroLevel);}public void StartRunningHeroFight(int copyId, int level) {
            // The copy unit carries the fight's settings to whoever handles the begin message.
            GameData.sCopyUnit copyUnit = new GameData.sCopyUnit();
            copyUnit.nCopyID = copyId;
            // The level argument is stored as trialId, not as a separate level field.
            copyUnit.trialId = level;
            copyUnit.type = GameData.GameStateType.PVM;
            copyUnit.ChallengeCopyType = 5;
            // The model's flags are set before the broadcast below, so handlers of that message
            // already see them.
            GameModel.ModelLayer.Instance.pvmModel.m_eCopyFlag = GameData.eCopyEnterFlag.E_DISHI_CHALLENGE;
            // The challenge type comes from the copy unit, so the model and the unit hold the same
            // value.
            GameModel.ModelLayer.Instance.pvmModel.m_nChallengeType = copyUnit.ChallengeCopyType;
            Global.Messenger.Broadcast<GameData.sCopyUnit>(DgMsgID.RunningConditionPVMBegin, copyUnit);
        }}}
