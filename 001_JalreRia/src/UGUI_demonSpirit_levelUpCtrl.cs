/*
 * Sends the demon-spirit level-up request and handles its reply for the level-up view. An error
 * reply broadcasts the error code as a prompt. A success broadcasts the updated player profile,
 * writes the returned spirit into the bag model, and makes the view rebuild itself.
 */
using UnityEngine;
using JalreRia;
using DG.Tweening;
using ProtoBuf;
using GameData;
using Global;
using net;
using protocol;
using GameModel;
using System;

namespace JalreRia
{
    public class UGUI_demonSpirit_levelUpCtrl : UGUIController
    {
        GameModel.BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }
        public void RequestLevelUp(UInt64 guid)
        {
            var request = new C2SDemonLevelUpRequest();
            request.guid = guid;
            RpcNet.stubItemS.DemonLevelUp(RpcNet.Instance.SetCallBack(OnC2SDemonLevelUpResponse), request, null);
        }

        /// <summary>
        /// Error takes precedence and skips all updates. A null response is ignored.
        /// </summary>
        void OnC2SDemonLevelUpResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.Show_BasePrompt, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }

            if (responseStub == null)
            {
                return;
            }

            C2SDemonLevelUpResponse videolist = null;

            try
            {
                videolist = (C2SDemonLevelUpResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.UserUpdate, videolist.profile);

                if(videolist.demon != null)
                {
                    // The bag must be updated before refreshView, which reads spirit data back
                    // from the bag.
                    bagModelData.UpdateDemonSpiritInfo(videolist.demon);
                }
                (viewer as UGUI_demonSpirit_levelUp).refreshView();
            }
            catch (Exception ex)
            {
                // Exceptions from the cast, the updates or the refresh are logged, not rethrown.
                LSLog.LogException(ex);
            }
        }

        public override void Finalized()
        {
            base.Finalized();
        }


    }
}
