/*
 * Requests hero icon information from the profile service and opens the item detail UI with the
 * result. RequestPlayerIconData sends the request with a callback. The callback opens a tips
 * prompt on error; otherwise it checks the local hero state list for whether the requested hero is
 * dead and broadcasts an open-UI message with the hero detail arguments. The player model is
 * fetched lazily and cached.
 */
using Global;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using GameData;
using GameModel;
using protocol;
using net;
using ProtoBuf;

namespace JalreRia
{
	public class UGUI_Common_ItemDetailCtrl : UGUIController
	{
         //args是C# object类型的参数，可以传入任意类型，进入函数后可以强转为自己想要的类型使用。
        private PlayerModel m_playerData;
		public override void InitCtrl ()
        {
            base.InitCtrl ();
        }

        public override void Show (object arg = null)
        {
            base.Show (arg);
        }
        public void RequestPlayerIconData(int type, ulong tagetId, long uid = 0)
        {
            C2SGetMasterIconInfoRequest request = new C2SGetMasterIconInfoRequest();
            // A uid of 0 stands for the current player, so that player's own user id is sent.
            if (uid == 0)
            {
                uid = playerData.GetPlayerAttrInt64(PlayerAttrID.PA_UserID);
            }
            request.target_user_id = uid;
            request.type = type;
            request.target_id = tagetId;
            RpcNet.stubProfileService.GetMasterIconInfo(RpcNet.Instance.SetCallBack(OnC2SGetMasterIconResponse), request);
        }

        private void OnC2SGetMasterIconResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                // On error the tips prompt opens with the server's error code, and no detail UI is
                // opened.
                Messenger.Broadcast<string,object>(DgMsgID.MSGID_OPEN_UI, "UGUI_Prompt_TipsCtrl" ,error.code);
                return;
            }
            if (responseStub == null)
                return;

            protocol.C2SGetMasterIconInfoResponse response=null;
            try
            {
                response = (C2SGetMasterIconInfoResponse)responseStub;
                var request = (C2SGetMasterIconInfoRequest)requestStub;
                if (response.info != null)
                {
                    bool removaleState = true;
                    // Scans for the first hero whose templateId matches target_id. removaleState
                    // stays true if nothing matches or the match is not DIE, and becomes false
                    // only for a matching dead hero.
                    HeroPosState[] allHersoInfos = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.NONE,true,true).ToArray();
                    for (int i=0;i< allHersoInfos.Length;i++)
                    {
                        if(allHersoInfos[i].templateId==(int)request.target_id)
                        {
                            if(allHersoInfos[i].state == EHeroPosState.DIE)
                            {
                                removaleState = false;
                            }
                            break;
                        }
                    }
                    // The argument array holds, in order, ItemDetailType_hero, removaleState,
                    // target_id cast to int, and buddy_info.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.MSGID_OPEN_UI, typeof(UGUI_Common_ItemDetailCtrl).Name, new object[] { ItemDetailType.ItemDetailType_hero, removaleState, (int)request.target_id , response.info.buddy_info });
                }
            }
            catch (Exception ex)
            {
                // A failed cast of the stubs, or any exception while building the state list, is
                // logged here instead of propagating.
                LSLog.LogException(ex);
            }

        }

		public override void Update ()
        {
            base.Update ();
        }
		public override void Finalized ()
        {
            base.Finalized ();
        }
        private PlayerModel playerData
        {
            get
            {
                // Once cached, the model is returned without consulting ModelLayer again. While it
                // is still null, each read fetches it again.
                if (null != m_playerData)
                {
                    return m_playerData;
                }
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }
	}
}
