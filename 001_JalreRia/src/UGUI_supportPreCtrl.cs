/*
 * Sends the chosen buddy ids to the server as an assistance update and handles the reply.
 * ReqC2SBuddyAssistanceUpdateRequest builds the request and registers
 * OnC2SBuddyAssistanceUpdateResponse as its callback. On success the handler rebroadcasts the
 * returned profile and stores the new assistance info in the hero model. It then compares total
 * stars and star attribute values between the previous and new assistance sets. It opens the star
 * screen with both sets only when something changed and nothing decreased, then hides this
 * controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Global;
using Spine.Unity;
using GameModel;
using GameData;
using UnityEngine.UI;


namespace JalreRia
{
    public class UGUI_supportPreCtrl : UGUIController
    {
        public static UGUI_supportPreCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer<UGUI_MainLayer>().GetUICtrl<UGUI_supportPreCtrl>();
            }
        }
        public override void InitCtrl()
        {
            base.InitCtrl();

        }
        public override void Finalized()
        {
            base.Finalized();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);

        }

        public override void Hide()
        {
            base.Hide();
        }
        private void OnC2SBuddyAssistanceUpdateResponse(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            protocol.C2SBuddyAssistanceUpdateResponse buddyAssistanceUpdateResponse;
            // A server error shows its code in the tip prompt, is logged, and leaves the model and
            // this UI untouched.
            if (errorStub != null)
            {
                var error = (protocol.Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code.ToString() + " ResAssistanceInfo " + error.info);
                return;

            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyAssistanceUpdateResponse responseStub == null");
                return;
            }
            buddyAssistanceUpdateResponse = null;
            try
            {
                buddyAssistanceUpdateResponse = (protocol.C2SBuddyAssistanceUpdateResponse)responseStub;
                Messenger.Broadcast(DgMsgID.C2SPlayerProfileResponse, buddyAssistanceUpdateResponse.profile);
                // Copies id and pos from the current assistance entries before
                // UpdateAssistanceInfo runs, so the star comparison below has the previous state.
                List<protocol.AssistanceInfo> oldAs = new List<protocol.AssistanceInfo>();
                var oldAssist = GameModel.ModelLayer.Instance.heroModel.GetAssist();
                for (int i = 0; i < oldAssist.Count; i++)
                {
                    protocol.AssistanceInfo t = new protocol.AssistanceInfo();
                    t.id = oldAssist[i].id;
                    t.pos = oldAssist[i].pos;
                    oldAs.Add(t);
                }
                GameModel.ModelLayer.Instance.heroModel.UpdateAssistanceInfo(buddyAssistanceUpdateResponse.info);
                var oldStars = ModelLayer.Instance.heroModel.GetTotalstars(oldAs);
                var newStars = ModelLayer.Instance.heroModel.GetTotalstars(buddyAssistanceUpdateResponse.info);
                var oldstardic = ModelLayer.Instance.heroModel.GetStarAttrDic(oldAs);
                var newstardic = ModelLayer.Instance.heroModel.GetStarAttrDic(buddyAssistanceUpdateResponse.info);
                bool up = false;
                // Identical totals and identical key/value pairs mean nothing changed, so up is
                // set to suppress the star screen.
                if (oldStars == newStars && oldstardic.Count == newstardic.Count)
                {
                    if (oldstardic.OrderBy(kvp => kvp.Key).SequenceEqual(newstardic.OrderBy(kvp => kvp.Key)))
                    {
                        up = true;
                    }
                }
                // Once up is true it stays true; any old key whose value dropped sets it true,
                // and a key missing from the new set sets it true.
                foreach (var kvp in oldstardic)
                {
                    if (newstardic.ContainsKey(kvp.Key))
                    {
                        // For example, old {atk:10} and new {atk:12} leave up false and the screen
                        // opens, while new {atk:8} sets up and it stays closed.
                        up = up || (kvp.Value > newstardic[kvp.Key] ? true : false);
                    }
                    else
                    {
                        up = true;
                    }
                }
                // A changed star total with equal attribute values still reaches here with up
                // false.
                if (up == false)
                {
                    // The two sets go as one object array, old list first and new info second.
                    Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_supportStarCtrl", new object[] { oldAs, buddyAssistanceUpdateResponse.info });
                }
                // Reached whether or not the star screen opened.
                Messenger.Broadcast<string>(DgMsgID.HIDE_UI, "UGUI_supportPreCtrl");
            }
            catch (Exception e)
            {
                // A failed cast or model call is only logged, and this controller then stays open.
                LSLog.LogError(e.Message);
            }

        }
        /// <summary>
        /// Each id is copied into the request in list order; an empty list sends a request with no
        /// buddies.
        /// </summary>
        public void ReqC2SBuddyAssistanceUpdateRequest(List<long> buddys)
        {
            protocol.C2SBuddyAssistanceUpdateRequest req = new protocol.C2SBuddyAssistanceUpdateRequest();
            for (int i = 0; i < buddys.Count; i++)
            {
                req.buddies.Add(buddys[i]);
            }
            ((protocol.C2SBuddyService)RpcNet.stubBuddyS).AssistanceUpdate(RpcNet.Instance.SetCallBack(OnC2SBuddyAssistanceUpdateResponse), req, null);
        }
    }
}
