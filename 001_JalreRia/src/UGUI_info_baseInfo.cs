/*
 * Fills a player information panel from a MasterInfo (level and experience bar, fight value, head
 * and title, uid, name, guild name) and handles the panel's buttons. SetObject must run first,
 * because it builds the UI fields that InitView and the click handlers use. InitView also stores
 * the info in curInfo, which the fuzhi and tequan handlers read later. When showSetting is true,
 * the show info comes from the local master model and the settings button gets a red point. That
 * button opens cont_content, whose entries close it again and broadcast Messenger messages to open
 * other forms by name.
 */
using GameData;
using protocol;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_info_baseInfo : UE_baseInfo, ModelInfo_base
    {
        playerInfo_setting settingType;

        #region 公用模块

        /// <summary>
        /// Built with the class, but it is bound to a UI object only in SetObject.
        /// </summary>
        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        #endregion

        /// <summary>
        /// Create binds the panel fields from objUI, so it must come before the head widget is
        /// attached to cont_player_yuan_xinxi.
        /// </summary>
        public void SetObject(GameObject objUI)
        {
            Create(objUI);
            playerHead.Create(cont_player_yuan_xinxi.gameObject);
        }

        public GameObject GetObject()
        {
            return m_objUI;
        }

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void SetSiblingIndex(int index)
        {
            m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// Only activates the root object; changeType is not read.
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            m_objUI.SetActive(true);

        }

        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {

        }

        /// <summary>
        /// Reads the height from the root RectTransform, so it reflects the current layout size.
        /// </summary>
        public float GetSizeY()
        {
            return m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }
        /// <summary>
        /// Collapses the settings menu that On_ClickBtn_settingBtn opens.
        /// </summary>
        public void ClosedSetPlayerShow()
        {
            cont_content.gameObject.SetActive(false);
        }

        /// <summary>
        /// Set by InitView; the click handlers dereference it, so InitView must run before any
        /// button is used.
        /// </summary>
        protocol.MasterInfo curInfo;
        /// <summary>
        /// Always returns true, and can be called again to refresh the panel for another
        /// MasterInfo.
        /// </summary>
        public bool InitView(MasterInfo info, bool showSetting, UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            curInfo = info;
            txt_dengjizhi_h48_t2.text = info.level.ToString();
            // Takes the largest key in the level table as the cap; starting at 1 means an empty
            // table gives a cap of 1.
            int maxPlayerLevel = 1; 
            foreach (var playerlevel in GlobeVar.Instance.g_oTblPlayerLevel.m_hTblPlayerLevel)
            {
                if (maxPlayerLevel < playerlevel.Key)
                {
                    maxPlayerLevel = playerlevel.Key;
                }
            }
            // The bar shows progress toward the next level's requirement. With a cap of 60, level
            // 58 gives 59 < 60, so it shows exp against level 59's m_nShengJiJingYan. Level 59
            // gives 60 < 60, which is false, so the limit text and a full bar are shown.
            if (info.level + 1 < maxPlayerLevel)
            {
                var expMax = GlobeVar.Instance.g_oTblPlayerLevel.Get(info.level + 1).m_nShengJiJingYan;
                txt_shuzhi_h34_t2.text = string.Format("{0}/{1}", info.exp, expMax);
                slider_Slider.value = (float)info.exp / (float)expMax;
            }
            else
            {
                string sLevelUpLimit =  "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_levelup_limited_error", ref sLevelUpLimit);
                txt_shuzhi_h34_t2.text = sLevelUpLimit;
                slider_Slider.value = 1.0f;
            }
            // The fight value is shown after the localized label, as "label:value".
            string strFightPower = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2031", ref strFightPower);
            txt_zhanlizhi_h38_t4.text = string.Format("{0}:{1}", strFightPower, info.fight.ToString());

            // With showSetting, the local player's current show info is used instead of the one
            // sent in info.
            MasterShowInfo masterShowInfo = null;
            if (showSetting)
            {
                masterShowInfo = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetMasterShowInfo();
            }
            else
            {
                masterShowInfo = info.master_show;
            }
            if (masterShowInfo != null)
            {
                playerHead.InitView(masterShowInfo, view);

                string desName = "";
                string imgUrl = "";
                // The title image is shown only if the lookup succeeds and both the image url and
                // the name are non-empty. Otherwise txt_wu_h34_t2 is shown in its place.
                if (GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetMasterDesignation(masterShowInfo.title_id, ref imgUrl, ref desName) == false
                    || string.IsNullOrEmpty(imgUrl) || string.IsNullOrEmpty(desName))
                {
                    img_chenghao.gameObject.SetActive(false);
                    txt_wu_h34_t2.gameObject.SetActive(true);
                }
                else
                {
                    txt_wu_h34_t2.gameObject.SetActive(false);
                    img_chenghao.gameObject.SetActive(true);
                    view.SetSprite(img_chenghao, imgUrl, desName);
                }
            }
            else
            {

                img_chenghao.gameObject.SetActive(false);
                txt_wu_h34_t2.gameObject.SetActive(true);
            }

            // Each refresh starts with the settings menu closed.
            cont_content.gameObject.SetActive(false);
            btn_settingBtn.gameObject.SetActive(showSetting);
            txt_uid_h28_t2.text = string.Format("Uid:{0}", info.user_id);
            txt_name_h40_t2.text = info.name;

            view.SetLanguageSprite(btn_tequan.GetComponent<Image>(), "nobattle", "icon_privilge");

            // Falls back to the localized not-joined text when there is no guild or the guild name
            // is empty.
            if (info.guild_info != null && string.IsNullOrEmpty(info.guild_info.name) == false)
            {
                txt_gonghui_name_h34_t1.text = info.guild_info.name;
            }
            else
            {
                string strNoG = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_Guild_error_notjoined", ref strNoG);
                txt_gonghui_name_h34_t1.text = strNoG;
            }

            // Registers the settings button's red point under "PlayerShow" with key "Setting". The
            // condition object is created once and reused on later InitView calls.
            if (showSetting)
            {
                if (redPointConditionSettingAll == null)
                {
                    redPointConditionSettingAll = new PlayerShowCondition(PlayerShowRedPointType.All, -1);
                }
                RedPointManager.Instance().InsertRedPoint(string.Format("{0}", "PlayerShow"), "Setting"
                    , con_settingBtn_hongdian.gameObject, redPointConditionSettingAll).Refresh();
            }
            return true;
        }
        /// <summary>
        /// Created lazily on first use and kept for the life of the panel.
        /// </summary>
        PlayerShowCondition redPointConditionSettingAll;
        PlayerShowCondition redPointConditionSettingDesignation;
        PlayerShowCondition redPointConditionSettingHeadFrame;

        #region ui event

        public override void On_ClickBtn_fuzhi(GameObject btnGo)
        {
            base.On_ClickBtn_fuzhi(btnGo);

            // Copies the shown player's user_id, then broadcasts a success prompt to the tips
            // form.
            GameUtil.CopyTextToClip(curInfo.user_id.ToString());
            Global.Messenger.Broadcast(
                DgMsgID.UIMsg_Single,
                "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("Copy_success"));
        }

        public override void On_ClickBtn_tequan(GameObject btnGo)
        {
            base.On_ClickBtn_tequan(btnGo);

            // The privilege form opens only when the panel shows the local player; other profiles
            // do nothing here.
            long playerUID = playerData.GetPlayerAttrInt64(PlayerAttrID.PlayerAttr_ID);

            if (curInfo.user_id != playerUID) return;

            bool hasCard = false;

            if (curInfo.vip_card_info != null)
            {
                foreach (var item in curInfo.vip_card_info.card_list)
                {
                    // A card counts only if expire_time is non-zero and later than now. For
                    // example, with a TimeStamp of 1000, a card at 1500 counts, while one at 0 or
                    // 900 does not.
                    if (item.expire_time != 0 && item.expire_time > TimeUtil.TimeStamp)
                    {
                        hasCard = true;
                        break;
                    }
                }
            }
            // Sends hasCard to the privilege form as its only argument.
            Global.Messenger.Broadcast(
                  DgMsgID.UIMsg_Single,
                  "UGUI_MonthCard_privilegeCtrl", new object[] { hasCard });
        }

        public void OnDestroy()
        {
        }

        /// <summary>
        /// Opens the menu and registers the Designation and HeadFrame red points under the
        /// "PlayerShow.Setting" path, below the "Setting" point registered in InitView. The
        /// conditions use types 11 and 12 and are created once.
        /// </summary>
        public override void On_ClickBtn_settingBtn(GameObject btnGo)
        {
            base.On_ClickBtn_settingBtn(btnGo);
            cont_content.gameObject.SetActive(true);

            if (redPointConditionSettingDesignation == null)
            {
                redPointConditionSettingDesignation = new PlayerShowCondition(PlayerShowRedPointType.Designation, 11);
            }
            if (redPointConditionSettingHeadFrame == null)
            {
                redPointConditionSettingHeadFrame = new PlayerShowCondition(PlayerShowRedPointType.HeadFrame, 12);
            }
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "PlayerShow", "Setting"), "Designation"
                    , btn_btn3_hongdian.gameObject, redPointConditionSettingDesignation).Refresh();
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "PlayerShow", "Setting"), "HeadFrame"
                ,  btn_btn2_hongdian.gameObject, redPointConditionSettingHeadFrame).Refresh();
        }

        /// <summary>
        /// Closes the menu and shows the FunctionNotOpen prompt instead of opening a form.
        /// </summary>
        public override void On_ClickBtn_btn1(GameObject btnGo)
        {
            base.On_ClickBtn_btn1(btnGo);

            cont_content.gameObject.SetActive(false);
            Global.Messenger.Broadcast(
                DgMsgID.UIMsg_Single,
                "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("FunctionNotOpen"));
        }


        /// <summary>
        /// Opens the settings form on top, passing setting_headFrame as its mode.
        /// </summary>
        public override void On_ClickBtn_btn2(GameObject btnGo)
        {
            base.On_ClickBtn_btn2(btnGo);

            cont_content.gameObject.SetActive(false);
            Global.Messenger.Broadcast(
                           DgMsgID.UIMsg_PushTopForm,
                           "UGUI_playerInfo_Setting_mainCtrl"
                           , new object[] { playerInfo_setting.setting_headFrame });
        }

        /// <summary>
        /// Same as btn2, but opens the settings form in setting_designation mode.
        /// </summary>
        public override void On_ClickBtn_btn3(GameObject btnGo)
        {
            base.On_ClickBtn_btn3(btnGo);

            cont_content.gameObject.SetActive(false);
            Global.Messenger.Broadcast(
                DgMsgID.UIMsg_PushTopForm,
                "UGUI_playerInfo_Setting_mainCtrl"
                , new object[] { playerInfo_setting.setting_designation });
        }

        /// <summary>
        /// Closes the menu and pushes the change-name dialog with UIMsg_PushForm rather than
        /// UIMsg_PushTopForm, passing no arguments.
        /// </summary>
        public override void On_ClickBtn_btn4(GameObject btnGo)
        {
            base.On_ClickBtn_btn3(btnGo);

            cont_content.gameObject.SetActive(false);
            Global.Messenger.Broadcast(
                    DgMsgID.UIMsg_PushForm,
                    "UGUI_playerInfo_changeName_dialogCtrl");
        }

        #endregion

        #region model data
        GameModel.PlayerModel m_playerData;
        /// <summary>
        /// Fetches the player model from ModelLayer on first access and caches it afterwards.
        /// </summary>
        private GameModel.PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                    return m_playerData;
                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }
        #endregion
    }

}
