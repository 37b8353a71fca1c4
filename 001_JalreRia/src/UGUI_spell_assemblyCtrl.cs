/*
 * Sends two fight-soul scheme requests to the game server and applies the replies to the local
 * player model. OnEnableAssembleSpell asks the server to make a scheme index active.
 * OneKeyAssembleSpell builds a hole-by-hole layout for the scheme currently being operated on from
 * the bag's spell list, and sends it in one request. On failure, each reply handler shows the
 * server's error code as a tip; it ignores an empty reply. Otherwise it broadcasts the returned
 * profile, updates the master model, broadcasts MASTERDATA_ENABLED_SPELLS and shows a localized
 * success tip.
 */
using System;
using System.Collections.Generic;
using GameModel;
using protocol;
using net;
using Global;
using Tableload;
using GameData;

namespace JalreRia
{
    public class UGUI_spell_assemblyCtrl : UGUIController
    {
        /// <summary>
        /// Both properties read through ModelLayer.Instance on each access, so they return whatever
        /// objects the model layer holds at that moment rather than ones captured when the
        /// controller was created.
        /// </summary>
        private GameModel.BagData bagModelData
        {
            get { return GameModel.ModelLayer.Instance.bagModelData; }
        }
        private PlayerModel player
        {
            get
            {
                return ModelLayer.Instance.playerModel;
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
        public void OnEnableAssembleSpell(int index)
        {
            C2SMasterEnableFightSoulSchemeRequest request = new C2SMasterEnableFightSoulSchemeRequest();
            request.scheme_index = index;
            // The reply is routed to OnEnableFightSoulScheme through the game-server callback, and
            // nothing local changes until it arrives.
            RpcNet.stubMasterS.EnableFightSoulScheme(
                RpcNet.Instance.SetCallBack(this.OnEnableFightSoulScheme, ServerType.GAME),
                request, null);
        }

        private void OnEnableFightSoulScheme(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            // 错误处理
            if (errorStub != null)
            {
                // On failure only the error code is shown as a tip, and no model state is touched.
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.ON_SHOW_NORMAL_TIPS, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            // response为空，不处理
            if (responseStub == null)
            {
                return;
            }
            C2SMasterEnableFightSoulSchemeResponse response = null;
            // An exception from the cast or from any model update is logged and swallowed, so the
            // broadcasts after the failing step in this block do not run.
            try
            {
                response = (C2SMasterEnableFightSoulSchemeResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.MASTERDATA_PROFILE, response.profile);
                // The model's active scheme index is taken from the server's reply, not from the
                // index that was sent.
                player.m_MasterModel.UpdateFightSoulSchemeIndex(response.scheme_index);
                Messenger.Broadcast(DgMsgID.MASTERDATA_ENABLED_SPELLS);
                string strAbled = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_abled_tip", out strAbled);
                Messenger.Broadcast<string, object>(DgMsgID.ON_SHOW_NORMAL_TIPS, "UGUI_Prompt_TipsCtrl", strAbled);
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }
        }
        public void OneKeyAssembleSpell()
        {
            int curIndex = player.m_MasterModel.GetCurOperationSpellListIndex();
            FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();

            // Maps the table type of each spell already sitting in a hole to its bag item. Because
            // the map is keyed by type, occupied holes are expected to hold distinct types, and
            // every occupied guid is expected to be in the bag's spell dictionary.
            Dictionary<int, Item> existList = new Dictionary<int, Item>();
            if (curFightSoulScheme != null && curFightSoulScheme.scheme_holes_info != null)
            {
                Dictionary<ulong, Item> fightSoulDic = bagModelData.GetSpellDic();
                foreach (FightSoulScheme.SchemeHoleInfo oldSpell in curFightSoulScheme.scheme_holes_info)
                {
                    if (oldSpell.guid != 0)
                    {
                        int item_id = fightSoulDic[oldSpell.guid].item_id;
                        StrucCTblFightSoul tbl_fightSoul = tablemgr.Instance.g_oTblFightSoul.Get(item_id);
                        existList.Add(tbl_fightSoul.m_nType, fightSoulDic[oldSpell.guid]);
                    }
                }
            }
           
            int totalMoveNum = 0;
            int maxData = 5;
            // GetTopFiveSpell receives the occupied types and the limit of 5, returns the
            // candidate list, and reports through totalMoveNum a count that the placement loop
            // below uses to choose positions.
            List<Item> sortSpellList = bagModelData.GetTopFiveSpell(existList, maxData, out totalMoveNum);
            

            List<FightSoulSchemeHoleItem> sortList = new List<FightSoulSchemeHoleItem>();

            // With no current scheme or no hole list, sortList stays empty and the request is sent
            // with no hole entries.
            if (curFightSoulScheme != null && curFightSoulScheme.scheme_holes_info != null) 
            {
                int schemeIndex = 0;
                int packIndex = 0;
                foreach (FightSoulScheme.SchemeHoleInfo holeInfo in curFightSoulScheme.scheme_holes_info)
                {
                    ulong guid = 0;
                    // Occupied holes take candidates from the front of the list in order, and
                    // packIndex counts how many have been taken so far.
                    if (holeInfo.guid!=0)
                    {
                        if (sortSpellList.Count > 0)
                        {
                            guid = sortSpellList[0].guid;
                            sortSpellList.RemoveAt(0);
                            packIndex++;
                        }
                    }
                    else
                    {
                        // An empty hole takes the candidate at position maxData - totalMoveNum -
                        // packIndex, if the list is that long. Example: totalMoveNum 1 with two
                        // front candidates already taken (packIndex 2) gives 5 - 1 - 2 = 2, so the
                        // third remaining candidate is placed and removed; otherwise the hole
                        // keeps guid 0.
                        if(sortSpellList.Count> (maxData - totalMoveNum - packIndex))
                        {
                            guid = sortSpellList[maxData - totalMoveNum - packIndex].guid;
                            sortSpellList.RemoveAt(maxData - totalMoveNum - packIndex);
                        }
                    }
                    // Every hole gets an entry numbered by its position in scheme_holes_info, and
                    // guid 0 marks a hole that is left empty.
                    FightSoulSchemeHoleItem holeItem = new FightSoulSchemeHoleItem();
                    holeItem.hole = schemeIndex;
                    holeItem.guid = guid;
                    sortList.Add(holeItem);

                    schemeIndex++;
                }

            }
            
            C2SMasterOneKeyPutOnFightSoulRequest req = new C2SMasterOneKeyPutOnFightSoulRequest();
            // The request targets the scheme index read at the start, which is the scheme the
            // layout was built from.
            req.scheme_index = curIndex;
            foreach (FightSoulSchemeHoleItem data in sortList)
            {
                req.scheme_holes.Add(data);
            }
            RpcNet.stubMasterS.OneKeyPutOnFightSoul(
                RpcNet.Instance.SetCallBack(this.OnOneKeyPutOnFightSoul, ServerType.GAME),
                req, null);
        }

        private void OnOneKeyPutOnFightSoul(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.ON_SHOW_NORMAL_TIPS, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }
            // response为空，不处理
            if (responseStub == null)
            {
                return;
            }
            C2SMasterOneKeyPutOnFightSoulResponse response = null;
            try
            {
                response = (C2SMasterOneKeyPutOnFightSoulResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.MASTERDATA_PROFILE, response.profile);
                // Unlike the enable reply, this reply replaces the whole scheme with the one the
                // server returns.
                player.m_MasterModel.UpdateFightSoulScheme(response.scheme);
                Messenger.Broadcast(DgMsgID.MASTERDATA_ENABLED_SPELLS);

                string strAbled = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_quic_equip_successful", out strAbled);
                Messenger.Broadcast<string, object>(DgMsgID.ON_SHOW_NORMAL_TIPS, "UGUI_Prompt_TipsCtrl", strAbled);
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }
        }
        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
