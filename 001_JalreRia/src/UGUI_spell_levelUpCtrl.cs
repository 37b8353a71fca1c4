/*
 * Sends level-up and star-up requests for one spell item and turns each reply into model updates,
 * a stat tip and a refresh of the level-up view. Each reply handler broadcasts the new profile and
 * the upgraded item. It then looks up the attribute granted at the item's new level or star in the
 * matching table and shows it in a tip when its value is positive. A server error is shown as a
 * tip with its code.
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
    public class UGUI_spell_levelUpCtrl : UGUIController
    {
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


        public void RequestLevelUp(ulong guid)
        {
            C2SItemUpgradeFightSoulRequest request = new C2SItemUpgradeFightSoulRequest();
            request.guid = guid;

            RpcNet.stubItemS.UpgradeFightSoul(RpcNet.Instance.SetCallBack(OnResUpgradeFightSoul), request);
        }

        /// <summary>
        /// An error reply is shown by its code and stops here, and an empty reply is ignored. An
        /// exception while applying the reply is logged, which also skips the view refresh at the
        /// end.
        /// </summary>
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

            C2SItemUpgradeFightSoulResponse response = null;
            try
            {
                response = (C2SItemUpgradeFightSoulResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerAttributeChangeSet, response.profile);
                if (response != null && response.fight_soul != null)
                {
                    Messenger.Broadcast<List<Item>>(DgMsgID.GainItem, new List<Item>() { response.fight_soul });

                    List<StrucCTblFightSoulLevel> strucCTblFightSoulLevel = tablemgr.Instance.g_oTblFightSoulLevel.Get(response.fight_soul.item_id);

                    int attrId = 0;
                    int value = 0;
                    // The loop has no break, so if several rows share the new level, the last
                    // one's attribute is used. With no matching row, value stays 0 and no tip is
                    // shown.
                    foreach (var item in strucCTblFightSoulLevel)
                    {
                        if (item.m_nLevel == response.fight_soul.fight_soul.level)
                        {
                            // Only the first '|'-separated group is read, in the form 'id;value'.
                            // For '5;120|7;30' this gives attrId 5 and value 120.
                            var attr = item.m_strAttr.Split('|')[0].Split(';');
                            attrId = int.Parse(attr[0]);
                            value = int.Parse(attr[1]);
                        }
                    }
                    if (value > 0)
                    {
                        // The tip text is formatted with the attribute's display name as {0} and
                        // the value as {1}.
                        string l_keyValue = DataLayer.Instance.attrExchangeData.GetAttrName(attrId);
                        string l_text = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_levelup_state_tip", ref l_text);
                        Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", string.Format(l_text, l_keyValue, value));
                    }
                }
                (viewer as UGUI_spell_levelUp).refreshSpellLevelUp();
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }



        /// <summary>
        /// Follows the same flow as RequestLevelUp but for stars, and OnStarUp handles the reply.
        /// </summary>
        public void RequestStarUp(ulong guid)
        {
            C2SFightSoulStarUpRequest request = new C2SFightSoulStarUpRequest();
            request.guid = guid;

            RpcNet.stubItemS.FightSoulStarUp(RpcNet.Instance.SetCallBack(OnStarUp), request);
        }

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

            C2SFightSoulStarUpResponse response = null;
            try
            {
                // Counts the star table rows that come before the row matching the new star. It
                // stays 0 if the reply carries no item.
                int indexUpdata = 0;
                response = (C2SFightSoulStarUpResponse)responseStub;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerAttributeChangeSet, response.profile);
                if (response != null && response.fight_soul != null)
                {
                    Messenger.Broadcast<List<Item>>(DgMsgID.GainItem, new List<Item>() { response.fight_soul });


                    List<StrucCTblFightSoulStar> strucCTblFightSoulStar = tablemgr.Instance.g_oTblFightSoulStar.Get(response.fight_soul.item_id);
                    int attrId = 0;
                    int value = 0;
                    // The loop stops at the first row with the new star. For example, a match in
                    // the third row leaves indexUpdata at 2, and refreshSpellStarUp then receives
                    // 1. If no row matches, indexUpdata ends at the row count.
                    foreach (var item in strucCTblFightSoulStar)
                    {
                        if (item.m_nStar == response.fight_soul.fight_soul.star)
                        {
                            var attr = item.m_strAttr.Split('|')[0].Split(';');
                            attrId = int.Parse(attr[0]);
                            value = int.Parse(attr[1]);
                            break;
                        }
                        indexUpdata++;
                    }
                    if (value > 0)
                    {
                        string l_keyValue = DataLayer.Instance.attrExchangeData.GetAttrName(attrId);
                        string l_text = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_starup_successful", ref l_text);
                        Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", string.Format(l_text, l_keyValue, value));
                    }
                }
                (viewer as UGUI_spell_levelUp).refreshSpellStarUp(indexUpdata - 1);
            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }


        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
