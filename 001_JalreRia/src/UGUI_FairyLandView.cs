/*
 * Fills the fairyland panel of the battle-result screen from the argument array that the parent
 * result view passes in. It shows the panel and turns the server's prize entries into item data
 * laid out as pooled icons. It then copies the reported battle count into the shared challenge
 * model and formats the pass text. The constructor binds the widgets and must run before SetView,
 * which returns early while m_obj is unset.
 */
using System.Collections.Generic;
using GameData;
using protocol;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_FairyLandView : UE_fairyland
    {
        private GameObject m_obj;
        private UGUI_dailyChallengesResultView m_dailyChallengesResultView;
        private UEImage _img_success;

        /// <summary>
        /// Adds one pooled icon per item under cont_container at 0.6 scale; nothing here removes
        /// icons left from an earlier showing.
        /// </summary>
        private void ShowPrize(List<ItemData> list)
        {
            for (var i = 0; i < list.Count; i++)
            {
                var itemObj = UEItemIcon.GetItemIconInPool(cont_container.transform, new Vector3(0.6f, 0.6f, 1f));
                itemObj.Show(list[i], true);
            }
        }

        public UGUI_FairyLandView(GameObject obj, UGUI_dailyChallengesResultView parent)
        {
            Create(obj);
            m_obj = obj;
            m_dailyChallengesResultView = parent;
            _img_success = UIExtention.FindChild<UEImage>(obj, "cmn_txt_tiaozhanchenggong");
            m_dailyChallengesResultView.SetLanguageSprite(_img_success, "nobattle", "cmn_txt_tiaozhanchenggong");
        }

        public void SetView(object[] arrays)
        {
            if (m_obj == null)
                return;
            m_obj.Visible(true);
            // Index 2 is read as the prize list and index 3 as the score info, so a caller that
            // sends the list must also send the score.
            if (arrays.Length > 2)
            {
                var tempList = new List<ItemData>();
                var showItemList = arrays[2] as List<PrizeShowItem>;
                for (var i = 0; i < showItemList.Count; i++)
                {
                    var showItem = showItemList[i];
                    var itemData = new ItemData();
                    itemData.m_nItemID = showItem.item_id;
                    itemData.count = showItem.count;
                    itemData.UpdateItemData();
                    tempList.Add(itemData);
                }

                ShowPrize(tempList);

                var struggle = arrays[3] as ScoreInfo;
                // The server's battle count is written into the shared model, so other challenge
                // screens read the updated value.
                GameModel.ModelLayer.Instance.challengeModuleData._struggleInfo.battle_times = struggle.battle_times;
                // The pass text is built from the score's monster_groups.
                txt_shijian_h38_t1.text = string.Format(
                    DataLayer.Instance.languageData.GetLanguageText("key_struggle_pass"), struggle.monster_groups);
            }
        }
    }
}
