/*
 * Presents the guild donation screen and turns its button clicks into controller requests or UI
 * open/close messages. Create looks up the child objects and registers the two donate red points,
 * and Show depends on them, so Create must run first. Show announces the guild UI to listeners and
 * fills every section from the guild model, bag counts and template data. Hide sends the matching
 * hide message. The controller calls SetDonateCounts after a reward claim and Show after a
 * donation.
 */
using System;
using System.Collections.Generic;
using Global;
using JalreRia;
using UnityEngine.UI;

namespace JalreRia
{

    public class UGUI_guildDonateView : UE_ugui_guildDonate
    {
        /// <summary>
        /// Holds exactly three boxes; SetDonateCounts skips any reward thresholds beyond the third.
        /// </summary>
        private UGUI_guildDonateCountBoxItem[] _guildDonateCountsBoxs = new UGUI_guildDonateCountBoxItem[3];
        
        private Text _nums;

        /// <summary>
        /// Red points for the normal and advanced donate buttons, refreshed on every Show.
        /// </summary>
        private RedPointNode _redPoint1;
        private RedPointNode _redPoint2;

        /// <summary>
        /// Red point under the adjust button, toggled by IsItemDonateRedPoint during Show.
        /// </summary>
        private UnityEngine.GameObject _itemDonRedPoint = null;
        #region UI事件

        public override void On_ClickBtn_BTN_gaojiqifu(UnityEngine.GameObject btnGo)
        {
            UGUI_guildDonateCtrl.Instance.ReqC2SGuildDonateRequest(2);
        }

        public override void On_ClickBtn_BTN_putongqifu(UnityEngine.GameObject btnGo)
        {
            UGUI_guildDonateCtrl.Instance.ReqC2SGuildDonateRequest(1);
        }

        public override void On_ClickBtn_tequan(UnityEngine.GameObject btnGo)
        {
            // Opens the money store on its month-card list, matching the card types that
            // SetDonatePrivilige checks.
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>().GetMallListData(MoneyStoreType.MoneyStoreType_monthCard);
        }

        public override void On_ClickBtn_tiaozhengzhenrong(UnityEngine.GameObject btnGo)
        {
            // Opens a separate sub-donate UI by name rather than changing this view.
            Messenger.Broadcast<string>((Enum)DgMsgID.Msg_CreateUI, "UGUI_guildSubDonateCtrl");
        }

        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            // Closing destroys the UI through a message keyed by the controller name instead of
            // calling Hide directly.
            Messenger.Broadcast<string>((Enum)DgMsgID.Msg_DestroyUI, "UGUI_guildDonateCtrl");
        }
        #endregion

        public override bool Create()
        {
            _redPoint1 = RedPointManager.Instance().InsertRedPoint("Guild","PrimaryDonate", UIExtention.FindChildGO(btn_BTN_putongqifu.transform, "hongdian"), 
                new GuildDonateCondition(GameData.EnDiscussType.Normal, 0));

            _redPoint2 = RedPointManager.Instance().InsertRedPoint("Guild","SeniorDonate", UIExtention.FindChildGO(btn_BTN_gaojiqifu.transform, "hongdian"),
                new GuildDonateCondition(GameData.EnDiscussType.Advanced, 0));
            
            for (int i = 0; i < _guildDonateCountsBoxs.Length; i++)
            {
                // The path uses i + 1 after a literal 0, so i = 0 finds "donateCountsbaoxiang01"
                // and i = 2 finds "donateCountsbaoxiang03".
                _guildDonateCountsBoxs[i] = new UGUI_guildDonateCountBoxItem(UIExtention.FindChildGO(m_uiTrans, string.Format("safetyarea/left/donateCountsbaoxiang0{0}", i + 1)));
            }
			_nums = UIExtention.FindChild<Text> (m_uiTrans, "safetyarea/left/cmn_xvlie_bai_num1_size80");

			_itemDonRedPoint = UIExtention.FindChildGO(btn_tiaozhengzhenrong.transform, "hongdian");
			SetLanguageSprite (btn_tequan.GetComponent<UnityEngine.UI.Image>(), "nobattle", "icon_privilge");
            // The base Create runs only after every lookup and red point registration above has
            // finished.
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// 是否道具捐献有红点
        /// </summary>
        /// <returns></returns>
        private bool IsItemDonateRedPoint()
        {
            // Becomes true as soon as any entry of the donate group fetched with 3 is covered by
            // the bag. For example, an entry needing 5 items with 5 held stops the loop and
            // returns true.
            bool bResult = false;
            List<GameData.GuildDonate> donates = GameData.DataLayer.Instance.guildTplData.GetGuildDonates(3);
            for(UInt32 i = 0; i< donates.Count; i++)
            {
                if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(donates[(int)i].nConsumeItemId) >= donates[(int)i].nConsumeItemCount)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
			// Paired with the Msg_UIHide2 broadcast in Hide, so the two must stay balanced.
			Global.Messenger.Broadcast<object[]> ((Enum)DgMsgID.Msg_UIShow2, new object[]{ GameData.UIShowType.UIShowType_guild});
            SetDonateCounts();
            SetDonateRewards();
            SetDonatePrivilige();
            SetBtnStatus();
            // Uses the red point nodes created in Create; Show before Create would find them null.
            _redPoint1.Refresh();
            _redPoint2.Refresh();
            _itemDonRedPoint.Visible(IsItemDonateRedPoint());
        }

        public override void Hide()
        {
			Global.Messenger.Broadcast ((Enum)DgMsgID.Msg_UIHide2);
            base.Hide();
        }

        /// <summary>
        /// 设置进度奖励
        /// </summary>
        public void SetDonateCounts()
        {
            _nums.text = GameModel.ModelLayer.Instance.guildMyModel._GuildDonateCounts.ToString();
            // Box i is given threshold i; the last threshold also serves as the slider's full
            // mark.
            List<int> counts = GameData.DataLayer.Instance.guildTplData.GetGuildDonateCountRewards();
            for (int i = 0; i < counts.Count; i++)
            {
                if (i < _guildDonateCountsBoxs.Length)
                {
                    _guildDonateCountsBoxs[i].SetView(counts[i]);
                }
            }
            if (counts != null && counts.Count > 0)
            {
				// Casting to float before dividing avoids integer division. For example, 15 donors
				// with thresholds 5, 10 and 20 gives 15 / 20 = 0.75.
				slider_jingyan_Slider.value = (float)(GameModel.ModelLayer.Instance.guildMyModel._GuildDonateCounts) / counts[counts.Count - 1];
            }
        }
        /// <summary>
        /// 设置两种捐献的奖励
        /// </summary>
        public void SetDonateRewards()
        {
            // The container is hidden while pooled icons are added at 0.6 scale, then shown again.
            cont_normalContent.Visible(false);
            List<GameData.ItemData> normalItemDatas = GameData.DataLayer.Instance.guildTplData.GetDonateRewards(GameData.EnDiscussType.Normal);
            for (int i = 0; i < normalItemDatas.Count; i++)
            {
                UEItemIcon.GetItemIconInPool(cont_normalContent.transform, new UnityEngine.Vector3(0.6f, 0.6f, 0.6f)).Show(normalItemDatas[i]);
            }
            cont_normalContent.Visible(true);

            cont_specialContent.Visible(false);
            // The special row is built from the randomRewards of the Normal-type donate template.
            List<GameData.ItemData> specialItemDatas = GameData.RewardData.GetListItems(GameData.DataLayer.Instance.guildTplData.GetGuildDonateByType(GameData.EnDiscussType.Normal).randomRewards);
            for (int i = 0; i < specialItemDatas.Count; i++)
            {
                UEItemIcon.GetItemIconInPool(cont_specialContent.transform, new UnityEngine.Vector3(0.6f, 0.6f, 0.6f)).Show(specialItemDatas[i]);
            }
            cont_specialContent.Visible(true);
        }

        /// <summary>
        /// 设置捐献特权
        /// </summary>
        public void SetDonatePrivilige()
        {
            // Owning either of these two card types counts as holding the privilege.
            List<GameModel.VipCardType> vipCards = new List<GameModel.VipCardType>() { GameModel.VipCardType.VIP_MONTH, GameModel.VipCardType.VIP_BIG_MONTH};
            // When this returns true, the activating text is shown and the cost info is hidden;
            // otherwise the activate prompt and cost info are shown.
            if (GameModel.ModelLayer.Instance.vipData.GetVipPrivilege(ref vipCards))
            {
                txt_tishixinxi_h30_t4.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_privilege_activating");
                cont_xiaohaoxinxi_1.Visible(false);
            }
            else
            {
                txt_tishixinxi_h30_t4.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_privilege_activate");
                cont_xiaohaoxinxi_1.Visible(true);
            }
        }
        /// <summary>
        /// 设置捐献按钮状态
        /// </summary>
        public void SetBtnStatus()
        {
            // The template's consume string is turned into item data that supplies the icon,
            // required count and item id.
            GameData.ItemData itemdata = GameData.RewardData.GetItemData(GameData.DataLayer.Instance.guildTplData.GetGuildDonateByType(GameData.EnDiscussType.Normal).strConsume);

            var atlasName = UEItemIcon.GetAtlasNameByType(itemdata.m_nType);
			SetSprite(img_7_size50, atlasName, itemdata.m_strIcon);
			txt_shuzhi_h34_t2.text = string.Format("x{0}", itemdata.count);
            // White when the bag holds enough of the item, red otherwise. For example, a cost of
            // 10 with 9 held shows red.
            if(GameModel.ModelLayer.Instance.bagModelData.getItemCount(itemdata.m_nItemID) >= itemdata.count)
            {
                txt_shuzhi_h34_t2.color = new UnityEngine.Color(1.0f,1.0f,1.0f);
            }
            else
            {
                txt_shuzhi_h34_t2.color = new UnityEngine.Color(1.0f, 0.0f, 0.0f);
            }
           
			// The advanced cost row repeats the same steps using the Advanced-type template.
			GameData.ItemData advanceDate = GameData.RewardData.GetItemData(GameData.DataLayer.Instance.guildTplData.GetGuildDonateByType(GameData.EnDiscussType.Advanced).strConsume);


			atlasName = UEItemIcon.GetAtlasNameByType(advanceDate.m_nType);
			SetSprite(img_6_size50, atlasName, advanceDate.m_strIcon);
			txt_shuzhi_h34_t2_1.text = string.Format("x{0}", advanceDate.count);
			if(GameModel.ModelLayer.Instance.bagModelData.getItemCount(advanceDate.m_nItemID) >= advanceDate.count)
			{
				txt_shuzhi_h34_t2_1.color = new UnityEngine.Color(1.0f,1.0f,1.0f);
			}
			else
			{
				txt_shuzhi_h34_t2_1.color = new UnityEngine.Color(1.0f, 0.0f, 0.0f);
			}

			// Both donate buttons are grayed once the player's discussed times reach the daily
			// limit. For example, a limit of 2 with 2 times used grays both.
			if(GameModel.ModelLayer.Instance.guildMyModel._MyDiscussedTimes >= GameData.DataLayer.Instance.miscData._nGuildDayDiscussLimit)
			{
				btn_BTN_gaojiqifu.SetGray(true);
				btn_BTN_putongqifu.SetGray(true);
			}
			else
			{
				btn_BTN_gaojiqifu.SetGray(false);
				btn_BTN_putongqifu.SetGray(false);
			}
        }

    }
}
