/*
 * Shows the tower victory screen. Show hides the next-stage button when the current battle's
 * towerID equals maxStoreyNum. It then reads a prize list from the second element of an object[]
 * argument, converts each entry into an ItemData, and places pooled item icons under cont_pt. The
 * return button broadcasts IDUIMSG_PASSRESULT, and the next button broadcasts IDUI_TowerChallenge
 * with the current towerID.
 */
using GameData;
using protocol;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_towerVictoryView : UE_ugui_tower_victory
    {
        private void ShowPrize(List<ItemData> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Icons are taken from the shared pool and scaled to 0.6 on x and y.
                UEItemIcon m = UEItemIcon.GetItemIconInPool(cont_pt.transform, new Vector3(0.6f, 0.6f, 1.0f));
                m.Show(list[i], true);
            }

        }
        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            //判断是否是当层是否是最高层
            if (WorldManager.Instance().CurLSGame.BattleSeedData.towerID == DataLayer.Instance.townerData.maxStoreyNum)
            {
                btn_xiayiguan.Visible(false);
            }
            else
            {
                btn_xiayiguan.Visible(true);
            }

            SetLanguageSprite(this.img_txt_tiaozhanchenggong, "battle", "text_tower_win");

            // The argument must be an object[]; only index 1 is read. With one element the list
            // stays empty and no icons appear. A wrong element type turns into null through 'as'
            // and returns below.
            object[] args = arg as object[];
            List<PrizeShowItem> list = new List<PrizeShowItem>();
            if (args.Length > 1)
            {
                list = args[1] as List<PrizeShowItem>;
            }

            if (list == null)
            {
                return;
            }
            List<ItemData> items = new List<ItemData>();
            for (int i = 0; i < list.Count; i++)
            {
                PrizeShowItem showItem = list[i];
                ItemData item = new ItemData();
                item.m_nItemID = showItem.item_id;
                item.count = showItem.count;
                // Called after both the id and count are set, so the update sees both values.
                item.UpdateItemData();
                items.Add(item);
            }

            ShowPrize(items);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_fanhui(GameObject btnGo)
        {
            Global.Messenger.Broadcast(ProtoMsgID.IDUIMSG_PASSRESULT);
            this.Hide();
        }

        public override void On_ClickBtn_xiayiguan(GameObject btnGo)
        {
            // The screen hides before the challenge message goes out, passing the towerID of the
            // battle just won and true.
            this.Hide();

            Global.Messenger.Broadcast<int, bool>(ProtoMsgID.IDUI_TowerChallenge, WorldManager.Instance().CurLSGame.BattleSeedData.towerID, true);
        }
    }
}
