/*
 * Fills the treasure panel of the battle-result screen. It shows the panel, turns the server's
 * prize entries into pooled item icons and copies the battle count into the shared challenge
 * model. It prints this run's time in seconds. It then finds the prize-table row whose range holds
 * the best time and shows that row's pass sign and threshold text. The constructor binds the
 * widgets and the localized success image, and SetView must come after it.
 */
using System.Collections.Generic;
using Tableload;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_TreasureView : UE_treasure
    {
        private GameObject m_obj;
        private UEImage _img_success;

        /// <summary>
        /// Adds one pooled icon per prize under cont_container at the pool's default scale.
        /// </summary>
        private void ShowPrize(List<GameData.ItemData> list)
        {
            for (var i = 0; i < list.Count; i++)
            {
                var itemObj = UEItemIcon.GetItemIconInPool(cont_container.transform);
                itemObj.Show(list[i], true);
            }
        }

        private UGUI_dailyChallengesResultView _dailyChallengesResultView;

        public UGUI_TreasureView(GameObject obj, UGUI_dailyChallengesResultView parent)
        {
            Create(obj);
            m_obj = obj;
            _dailyChallengesResultView = parent;
            _img_success = UIExtention.FindChild<UEImage>(obj, "cmn_txt_tiaozhanchenggong");
            _dailyChallengesResultView.SetLanguageSprite(_img_success, "nobattle", "cmn_txt_tiaozhanchenggong");
        }

        /// <summary>
        /// The first row whose inclusive range from m_nBeginValue to m_nEndValue contains best_time
        /// wins. For example, with rows 0–30 and 31–60, a best time of 45 picks the second row and
        /// prints 60. If no row matches, the sign and text keep their previous content.
        /// </summary>
        private void SetDetail(int copyid, int best_time)
        {
            List<StrucCTblCopyPrize> list = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            for (var i = 0; i < list.Count; i++)
            {
                if (best_time >= list[i].m_nBeginValue && best_time <= list[i].m_nEndValue)
                {
                    _dailyChallengesResultView.SetLanguageSprite(img_tongguan_sign01, "nobattle",
                        string.Format("tongguan_sign0{0}", list[i].m_nCopyPassType));

                    txt_shuoming_h30_t1.text = string.Format(
                        GameData.DataLayer.Instance.languageData.GetLanguageText("key_treasure_pass"),
                        list[i].m_nEndValue);
                    break;
                }
            }
        }

        public void SetView(object[] arrays)
        {
            if (m_obj == null)
                return;
            m_obj.Visible(true);
            // Index 2 must hold the prize list and index 3 the score info whenever the array is
            // longer than two.
            if (arrays.Length > 2)
            {
                var tempList = new List<GameData.ItemData>();
                var showItemList = arrays[2] as List<protocol.PrizeShowItem>;
                for (var i = 0; i < showItemList.Count; i++)
                {
                    var showItem = showItemList[i];
                    var itemData = new GameData.ItemData();
                    itemData.m_nItemID = showItem.item_id;
                    itemData.count = showItem.count;
                    itemData.UpdateItemData();
                    tempList.Add(itemData);
                }

                ShowPrize(tempList);

                var treasure = arrays[3] as protocol.ScoreInfo;
                GameModel.ModelLayer.Instance.challengeModuleData._treasureInfo.battle_times = treasure.battle_times;
                // The label shows this run's time, while the pass detail below is chosen by the
                // best time.
                txt_shijian_h34_t1.text = string.Format("{0}s", treasure.time);
                SetDetail(treasure.copyid, treasure.time_best);
            }
        }
    }
}
