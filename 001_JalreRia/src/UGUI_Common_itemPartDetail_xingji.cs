/*
 * Fills a scroll view with one star attribute row per dictionary entry, passing the entry's key as
 * the id along with two integers parsed from its string. SetObject activates and binds the UI
 * object and must run before InitView. Row wrappers are cached and reused by index, and the
 * content height is sized for all rows above four items, or otherwise set to the view's own size.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
namespace JalreRia
{

    public class UGUI_Common_itemPartDetail_xingji: UE_Common_itemDetail_xingji
    {
        public void SetObject(GameObject objUI)
        {
            objUI.gameObject.SetActive(true);
            Create(objUI);
        }

        private List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();
        public void InitView(Dictionary<int, string> AddAttrDic, bool bHas, UGUIBase view
            )
        {
            int cnt = AddAttrDic.Count;

            //自动实例化
            scv_shuxingScrollView.itemCount = cnt;
            //获取所有item对象
            Transform content = scv_shuxingScrollView.scrollRect.content;
            // Foreach gives no index, so i counts in step with the dictionary's enumeration order
            // to pick the matching content child and cached wrapper.
            int i = 0;
            int id;
            int levelValue;
            foreach (KeyValuePair<int, string> kv in AddAttrDic)
            {
                // Only the text before the first '|' is used, split on ';'. For "12;3|x" the value
                // is 12 and the level is 3. If that part has fewer than two fields, or holds
                // non-numeric text, the parsing below throws.
                var values = kv.Value.Split('|')[0].Split(';');
                Transform go = content.GetChild(i);
                UGUI_Attr_starItem UGUI_Attr_starItem;
                if (starAttrList.Count > i)
                    UGUI_Attr_starItem = starAttrList[i];
                else
                {
                    UGUI_Attr_starItem = new UGUI_Attr_starItem();
                    starAttrList.Add(UGUI_Attr_starItem);
                }

                UGUI_Attr_starItem.Create(go.gameObject);
                id = kv.Key;
                var value = int.Parse(values[0]);
                levelValue = int.Parse(values[1]);
                UGUI_Attr_starItem.InitView(value, levelValue, id, view, bHas);
                i++;
            }

            if (scv_shuxingScrollView.itemCount > 4)
            {
                UnityEngine.Vector2 size = scv_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup grid = scv_shuxingScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                size.y = (grid.cellSize.y + grid.spacing.y) * Mathf.CeilToInt(scv_shuxingScrollView.itemCount);
                scv_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                UnityEngine.Vector2 size = scv_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                scv_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
        }

    }

}
