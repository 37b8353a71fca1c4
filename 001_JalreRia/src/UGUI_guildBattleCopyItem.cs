/*
 * Drives one guild copy entry in a chapter list. The constructor binds the entry to its GameObject
 * and owning chapter view. SetView then fills it from the copy's guild progress, scene data and
 * copy tables: lock overlay, element icon, boss art, name, remaining health bar, kill badge, fight
 * score, reward icons and reward hint. Clicking the entry opens the copy details through the
 * chapter view, or shows a tip when the copy cannot be fought yet.
 */
using Tableload;
using System.Collections.Generic;
using UnityEngine;
using GameModel;
using GameData;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildBattleCopyItem : UE_guildbattleCopyItem
    {
        private GameObject _obj;
        private UGUI_guildBattleChapterView _view;
        private Text _numText;
        private int _groupID;
        private int _copyIndex;
        private int _copyID;
        /// <summary>
        /// Guild progress for this copy; null is treated below as "no record", meaning full health
        /// and no kill.
        /// </summary>
        private GuildCopyData _guildCopyData;
        public override void On_ClickBtn_boss_shuoming_di01(GameObject btnGo)
        {
            if (_view == null)
            {
                return;
            }

            // The click is gated on the same battle check SetView uses for the lock overlay.
            if (!ModelLayer.Instance.pvmModel.IsCanBattle(_copyID))
            {
                string  str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_OpenCondition_Desc");
                Global.Messenger.Broadcast(DgMsgID.UGUI_Prompt_Tips,"UGUI_Prompt_TipsCtrl", str);
                return;
            }
            _view.ShowCopyInfo(_copyIndex,_copyID);
        }

        public UGUI_guildBattleCopyItem(GameObject obj,UGUI_guildBattleChapterView view)
        {
            Create(obj);
            // The number label is found by child path, not as a generated field.
            _numText = UIExtention.FindChild<Text>(obj,  "root/rukouxinxi/guanqia_name/cmn_xvlie_bai_num1_size65");
            _obj = obj;
            _view = view;

            // The reward hint starts hidden and is set at the end of SetView.
            Extension.Visible(cont_tishi, false);
        }

        public void SetView(int groupid,int copyid,int index)
        {
            _groupID = groupid;
            _copyID = copyid;
            _copyIndex = index;

            // Filled by ref from the model; every later step treats null as no progress.
            ModelLayer.Instance.pvmModel.GetGuildCopyData(copyid, ref _guildCopyData);

            GameData.sCopyInfo groupInfo = null;
            GameData.DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(groupid, copyid, out groupInfo);

            StrucCTblGuildCopy copyInfo = tablemgr.Instance.g_oTblGuildCopy.Get(copyid);

            // Without a copy table row, SetView stops here, and lock, name, bar and rewards keep
            // whatever they showed before.
            if (copyInfo == null)
            {
                return;
            }

            HeroTplData tempData = GameData.DataLayer.Instance.entityTempData.GetMonsterBuddyData(copyInfo.m_nBossTID);

            if (tempData != null)
            {
                // An element value of 0 means no element, so the icon is hidden.
                if (tempData.nFiveElements == 0)
                {
                    Extension.Visible(img_cmn_icon_tu01, false);
                }
                else
                {
                    Extension.Visible(img_cmn_icon_tu01, true);

                    string sp = IconPluginView.GetUGUIMidFiveElementSpName((GameData.FiveElements)tempData.nFiveElements);
                    _view.SetSprite(img_cmn_icon_tu01, "uicommon_atlas", sp);
                }
            }

            if (groupInfo == null)
            {
                return;
            }

            if (ModelLayer.Instance.pvmModel.IsCanBattle(_copyID))
            {
                Extension.Visible(cont_weijiesuo, false);
            }
            else if (_guildCopyData == null&& copyid!= 11601)
            {
                Extension.Visible(cont_weijiesuo, true);
            }
            else
            {
                Extension.Visible(cont_weijiesuo, false);
            }

            _view.SetSprite(img_drawing_chest__xiaoyinjiao, "chestshot_atlas", groupInfo.bossBsx);
            // Zero-padded by prefix only: index 3 gives "03", while index 12 gives "012".
            _numText.text = string.Format("0{0}", index);
            txt_name_s44_t1.text = DataLayer.Instance.languageData.GetLanguageText(GameData.DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(_groupID, _copyID).strCopyName);

            if (_guildCopyData == null)
            {
                slider_jingyan_Slider01_size80.value = 1;
                txt_xueliang_h34_t3.text = "100%";
            }
            else
            {
                // Progress counts up to 10000, so the bar shows the remaining share. For example,
                // progress 2500 gives a value of 0.75 and the text "75%", and progress 2550 gives
                // "74.5%".
                slider_jingyan_Slider01_size80.value = (10000 - _guildCopyData.progress) / (float)10000;
                txt_xueliang_h34_t3.text = string.Format("{0}%", (10000 - _guildCopyData.progress)/100.0f);
            }

            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyid);

            if (copy == null)
            {
                return;
            }
            // The kill badge appears once progress reaches 10000 or more.
            if (_guildCopyData != null&& _guildCopyData.progress>=10000 )
            {
                Extension.Visible(cont_jisha, true);
            }
            else
            {
                Extension.Visible(cont_jisha, false);
            }
            txt_zhanlizhi_h34_t3.text = copy.m_nFightScore.ToString();

            List<ItemData> itemList = RewardData.GetListItems(copy.m_strShowPrize);
            // The container is hidden while pooled icons are added to it at 0.6 scale, then shown
            // again.
            Extension.Visible(img_cmn_black9pt, false);
            for (int i = 0; i < itemList.Count; i++)
            {
                UEItemIcon item = UEItemIcon.GetItemIconInPool(img_cmn_black9pt.transform, new Vector3(0.6f, 0.6f, 0.6f));
                item.Show(itemList[i]);
            }
            Extension.Visible(img_cmn_black9pt, true);

            // The hint shows only when the model reports a claimable reward for this group and
            // copy.
            Extension.Visible(cont_tishi, ModelLayer.Instance.pvmModel.CanGetGuildCopyReward(_groupID,copyid));
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            Extension.Visible(_obj, visible);
        }
    }
}
