/*
 * Fills one attribute row. It looks up the attribute's icon and name, shows the current value, and
 * then either places that value alone at posX or shows a second value in the AddNode group and
 * moves the first label to posX1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UEGUI;
using GFramework;

namespace JalreRia
{
    public class UGUI_Attr_AddItem : UE_Attr_AddItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// 初始化界面 
        /// </summary>
        /// <param name="attrId">属性ID</param>
        /// <param name="num">数值</param>
        /// <param name="nextNum">下级属性</param>
        /// <param name="view">界面,用于设置图标</param>
        /// <param name="posX">坐标</param>
        /// <param name="posX1">坐标</param>
        public void InitView(int attrId, long num, long nextNum, UGUIBase view, float posX = 229f,float posX1 = 50f)
        {
            // 置空处理：attrId 为 0 时，使用默认值 1003
            if (attrId == 0)
            {
                attrId = 1003;
            }
            string attr_icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrId).icon;
            // The sprite is loaded from the icon_attr_atlas atlas through the caller's view, which
            // is why a view must be passed in.
            view.SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", attr_icon, false);
            txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrId, false);

            txt_gongjili01_left.text = num.ToString();

            // Example with the default positions: InitView(5, 120, 0, view) puts "120" at (229,
            // -1.9) and hides AddNode. With nextNum 150, "120" moves to (50, -1.9) and "150" is
            // shown on the right. When nextNum is 0, the right text is not changed but stays
            // hidden.
            if (nextNum == 0)
            {
                txt_gongjili01_left.GetComponent<RectTransform>().anchoredPosition = new Vector2(posX, -1.9f);
                cont_AddNode.gameObject.SetActive(false);
            }
            else
            {
                txt_gongjili01_left.GetComponent<RectTransform>().anchoredPosition = new Vector2(posX1, -1.9f);
                cont_AddNode.gameObject.SetActive(true);
                txt_gongjili01_right.text = nextNum.ToString();
            }
        }
    }
}
