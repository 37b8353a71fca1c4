/*
 * Sends the requests that put a spell into a hole of the scheme the player is editing, or take one
 * out, and applies the server's reply. AssembleSpell first checks locally that no other hole
 * already holds a spell of the same table type, while RemoveSpell sends its request with no check.
 * Both replies update the player profile and the stored scheme, broadcast EventID_SchemeChange,
 * show a success tip and close this dialog. A server error is shown as a tip with its code.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Global;
using protocol;
using ProtoBuf;
using GameData;
using GameModel;
using Tableload;
using net.Controller;

namespace JalreRia
{
    public class UGUI_spell_assembly_dialogCtrl : UGUIController
    {
        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
        private PlayerModel player
        {
            get { return ModelLayer.Instance.playerModel; }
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


        //装配技能
        public void AssembleSpell(int pos, ulong guid)
        {
            // The scheme index sent to the server and the holes checked here both come from the
            // scheme being edited, which need not be the one in use.
            int index = player.m_MasterModel.GetCurOperationSpellListIndex();
            FightSoulScheme info = player.m_MasterModel.GetCurOperationSpellScheme();

            bool isSame = false;
            Dictionary<int, int> l_fsTypeList = new Dictionary<int, int>();

            Dictionary<ulong, Item> itemDic = bagModelData.GetSpellDic();

            // Maps each occupied hole to its spell's table type. Every non-zero guid in the scheme
            // must be a key of the bag's spell dictionary, because the indexer is used directly.
            for (int i = 0; i < info.scheme_holes_info.Count; i++)
            {
                if (info.scheme_holes_info[i].guid != 0)
                {
                    int fsID = itemDic[info.scheme_holes_info[i].guid].item_id;
                    StrucCTblFightSoul fsItem = tablemgr.Instance.g_oTblFightSoul.Get(fsID);
                    l_fsTypeList.Add(i, fsItem.m_nType);
                }
            }

            int l_nID = itemDic[guid].item_id;
            StrucCTblFightSoul l_oItem = tablemgr.Instance.g_oTblFightSoul.Get(l_nID);
            // A match in the target hole itself is allowed, so a spell can be swapped for another
            // of the same type. For example, with a type-3 spell in hole 0, placing another type-3
            // spell into hole 0 passes, but placing it into hole 1 is refused.
            foreach (var fsType in l_fsTypeList)
            {
                if (l_oItem.m_nType == fsType.Value && pos != fsType.Key)
                {
                    isSame = true;
                    break;
                }
            }

            // When the types clash, no request is sent and the player only sees the localized
            // error tip.
            if (isSame)
            {
                string l_text = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_equip_same_error", ref l_text);

                Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", l_text);
                return;
            }

            C2SMasterPutOnFightSoulRequest request = new C2SMasterPutOnFightSoulRequest();
            request.scheme_index = index;
            request.scheme_hole = pos;
            request.new_guid = guid;

            RpcNet.stubMasterS.PutOnFightSoul(RpcNet.Instance.SetCallBack(OnResPutOnFightSoul), request);
        }

        /// <summary>
        /// An error reply is shown by its code and ends handling, and an empty reply is ignored.
        /// Any exception while applying the reply is logged instead of escaping into the network
        /// callback.
        /// </summary>
        private void OnResPutOnFightSoul(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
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

            C2SMasterPutOnFightSoulResponse response = null;
            try 
            {
                response = (C2SMasterPutOnFightSoulResponse)responseStub; ;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerAttributeChangeSet, response.profile);
                player.m_MasterModel.UpdateFightSoulScheme(response.scheme);
                // This is broadcast after the scheme is stored, so the spell main controller's
                // RefreshView reads the updated scheme.
                Messenger.Broadcast(DgMsgID.EventID_SchemeChange);
                
                string l_text = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_equip_successful", ref l_text);
                Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", l_text);
                Messenger.Broadcast<string>(DgMsgID.CloseUI, "UGUI_spell_assembly_dialogCtrl");
            }
            catch(Exception e)
            {
                LSLog.LogException(e);
            }
        }

        private void OnResPutDownFightSoul(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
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

            C2SMasterPutDownFightSoulResponse response = null;
            try
            {
                response = (C2SMasterPutDownFightSoulResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerAttributeChangeSet, response.profile);
                player.m_MasterModel.UpdateFightSoulScheme(response.scheme);

                string l_text = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_quick_unequip_successful", ref l_text);
                Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", l_text);
                Messenger.Broadcast(DgMsgID.EventID_SchemeChange);
                Messenger.Broadcast<string>(DgMsgID.CloseUI, "UGUI_spell_assembly_dialogCtrl");
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }

        /// <summary>
        /// Empties the given hole of the edited scheme. OnResPutDownFightSoul handles the reply and
        /// applies the same model updates as an equip reply.
        /// </summary>
        public void RemoveSpell(int pos)
        {
            int index = player.m_MasterModel.GetCurOperationSpellListIndex();

            C2SMasterPutDownFightSoulRequest request = new C2SMasterPutDownFightSoulRequest();
            request.scheme_index = index;
            request.scheme_hole = pos;

            RpcNet.stubMasterS.PutDownFightSoul(RpcNet.Instance.SetCallBack(OnResPutDownFightSoul), request);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
