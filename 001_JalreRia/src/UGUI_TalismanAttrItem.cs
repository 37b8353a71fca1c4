/*
 * Fills one attribute row of the talisman view with the attribute's icon and name. It shows either
 * a single value or a before-and-after pair with an arrow, depending on whether the two values
 * differ.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
    public class UGUI_TalismanAttrItem : UE_talismanAttrItem0
    {
        UGUI_fiveEleTalismanView m_parent;

        public UGUI_TalismanAttrItem(GameObject obj, UGUI_fiveEleTalismanView parent)
        {
            Create(obj);
            m_parent = parent;
        }

        public void SetView(int attrid, int _preValue, int _nextValue)
        {
            string iconPath = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrid).icon;
            m_parent.SetSprite(this.img_cmn_icon_shuxing_gongji, "icon_attr_atlas", iconPath, false);

            this.txt_gongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName((AttrID)attrid, false);
            // With equal values, only one number is shown, and the arrow and the second text are
            // hidden.
            if (_preValue == _nextValue)
            {
                this.img_cmn_icon_shengjijiantouo_xiao.Visible(false);
                this.txt_gongjili01_h34_t2_1.Visible(false);
                this.txt_gongjili01_h34_t2.text = _preValue.ToString();
            }
            else
            {
                // Example: values 10 and 15 make txt_gongjili01_h34_t2_1 show 10 and
                // txt_gongjili01_h34_t2 show 15, with the arrow between them. Every element is set
                // visible here because an earlier equal-value call may have hidden the arrow and
                // the second text.
                this.img_cmn_icon_shengjijiantouo_xiao.Visible(true);
                this.txt_gongjili01_h34_t2.Visible(true);
                this.txt_gongjili01_h34_t2_1.Visible(true);
                this.txt_gongjili01_h34_t2_1.text = _preValue.ToString();
                this.txt_gongjili01_h34_t2.text = _nextValue.ToString();
            }
        }
    }
}
