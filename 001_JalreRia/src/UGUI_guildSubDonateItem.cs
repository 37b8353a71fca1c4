/*
 * Drives one donation option on the guild donation screen. It shows the item consumed and how many
 * are needed, shown red when the bag holds too few, and up to four reward icons. A click on the
 * donate button sends a donation of this option's type; a click on the consumed item's icon opens
 * the bag dialog for that item. The nested UConsumCell draws one reward icon and opens a small
 * item tip when pressed.
 */
using GameData;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_guildSubDonateItem : UE_daojuqifu1
    {
        UConsumCell[] uConsumCells = new UConsumCell[4];

        int _donateid;
        /// <summary>
        /// Public so the nested reward cells can reach the view's SetSprite.
        /// </summary>
        public UGUI_guildSubDonateView _parent;
        GuildDonate _guildDonate;
        public override void On_ClickBtn_daoju_size60(GameObject btnGo)
        {
            // The dialog gets an Item that has only item_id set, together with the Get operation
            // and -1.
            protocol.Item tmpitem = new protocol.Item();
            tmpitem.item_id = _guildDonate.nConsumeItemId;
            Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UGUI_Bag_dialogCtrl", new object[] { tmpitem, itemOperationType.itemOperation_Get,-1 });
        }
        public override void On_ClickBtn_qifu(GameObject btnGo)
        {
            UGUI_guildSubDonateCtrl.Instance.ReqC2SGuildDonateRequest(_donateid);
        }
        public UGUI_guildSubDonateItem(GameObject obj,UGUI_guildSubDonateView parent)
        {
            Create(obj);
            for (int i= 0;i< uConsumCells.Length;i++)
            {
                // Cell i is found at "jiangli/xiaohaoxinxi0" plus i + 1, so the four cells map to
                // children 01 through 04.
                uConsumCells[i] = new UConsumCell(UIExtention.FindChildGO(obj, string.Format("jiangli/xiaohaoxinxi0{0}", i + 1)),this );
            }
            _parent = parent;
        }

        public void SetView(GuildDonate donateinfo)
        {
            _donateid = (int)donateinfo.nType;
            _guildDonate = donateinfo;
            txt_shuzhi_h30_t2.text = string.Format("x{0}", donateinfo.nConsumeItemCount);
            // Rewards are looked up by the donation type cast to EnDiscussType; cells past the
            // reward count keep their previous content.
            List<ItemData> rewards = DataLayer.Instance.guildTplData.GetDonateRewards((EnDiscussType)_donateid);
            for (int i= 0;i < uConsumCells.Length; i++)
            {
                if (i < rewards.Count)
                    uConsumCells[i].SetView(rewards[i]);
            }
            uint hascount = (uint)GameModel.ModelLayer.Instance.bagModelData.getItemCount(donateinfo.nConsumeItemId);
            // For example, needing 10 and holding 7 turns the count red, while holding 10 or more
            // keeps it white.
            if (hascount >= donateinfo.nConsumeItemCount)
            {
                txt_shuzhi_h30_t2.color = new Color(1, 1, 1);
            }                               
            else
            {
                txt_shuzhi_h30_t2.color = new Color(1,0,0);
            }              
        }


        class UConsumCell
        {
            UETMPButton _icon;
            UETMPText _text;
            UGUI_guildSubDonateItem _item;
            ItemData _dat;
            public UConsumCell(GameObject obj, UGUI_guildSubDonateItem item)
            {
                _icon = UIExtention.FindChild<UETMPButton>(obj,"daoju01_size40");
                _icon.AddClickAction(OnClick);
                _text = UIExtention.FindChild<UETMPText>(obj, "shuzhi_h30_t1");
                _item = item;
            }
            void OnClick(GameObject obj)
            {
                WwiseManager.Instance.PlayAudio("Play_UI_Main_PaiHang");
                ItemParentPos ipp;
                // Every field of the ItemParentPos struct is set before it is broadcast, giving
                // the tip the icon's transform, its parent and the reward data.
                ipp.ItemTran = obj.transform;
                ipp.ItemParent = obj.transform.parent;
                ipp.ParentData = _dat;
                Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UIItemSmallTipCtrl", ipp);
            }
            public void SetView(ItemData data)
            {
                _dat = data;
                string _atlas = UEItemIcon.GetAtlasNameByType(data.m_nType);
                // The icon's atlas depends on the item's type.
                _item._parent.SetSprite(_icon.GetComponent<Image>(), _atlas, data.m_strIcon);
                _text.text = data.count.ToString();
            }
        }
        
    }
}
