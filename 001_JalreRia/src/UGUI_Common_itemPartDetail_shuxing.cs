/*
 * Fills a scroll view with one attribute row per property in the list, under a heading made of the
 * given title plus a localized text. SetObject activates the UI object and binds it through
 * Create, so it must run before InitView, which reads the scroll view bound there. Row wrappers
 * are cached and reused by index, each rebound to the content child at that index. Afterwards the
 * content is sized to hold every row when there are more than four, or otherwise given the scroll
 * view's own size.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using protocol;

namespace JalreRia
{

    public class UGUI_Common_itemPartDetail_shuxing: UE_Common_itemDetail_shuxing
    {
        public void SetObject(GameObject objUI)
        {
            objUI.gameObject.SetActive(true);
            Create(objUI);
        }

        /// <summary>
        /// Grows to the largest count seen so far; wrappers past the current count stay in the list
        /// but are not touched on that call.
        /// </summary>
        private List<UGUI_Attr_AddItem> AttrList1 = new List<UGUI_Attr_AddItem>();

        public void InitView(string title, List<MasterInfo.Prop> propList, UGUIBase view)
        {
            string shuxing = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_hero_stats", ref shuxing);
            txt_shuoming_h34_t1.text = string.Format("{0}{1}",title, shuxing);
            int cnt = propList.Count;
                //自动实例化
                scv_shuxingScrollView.itemCount = cnt;
                //获取所有item对象
                Transform content = scv_shuxingScrollView.scrollRect.content;
                for (int i = 0; i < cnt; i++)
                {
                    Transform go = content.GetChild(i);
                    UGUI_Attr_AddItem UGUI_Attr_AddItem;
                    if (AttrList1.Count > i)
                        UGUI_Attr_AddItem = AttrList1[i];
                    else
                    {
                        UGUI_Attr_AddItem = new UGUI_Attr_AddItem();
                        AttrList1.Add(UGUI_Attr_AddItem);
                    }

                    UGUI_Attr_AddItem.Create(go.gameObject);
                    int level = 0;
                    int id = propList[i].id;
                    int value = propList[i].value;
                    UGUI_Attr_AddItem.InitView(id, value, level, view, 229f, 50f);
                }
            
            if (scv_shuxingScrollView.itemCount > 4)
            {
                Vector2 size = scv_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup grid = scv_shuxingScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                // Gives one cell height plus spacing per item: for example, a cell height of 50, a
                // spacing of 10 and 6 items give 360.
                size.y = (grid.cellSize.y + grid.spacing.y) * Mathf.CeilToInt(scv_shuxingScrollView.itemCount);
                scv_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                Vector2 size = scv_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                scv_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
        }

    }

}
