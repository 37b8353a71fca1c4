/*
 * Runs the gold store controller's lock and buy-limit checks for goods that depend on another game
 * system. GetLock parses a goods lock string and, for the PK shop or VIP system, reports whether
 * the goods are locked together with localized text. GetBuyLimitInfo reads a store entry's system
 * and prepares PK model data for PK shop goods. Both methods get game state through the property
 * shortcuts at the end of the class.
 */
using System;
using System.Collections.Generic;
using Global;
using GameModel;
using ProtoBuf;
using protocol;
using GameData;

namespace JalreRia
{
    [tablemgr.TableAttr(table.TableID.TABLE_GOODSSTORE)]
    [tablemgr.TableAttr(table.TableID.TABLE_STORE)]
    [tablemgr.TableAttr(table.TableID.TABLE_PALYSYSTEMOPEN)]
    public class UGUI_goldStoreCtrl : UGUIController
    {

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
        public override void Finalized()
        {
            base.Finalized();


        }

        /// <summary>
        /// Returns true when locked; lockText carries the hint and, for the PK shop, is filled even
        /// when the goods are already unlocked.
        /// </summary>
        public bool GetLock(string strLock, GameData.ENSystemID systemId, out string lockText)
        {
            bool bLock = false;
            lockText = "";
            // An empty string or "0" means no lock, so the method returns false with empty text.
            if (string.IsNullOrEmpty(strLock) || strLock == "0") { return bLock; }
            // Spaces are stripped before splitting, so "1 | 5;2" and "1|5;2" parse alike.
            string[] strPices = strLock.Replace(" ", "").Split('|');



            string[] strValue;
            // When a '|' is present, the part after the first '|' holds the values: "1|5;2" gives
            // strValue ["5","2"], while "5;2" alone gives the same result.
            if (strPices.Length > 1)
            {
                strValue = strPices[1].Split(';');

            }
            else
            {
                strValue = strPices[0].Split(';');
            }
            switch (systemId)
            {

                case GameData.ENSystemID.ENSystemID_PKShop:
                    if (strValue.Length >= 1)
                    {
                        string lock_text = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_store_good_lock_rank", ref lock_text);

                        // int.Parse throws on text that is not a number, so the first value must
                        // be a plain integer rank.
                        int unlockRank = int.Parse(strValue[0]);

                        GameData.SectionUnitInfo sectionInfo = DataLayer.Instance.pkModuleData.GetSectionInfo(unlockRank);
                        if (sectionInfo != null)
                        {
                            string rankName = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue(sectionInfo.name, ref rankName);
                            // The language entry is a format string whose placeholder takes the
                            // localized name of the unlock section; the text stays empty if no
                            // section exists for that rank.
                            lockText = string.Format(lock_text, rankName);
                        }

                        // Locked while the player's current section is below the required rank: a
                        // rank requirement of 5 against current section 3 locks.
                        if (pkModuleModel.GetCurSectionFromPkInfo() < unlockRank)
                        {
                            bLock = true;
                        }


                    }
                    break;
                case GameData.ENSystemID.ENSystemID_VIP:

                    List<VipCardType> OpenVipCardList = new List<VipCardType>();

                    // The VIP case ignores the parsed values and locks whenever GetVipPrivilege
                    // returns false.
                    if (ModelLayer.Instance.vipData.GetVipPrivilege(ref OpenVipCardList))
                    {
                        bLock = false;
                    }
                    else
                    {
                        string lock_text = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_Vip_BuyItem_tip1", ref lock_text);
                        lockText = lock_text;



                        bLock = true;
                    }
                    break;
                // Ektime and school position goods are never locked here.
                case GameData.ENSystemID.ENSystemID_Ektime:
                    break;
                case GameData.ENSystemID.ENSystemID_SchoolPosition:
                    break;

            }
            return bLock;
        }

        public void GetBuyLimitInfo(int storeId)
        {

            // Requires the store table to hold at least one entry for storeId; only the first
            // entry's system ID is read.
            GoodsStoreItem item = tablemgr.Instance.g_oTblStore.Get(storeId)[0];
            GameData.ENSystemID systemId = (GameData.ENSystemID)item.m_nSystemID;
            switch (systemId)
            {

                case GameData.ENSystemID.ENSystemID_PKShop:
                    // Only PK shop goods trigger the PK model setup; other systems do nothing.
                    ModelLayer.Instance.pkModuleModel.InitModelInfoData();

                    break;
                case GameData.ENSystemID.ENSystemID_VIP:

                    break;
                case GameData.ENSystemID.ENSystemID_Ektime:
                    break;
                case GameData.ENSystemID.ENSystemID_SchoolPosition:
                    break;
            }
        }







        #region 属性
        /// <summary>
        /// Shortcuts into the ModelLayer singleton, read again on each access.
        /// </summary>
        public GameModel.PkModuleModel pkModuleModel { get { return GameModel.ModelLayer.Instance.pkModuleModel; } }
        private StoreModelData storeModelData { get { return ModelLayer.Instance.storeModelData; } }

        #endregion

    }
}
