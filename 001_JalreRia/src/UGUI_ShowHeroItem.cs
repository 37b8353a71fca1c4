/*
 * Fills a hero item from its template id: sprites for the icon, element, grade and card quality
 * come from game data, the health slider and mask come from hpPercent, and star slots are switched
 * on up to the index derived from the hero's ATTR_QUA value.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_ShowHeroItem : UE_ShowHeroItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// hpPercent is scaled so that 10000 means full: 2500 gives a slider value of 0.25.
        /// </summary>
        public void InitView(int temId, int hpPercent, UGUIBase view)
        {
            GameData.HeroTplData data = GameData.DataLayer.Instance.entityTempData.GetheroTempData(temId);

            GameData.BuddyJH buddyData = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(temId);

            view.SetSprite(img_wj_sunwukong_size60, "characteravatar_atlas", data.stricon);

            var fiveSpName = IconPluginView.GetUGUIFiveElementSpNameBg((GameData.FiveElements)data.nFiveElements);
            view.SetSprite(img_huo_xiao01, "uicommon_atlas", fiveSpName);

            view.SetSprite(img_pinzhi01_xiao02, "uicommon_atlas", IconPluginView.GetQulityMarkSp(buddyData.grade));

            var temItem = tablemgr.Instance.g_oTblItem.Get(buddyData.nCardId);
            // With no item record the frame keeps whatever sprite it had before.
            if (temItem != null)
            {
                view.SetSprite(img_common_daojukuang06_03, "uicommon_atlas", IconPluginView.GetQualitySpriteName(temItem.m_nQuality));
            }

            // The mask shows only when hpPercent is exactly 0.
            img_jiaose_zhezhao.gameObject.SetActive(hpPercent == 0);

            slider_xueliang_jindutiao_big.value = hpPercent / 10000f;

            cont_StarScrollView.itemCount = 6;

            int nQuaValue = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(temId, (int)enumAttributeID.ATTR_QUA);
            int quaIndex = GameData.DataLayer.Instance.roleData.GetCurIndexStar(nQuaValue, 1);

            Transform contGo = cont_StarScrollView.scrollRect.content;
            for (int i = 0; i < contGo.childCount; i++)
            {
                Transform go = contGo.GetChild(i).Find("xing02_01");
                // With quaIndex 3 and six children, children 0 to 2 show their star and children 3
                // to 5 hide it.
                if (i < quaIndex)
                {
                    go.gameObject.SetActive(true);
                    continue;
                }
                go.gameObject.SetActive(false);
            }
        }
    }
}
