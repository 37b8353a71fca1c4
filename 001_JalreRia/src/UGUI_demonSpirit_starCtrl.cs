/*
 * Controller for the star-up screen: it forwards MSG_demonSpiritConsumeChange lists of spirit
 * guids chosen for consumption to the view, and sends star-up requests for a spirit with those
 * guids. A successful reply broadcasts the new player profile, writes the upgraded spirit into the
 * bag model, clears the consumption list and redraws the view. The listener is added in InitCtrl
 * and removed in Finalized.
 */
using System;
using UnityEngine;
using UEGUI;
using GameData;
using System.Collections.Generic;
using Global;
using SDK;
using Tableload;
using GameModel;
using protocol;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_demonSpirit_starCtrl : UGUIController
    {
        #region Property
        BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData;}
        }
        #endregion

        #region Method
        public override void InitCtrl()
        {
            base.InitCtrl();

            Messenger.AddListener<List<ulong>>(DgMsgID.MSG_demonSpiritConsumeChange, SetConsumeGuids);
        }

        /// <summary>
        /// Passes the chosen guids straight to the view, which must be a UGUI_demonSpirit_star.
        /// </summary>
        public void SetConsumeGuids(List<ulong> list)
        {
            (this.viewer as UGUI_demonSpirit_star).SetConsumeGuids(list);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        #region StaticMethod
        /// <summary>
        /// Each guid in the list is copied into consume_guids in order; duplicates are sent as they
        /// are.
        /// </summary>
        public void RequestStarUp(UInt64 guid, List<UInt64> list)
        {
            C2SDemonStarUpRequest requestStub = new C2SDemonStarUpRequest();
            requestStub.guid = guid;
            foreach (UInt64 item in list)
            {
                requestStub.consume_guids.Add(item);
            }
            C2SItemService.Stub stubItemService = RpcNet.stubItemS;

            stubItemService.DemonStarUp(RpcNet.Instance.SetCallBack(OnC2SDemonStarUpResponse), requestStub);
        }

        /// <summary>
        /// An error shows a tip with the error code and changes nothing; exceptions while handling
        /// the reply are logged.
        /// </summary>
        void OnC2SDemonStarUpResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.MSG_OpenDialog, UGUI_Prompt_TipsCtrl.StrName, error.code);
                return;
            }
            if (responseStub == null) return;

            C2SDemonStarUpResponse response = null;

            try
            {
                response = (C2SDemonStarUpResponse)responseStub;

                // The profile is broadcast before the bag update, so listeners of this message may
                // still see the old spirit data in the bag.
                Messenger.Broadcast<PlayerProfile>(DgMsgID.MSG_profileRefreshed, response.profile);


                if (response.demon != null)
                {
                    bagModelData.UpdateDemonSpiritInfo(response.demon);
                }

                (this.viewer as UGUI_demonSpirit_star).SetConsumeGuids(new List<ulong>());
                (this.viewer as UGUI_demonSpirit_star).refreshView();
            }
            catch (Exception exc)
            {
                LSLog.LogException(exc);
            }
        }
        #endregion


        public override void Finalized()
        {
            base.Finalized();

            Messenger.RemoveListener<List<ulong>>(DgMsgID.MSG_demonSpiritConsumeChange, SetConsumeGuids);
        }
        #endregion
    }
}
