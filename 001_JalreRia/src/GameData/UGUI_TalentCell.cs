using GameData;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// One talent in the hero's talent list: its icon, name, description and the attribute it
    /// gives ("name +value"), on a copy of the talent item node.
    /// </summary>
    public partial class UGUI_TalentCell : UE_talentItem
    {
        private readonly UGUIBase m_parent;

        public UGUI_TalentCell(GameObject obj, UGUIBase parent)
        {
            m_parent = parent;
            Create(obj);
        }

        public void SetView(BuddyTalenTpl talent)
        {
            if (talent == null)
                return;
            LanguageData language = DataLayer.Instance.languageData;
            if (m_parent != null)
                m_parent.SetSprite(img_Tianfu01, talent.strAtlas, talent.strIcon);
            txt_name.text = language.GetLanguageText(talent.strName);
            txt_shuoming.text = language.GetLanguageText(talent.strDesc);
            DoubleIntClass attr = DataUtil.GetDoubleIntValue(talent.strAttr);
            txt_shuxing.text = attr == null ? "" : string.Format("{0} {1}",
                DataLayer.Instance.attrExchangeData.GetAttrName(attr.nKey),
                DataLayer.Instance.attrExchangeData.GetAttrValueView(attr.nKey, (long)attr.nValue, true));
        }
    }
}
