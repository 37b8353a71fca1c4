/*
 * Builds one forging-material row: SetView shows the material's icon and owned/required count, and
 * records any shortfall in needCount. Clicking the row's frame runs OnResource, which reads the
 * item's acquisition string from the item table. If the first source names a copy, OnWipe checks
 * star rating, remaining battles and the energy item before broadcasting the quick-pass view with
 * copy, level, item and needCount. Otherwise the bag dialog opens for the item. Results and
 * refusals are all sent through Global.Messenger broadcasts.
 */
using GameData;
using GameModel;
using Global;
using protocol;
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 装备铸造消耗条目
    /// </summary>
    public class UGUI_ForgeMatItem : UE_forgingMatItem
    {
        GameObject m_obj = null;                    //操作对象
        UGUI_EquipForgeView m_parent = null;        //铸造界面
        /// <summary>
        /// Set only after SetView finds the item in the table; stays 0 until then, and that 0 is
        /// what a click before any SetView passes on.
        /// </summary>
        int m_itemid = 0;                           //物品id

        /// <summary>
        /// 虚弱道具购买界面
        /// </summary>
        void OnHandle()
        {
            // Item 8 is the same item whose bag count OnWipe compares with the copy's energy
            // requirement, so this opens the purchase view for it.
            int phyPowerItemId = 8;
            Global.Messenger.Broadcast<string, object>(MessengerIDDefine.propsPurViewRecv, "UGUI_propsPurCtrl", (object)phyPowerItemId);
        }

        /// <summary>
        /// 扫荡
        /// </summary>
        /// <param name="copyid"></param>
        /// <param name="copylevel"></param>
        void OnWipe(int copyid, int copylevel, int itemid)
        {
            sLevelInfo? _slevelInfo = null;
            // 获取当前关卡信息
            sCopyInfo copyInfo = null;
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(copyid, ref copyInfo);
            if (copyInfo == null)
            {
                return;
            }
            // Star info for the chosen difficulty; a missing record gets the same prompt tip as a
            // result below three stars.
            _slevelInfo = ModelLayer.Instance.pvmModel.GetSLevelInfo(copyid, (NewCopyLevel)copylevel);

            if (!_slevelInfo.HasValue)
            {
                Global.Messenger.Broadcast<string, object>(MessengerIDDefine.promptTipsViewRecv, "UGUI_Prompt_TipsCtrl", (object)2408);
                return;
            }

            int CopyLevel = copylevel;
            int star = _slevelInfo.Value.star;

            // 判断
            if (_slevelInfo.HasValue)
            {
                // if you have passed successful , then pass the level
                // only for three-star level
                bool isThreeStar = false;
                // Only a three-star result allows the sweep; any other star count shows the tip
                // and stops here.
                if (star == 3)
                {
                    isThreeStar = true;
                }
                if (!isThreeStar)
                {

                    Global.Messenger.Broadcast<string, object>(MessengerIDDefine.promptTipsViewRecv, "UGUI_Prompt_TipsCtrl", (object)2408);
                    return;
                }
            }

            int count = 0;
            var data = ModelLayer.Instance.pvmModel.GetCopyDataByID(copyid);
            if (data == null)
            {
                return;
            }
            // Remaining attempts are battleMax minus battles already fought at this difficulty;
            // with battleMax 5 and count 5 the result is 0, so tip 3003 is shown and nothing
            // starts.
            count = data.GetBattleTime((NewCopyLevel)CopyLevel);
            if (copyInfo.copyTbl.battleMax - count <= 0)
            {
                Global.Messenger.Broadcast<string, object>(MessengerIDDefine.promptTipsViewRecv, "UGUI_Prompt_TipsCtrl", (object)3003);
                return;
            }

            // 检测体力
            int needEnery = tablemgr.Instance.g_oTblCopy.Get(copyInfo.nCopyID).m_nThewReq;
            if (ModelLayer.Instance.bagModel.GetItemCountItemId(8) < needEnery)
            {
                string descValue = "虚弱不足,花费虚药购买";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Thew_NotEnough_Desc", ref descValue);
                // The dialog's confirm action is OnHandle, which opens the purchase view for item
                // 8.
                Global.Messenger.Broadcast<string, object>(MessengerIDDefine.TipsDialogViewRecv, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.OnlyComfirm, new TipsDialogUIData(descValue, OnHandle, null) });
                return;
            }

            // needCount is the field SetView fills: the required quantity when the player is
            // short, otherwise -1.
            Global.Messenger.Broadcast<string, object>(MessengerIDDefine.quickPassViewRecv, "UGUI_QuickPass_prepareCtrl", new object[] { copyInfo, copylevel, itemid, needCount });
        }


        void OnResource(int itemid)
        {
            var item = tablemgr.Instance.g_oTblItem.Get(itemid);
            if (item == null)
            {
                return;
            }

            // Spaces are removed, then sources are split on '|' and only the first one is used; a
            // first entry split on ';' into two or more parts has its second part parsed as the
            // copy id.
            var sourcetable = item.m_stritemGet.Replace(" ", "").Split('|');
            if (sourcetable.Length != 0)
            {
                // copyInfo
                var copySourceInfo = sourcetable[0].Split(';');
                if (copySourceInfo.Length > 1)
                {
                    int copyId = int.Parse(copySourceInfo[1]);
                    // The sweep always targets the NewCopyLevel value 0 here.
                    NewCopyLevel copyLevel = 0;
                    this.OnWipe(copyId, (int)copyLevel, itemid);    // 进入关卡
                    return;
                }
                else
                {
                    // 显示物品详情
                    Item mItem = new Item();
                    mItem.item_id = m_itemid;
                    // Before the bag dialog opens, the forge screen's history data is replaced
                    // with its current m_pos and uEquipAdditionType.
                    UIHistory.ReplaceHistoryData("UGUI_EquipForgeCtrl", new object[] { m_parent.m_pos, m_parent.uEquipAdditionType });
                    Global.Messenger.Broadcast<string, object>(MessengerIDDefine.bagDialogRecv, "UGUI_Bag_dialogCtrl", new object[] { mItem, itemOperationType.itemOperation_Get, -1});
                }
            }
        }

        public override void On_ClickBtn_caokuang_size90(GameObject btnGo)
        {
            OnResource(m_itemid);
        }

        /// <summary>
        /// -1 means enough of the material is owned; otherwise holds the required count, written by
        /// SetView and forwarded by OnWipe.
        /// </summary>
        int needCount = -1;

        public UGUI_ForgeMatItem(GameObject obj, UGUI_EquipForgeView parent)
        {
            Create(obj);

            m_obj = obj;
            m_parent = parent;
        }

        /// <summary>
        /// 设置物品信息
        /// </summary>
        /// <param name="item_id">物品id</param>
        /// <param name="consume">需要数量</param>
        public void SetView(int itemid, int consume)
        {
            // The row is shown even when the item id is missing from the table; then the earlier
            // icon, count text and m_itemid stay as they were.
            m_obj.Visible(true);
            var item = tablemgr.Instance.g_oTblItem.Get(itemid);
            if (item == null)
            {
                return;
            }
            m_itemid = itemid;
            // 设置图标
            string atlas = UEItemIcon.GetAtlasNameByType(item.m_nType);
            m_parent.SetSprite(img_icon_cailiao_linshi, atlas, item.m_strIcon);

            // Example: owning 3 with consume 5 shows a red 3 over 5 and sets needCount to 5;
            // owning 5 shows a white 5/5 and resets it to -1.
            long itemCount = ModelLayer.Instance.bagModelData.getItemCount(itemid);
            // 道具充足
            if (itemCount >= consume)
            {
                needCount = -1;
                txt_shuliang_h30.text = string.Format("<color=#FFFFFF>{0}</color>/{1}", itemCount, consume);
            }// 道具不足
            else
            {
                needCount = consume;
                txt_shuliang_h30.text = string.Format("<color=#FF0000>{0}</color>/{1}", itemCount, consume);
            }
        }

        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(false);
        }
    }
}
