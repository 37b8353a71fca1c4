/*
 * Fills one lucky pack panel and keeps its countdown current. InitView stores the pack and sets
 * the art, description and discount text. It then binds one UGUI_magicGiftItem per pack unit to
 * the scroll content's children by position, reusing the wrappers kept in itemList across calls.
 * OnUpdate reads the stored pack's end time, so InitView must run before it.
 */
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_luckPackItem : UE_luckPackItem_base
    {
        GameModel.LuckPackUnitInfo curInfo;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        List<UGUI_magicGiftItem> itemList = new List<UGUI_magicGiftItem>();
        public void InitView(GameModel.LuckPackUnitInfo info, UGUIBase view)
        {
            curInfo = info;
            view.SetSprite(img_drawing_half_xiaolongnv, "ugui_magicgift_atlas", "drawing_half_xiaolongnv_4");
            string languanage = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(info.desc, ref languanage);
            txt_liaotian_h30.text = languanage;
            scv_libaoScrollView.itemCount = info.luckPackUnits.Count;
            var content = scv_libaoScrollView.scrollRect.content;
            int i = 0;
            // Index of the first unit whose bGet is false, passed to every gift item. For example,
            // bGet true, true, false for indexes 1, 2, 3 gives 3; it stays 0 when all units are
            // got or the list is empty.
            int maxIndex = 0;
            foreach (var luckPackUnit in info.luckPackUnits)
            {
                if (luckPackUnit.bGet == false)
                {
                    maxIndex = luckPackUnit.index;
                    break;
                }
            }

            foreach (var luckPackUnit in info.luckPackUnits)
            {
                // Children are taken by position, so content must already hold at least one child
                // per pack unit.
                var child = content.GetChild(i);

                UGUI_magicGiftItem item;
                if (this.itemList.Count > i)
                {
                    item = this.itemList[i];
                    item.Create(child.gameObject);
                }
                else
                {
                    item = new UGUI_magicGiftItem();
                    item.Create(child.gameObject);
                    this.itemList.Add(item);
                }

                bool end = (i == info.luckPackUnits.Count - 1);
                item.InitView(info.luckId, maxIndex, luckPackUnit, end, view);
                i++;
            }
            // Above six items the content height is 233 per row of three: 8 items give ceil(8/3) =
            // 3 rows and a height of 699. Otherwise content takes the scroll view's own size.
            if (scv_libaoScrollView.itemCount > 6)
            {
                Vector2 orgSize = scv_libaoScrollView.GetComponent<RectTransform>().GetUISize();
                orgSize.y = 233 * UnityEngine.Mathf.CeilToInt(scv_libaoScrollView.itemCount / (float)3);
                scv_libaoScrollView.GetComponent<ScrollRect>().content.SetUISize(orgSize);
            }
            else
            {
                Vector2 orgSize = scv_libaoScrollView.GetComponent<RectTransform>().GetUISize();
                scv_libaoScrollView.GetComponent<ScrollRect>().content.SetUISize(orgSize);
            }
            txt_tehuizhi_num_04.text = info.discount.ToString();
            view.SetLanguageSprite(img_text_chaozhi_size80, "nobattle", "text_value");
            view.SetLanguageSprite(img_qiyu_title_size140, "nobattle", "text_magicGift");
        }
    
        public void OnUpdate()
        {
            string strEndTime = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_28", ref strEndTime);
            var endTime = GameData.TimeUtil.ConvertIntDateTime(curInfo.endTime);
            var tSpan = endTime - GameData.TimeUtil.ServerNow;
            // Past the end the text shows zeros instead of negative parts. Before the end, 2 h 5
            // min 9 s left shows "02:05:09" after the KEY_28 text.
            if (endTime > GameData.TimeUtil.ServerNow)
            {
                txt_shuoming_h34_t5.text =string.Format("{0} {1}:{2}:{3}",strEndTime, tSpan.Hours.ToString("D2"), tSpan.Minutes.ToString("D2"), tSpan.Seconds.ToString("D2"));
            }
            else
            {
                txt_shuoming_h34_t5.text = string.Format("{0} 00:00:00", strEndTime);
            }
        }
    }
}
