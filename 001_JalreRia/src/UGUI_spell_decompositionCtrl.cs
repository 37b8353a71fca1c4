/*
 * Sends a fight soul decomposition request for a set of item guids and handles the server reply.
 * ReqDecomposeFightSoul sends the request only when it has guids, with OnResDecomposeFightSoul as
 * its callback. That callback either shows the error code as a tip, or broadcasts the new profile,
 * shows any rewards, announces success and refreshes the view.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Global;
using protocol;

namespace JalreRia
{
    public class UGUI_spell_decompositionCtrl : UGUIController
    {
        override public void InitCtrl()
        {
            base.InitCtrl();
        }

        override public void Show(object arg = null)
        {
            base.Show(arg);
        }

        override public void Update()
        {
            base.Update();
        }

        /// <summary>
        /// guids must not be null, because the foreach would throw. For example, {5, 9} sends [5,
        /// 9], and duplicates are kept.
        /// </summary>
        public void ReqDecomposeFightSoul(List<ulong> guids)
        {
            var req = new C2SItemDecomposeFightSoulRequest();
            req.guid_list.Clear();
            foreach (var guid in guids)
            {
                req.guid_list.Add(guid);
            }
            // An empty input sends nothing, so no callback runs and the view is not refreshed.
            if (req.guid_list.Count > 0)
            {
                RpcNet.stubItemS.DecomposeFightSoul(RpcNet.Instance.SetCallBack(OnResDecomposeFightSoul, default(ServerType)), req, null);
            }
        }

        /// <summary>
        /// An error stub takes priority, so the response is read only when there is no error.
        /// </summary>
        private void OnResDecomposeFightSoul(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            C2SItemDecomposeFightSoulResponse response = null;
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.EVENT_CHANGE_STATE, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else
            {
                // With neither an error nor a response, the method shows nothing and refreshes
                // nothing.
                if (responseStub == null)
                {
                    return;
                }

                // The cast and every later step share this try, so a throw at any point skips the
                // remaining steps, including the refresh.
                try
                {
                    response = (C2SItemDecomposeFightSoulResponse)responseStub;
                    Messenger.Broadcast<PlayerProfile>(DgMsgID.UPDATE_PLAYER_PROFILE, response.profile);
                    // Rewards are shown only for a non-empty prize list, but success is announced
                    // either way.
                    if (response.prize_show_item != null && response.prize_show_item.Count > 0)
                    {
                        List<ConvertItem> convertItems = null;
                        if (response.prize_convert_item != null)
                        {
                            convertItems = response.prize_convert_item;
                        }
                        // The dialog receives three arguments: the shown prizes, the converted
                        // items (possibly null) and the text_Rewards key.
                        Messenger.Broadcast<string, object>(DgMsgID.EVENT_CHANGE_STATE, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, convertItems, "text_Rewards" });
                    }
                    Messenger.Broadcast(DgMsgID.SPELL_DECOMPOSE_SUCCESS);
                    ((this.viewer as UGUI_spell_decomposition)).refreshView();
                }
                catch (Exception e)
                {
                    // The exception is logged, not rethrown, and the user sees no prompt.
                    LSLog.LogException(e);
                }
            }
        }

        //------------------------销毁，析构-begin
        override public void Finalized()
        {
            base.Finalized();
        }

        //------------------------销毁，析构-end
    }
}
