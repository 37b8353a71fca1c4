/*
 * Fills a card describing one demon item for side-by-side comparison: quality frame, icon,
 * element, star, level and name from the item tables, then its main attribute, its sub-attribute
 * list and its per-star bonus list. Attribute row wrappers are kept in fields and reused on later
 * calls, each rebound with Create to the scroll view child at the same index. Star bonuses come
 * from the star table rows for the item id; each row is marked active when its star is at or below
 * the demon's current star.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using protocol;
using Tableload;
using UnityEngine;
using TMPro;

namespace JalreRia
{
    public class UGUI_demonSpirit_compareItem : UE_demonSpirit_compareItem
    {

        //主属性的 Item
        private UGUI_Attr_AddItem mainAttrViewItem = null;
        //附属性List
        private List<UGUI_Attr_AddItem> subAttrList = new List<UGUI_Attr_AddItem>();
        //星级属性List
        private List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// 初始化自己
        /// </summary>
        /// <param name="curSelecteItem">当前幻灵</param>
        /// <param name="showSign">是否显示“升级后”标记</param>
        public void InitView(Item curSelecteItem, bool showSign, UGUIBase view)
        {
            //是否显示 “升级后”
            if (showSign)
            {
                cont_signNode.gameObject.SetActive(true);
            }
            else
            {
                cont_signNode.gameObject.SetActive(false);
            }

            //幻灵静态数据
            Tableload.StrucCTblItem itemData = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);

            //品质边框
            view.SetSprite(img_cmn_xinxi_pinzhi_di03, "ugui_demonspirit_atlas", string.Format("cmn_xinxi_pinzhi_di0{0}", itemData.m_nQuality));

            //头像
            string atlasName = UEItemIcon.GetAtlasNameByType(itemData.m_nType);
            view.SetSprite(img_icon_yaoling_shui_03_size60, atlasName, string.Format("UI_{0}", itemData.m_strIcon));

            //左侧 五行图标
            GameData.FiveElements elements = (FiveElements)tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id).m_nElements;
            view.SetSprite(img_cmn_icon_mu01_size60, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(elements));

            //右上角 星级
            txt_xingji_h44_t1.text = curSelecteItem.demon.star.ToString();
            //等级
            txt_lv_h30_t1.text = string.Format(PromptData.GetPrompt("LV"), curSelecteItem.demon.level);
            //名字
            string name = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(itemData.m_strName, ref name);
            txt_name_h38_t1.text = name;

            #region 资质属性
            //主属性
            if (curSelecteItem.demon.main_attrs != null && curSelecteItem.demon.main_attrs.Count > 0)
            {
                cont_Attr_AddItem_base.gameObject.SetActive(true);
                // The wrapper is created once and then reused; Create is called every time so it
                // binds to the container again, and only the first main attribute is shown.
                if (null == mainAttrViewItem)
                {
                    mainAttrViewItem = new UGUI_Attr_AddItem();
                }
                mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
                mainAttrViewItem.InitView(curSelecteItem.demon.main_attrs[0].id, curSelecteItem.demon.main_attrs[0].value, 0, view, 229, 50);
            }
            else
            {
                cont_Attr_AddItem_base.gameObject.SetActive(false);
            }


            //附属性
            if (curSelecteItem.demon.sub_attrs != null && curSelecteItem.demon.sub_attrs.Count > 0)
            {
                // itemCount is set before the loop, which then reads the content child at each
                // index, so the content is expected to hold at least one child per sub-attribute.
                cont_fushuxingScrollView.itemCount = curSelecteItem.demon.sub_attrs.Count;
                Transform contentT = cont_fushuxingScrollView.scrollRect.content;
                int iIndex = 0;
                foreach (DemonAttr attr in curSelecteItem.demon.sub_attrs)
                {
                    Transform itemT = contentT.GetChild(iIndex);
                    UGUI_Attr_AddItem item;
                    // Wrappers are kept in subAttrList and the list only grows, so a later call
                    // with fewer attributes leaves the extra wrappers unused.
                    if (subAttrList.Count > iIndex)
                    {
                        item = subAttrList[iIndex];
                    }
                    else
                    {
                        item = new UGUI_Attr_AddItem();
                        subAttrList.Add(item);
                    }
                    item.Create(itemT.gameObject);
                    int attrId = curSelecteItem.demon.sub_attrs[iIndex].id;
                    int attrValue = curSelecteItem.demon.sub_attrs[iIndex].value;
                    item.InitView(attrId, attrValue, 0, view, 229, 50);
                    iIndex++;
                }
            }
            else
            {
                cont_fushuxingScrollView.itemCount = 0;
            }
            #endregion

            #region 星级属性

            //每一星级的属性 字段  星级，属性id|属性值
            List<StrucCTblDemonStar> DemonStarList = tablemgr.Instance.g_oTblDemonStar.Get(curSelecteItem.item_id);

            // Both dictionaries are keyed by star and filled with Add, so two table rows with the
            // same star would throw ArgumentException.
            Dictionary<int, string> starAttrsDic = new Dictionary<int, string>();
            Dictionary<int, bool> iseffectDic = new Dictionary<int, bool>();
            int iMaxStar = 0;
            foreach (StrucCTblDemonStar data in DemonStarList)
            {
                if (data.m_nStar <= curSelecteItem.demon.star)
                {
                    iseffectDic.Add(data.m_nStar, true);
                }
                else
                {
                    iseffectDic.Add(data.m_nStar, false);
                }

                // An effect is listed only when the part before the first '|' splits on ';' into
                // exactly two pieces, such as "5;200"; empty effects and other shapes are skipped,
                // so starAttrsDic can be smaller than the table list.
                if (!string.IsNullOrEmpty(data.m_strEffect) && data.m_strEffect.Split('|')[0].Split(';').Length == 2)
                {
                    starAttrsDic.Add(data.m_nStar, data.m_strEffect);
                }

                if (iMaxStar < data.m_nStar)
                {
                    iMaxStar = data.m_nStar;
                }
            }

            // The row count and the section title both follow the filtered count; with no listed
            // tier the title is hidden.
            cont_xingjishuxingScrollView.itemCount = starAttrsDic.Count;

            if (starAttrsDic.Count == 0)
            {
                cont_list_title_shuxing.gameObject.SetActive(false);
            }
            else
            {
                cont_list_title_shuxing.gameObject.SetActive(true);
            }

            Transform Ncontent = cont_xingjishuxingScrollView.scrollRect.content;

            int iNStarIndex = 0;
            // Rows are filled in the dictionary's enumeration order, reusing starAttrList wrappers
            // the same way as the sub-attribute rows.
            foreach (var attr in starAttrsDic)
            {
                Transform itemNT = Ncontent.GetChild(iNStarIndex);
                UGUI_Attr_starItem item;
                if (starAttrList.Count > iNStarIndex)
                {
                    item = starAttrList[iNStarIndex];
                }
                else
                {
                    item = new UGUI_Attr_starItem();
                    starAttrList.Add(item);
                }
                item.Create(itemNT.gameObject);

                int star = attr.Key;
                // Only the first '|' segment is read: "5;200|..." yields attribute id 5 and value
                // 200, and int.Parse throws if either piece is not a number.
                string[] contentArry = attr.Value.Split('|')[0].Split(';');
                int attrId = int.Parse(contentArry[0]);
                int attrValue = contentArry.Length > 1 ? int.Parse(contentArry[1]) : 0;
                // The lookup is guarded by key, so every listed tier reports its own activity,
                // including the highest one.
                bool isEffect = iseffectDic.ContainsKey(star) ? iseffectDic[star] : false;
                item.InitView(attrId, attrValue, star, view, isEffect);
                iNStarIndex++;
            }

            #endregion

        }


    }
}
