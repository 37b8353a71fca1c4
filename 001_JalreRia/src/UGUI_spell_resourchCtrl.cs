/*
 * Drives the spell study tab. It forwards the chosen material guids to its view and sends score
 * level-up and score star-up requests that consume them. Both replies broadcast the new profile
 * and the upgraded item, then show a reward dialog whose close callback clears the material
 * selection and refreshes the view. The EventID_SetConsumeGuids listener is registered in InitCtrl
 * and removed in Finalized.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Global;
using protocol;
using ProtoBuf;
using net.Controller;

namespace JalreRia
{
    public class UGUI_spell_resourchCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();

            // Between InitCtrl and Finalized, this event forwards each material selection to the
            // view.
            Messenger.AddListener<List<ulong>>(DgMsgID.EventID_SetConsumeGuids, SetConsumeGuids);            
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }


        public void SetConsumeGuids(List<ulong> list)
        {
            (viewer as UGUI_spell_resourch).SetConsumeGuids(list);
        }

        /// <summary>
        /// Every guid in list is sent as a consumed material together with the target spell guid.
        /// An empty list sends no materials.
        /// </summary>
        public void RequestLevelUp(ulong guid, List<ulong> list)
        {
            C2SFightSoulScoreLevelUpRequest request = new C2SFightSoulScoreLevelUpRequest();
            foreach (var item in list)
            {
                request.consume_guids.Add(item);
            }
            request.guid = guid;

            RpcNet.stubItemS.FightSoulScoreLevelUp(RpcNet.Instance.SetCallBack(OnResUpgradeFightSoul), request);
        }

        private void OnResUpgradeFightSoul(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;

                Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                return;
            }

            C2SFightSoulScoreLevelUpResponse response = null;
            try
            {
                response = (C2SFightSoulScoreLevelUpResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerAttributeChangeSet, response.profile);

                if (response != null && response.fight_soul != null)
                {
                    Messenger.Broadcast<List<Item>>(DgMsgID.GainItem, new List<Item>() { response.fight_soul });
                }

                // The view is reset only inside the dialog's callback. A reply without
                // prize_show_item still broadcasts the profile and item, but leaves the material
                // selection and the view as they were.
                if (response != null && response.prize_show_item != null)
                {
                    List<ConvertItem> items = null;
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        items = response.prize_show_item.show_convert_items;
                    }
                    // The dialog argument is a four-element array: prize items, converted items
                    // (null when the reply has none), the title key, and the callback. The
                    // callback clears the selected materials before calling ScoreLevelUp.
                    Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UE_Common_ItemDialogCtrl", new object[4] { response.prize_show_item.prize_show_item, items, "text_Rewards", new Action(() => { (viewer as UGUI_spell_resourch).SetConsumeGuids(new List<ulong>()); (viewer as UGUI_spell_resourch).ScoreLevelUp(); }) });
                }
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }



        /// <summary>
        /// Builds the same request shape as RequestLevelUp. OnStarUp handles the reply and ends in
        /// ScoreStarUp instead.
        /// </summary>
        public void RequestStarUp(ulong guid, List<ulong> list)
        {
            C2SFightSoulScoreStarUpRequest request = new C2SFightSoulScoreStarUpRequest();
            request.guid = guid;
            foreach (var item in list)
            {
                request.consume_guids.Add(item);
            }

            RpcNet.stubItemS.FightSoulScoreStarUp(RpcNet.Instance.SetCallBack(OnStarUp), request);
        }

        /// <summary>
        /// An error reply is shown by its code, and an empty reply is ignored. An exception while
        /// applying the reply is logged.
        /// </summary>
        private void OnStarUp(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;

                Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                return;
            }

            C2SFightSoulScoreStarUpResponse response = null;
            try
            {
                response = (C2SFightSoulScoreStarUpResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerAttributeChangeSet, response.profile);

                if (response != null && response.fight_soul != null)
                {
                    Messenger.Broadcast<List<Item>>(DgMsgID.GainItem, new List<Item>() { response.fight_soul });
                }

                if (response != null && response.prize_show_item != null)
                {
                    List<ConvertItem> items = null;
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        items = response.prize_show_item.show_convert_items;
                    }
                    Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UE_Common_ItemDialogCtrl", new object[4] { response.prize_show_item.prize_show_item, items, "text_Rewards", new Action(() => { (viewer as UGUI_spell_resourch).SetConsumeGuids(new List<ulong>()); (viewer as UGUI_spell_resourch).ScoreStarUp(); }) });
                }
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }

        /// <summary>
        /// Unlike in the main controller, the listener here is removed after base.Finalized runs.
        /// </summary>
        public override void Finalized()
        {
            base.Finalized();

            Messenger.RemoveListener<List<ulong>>(DgMsgID.EventID_SetConsumeGuids, SetConsumeGuids);
        }
    }
}
