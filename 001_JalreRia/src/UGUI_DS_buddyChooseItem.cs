/*
 * Binds one buddy to a selectable list card in the demon-spirit picker. InitView does the binding:
 * it sets the grade-based card background, portrait, five-element icon and star row. It also finds
 * the bag demon spirit linked to this buddy's hero guid and shows it as a pooled round icon, and
 * labels the buddy's position in the current lineup. InitView must run first, since SetSelected
 * and the click handler read the buddy and callback it stores.
 */
using DG.Tweening;
using GameData;
using GameModel;
using LitJson;
using protocol;
using System;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 附灵仙剑选择子项
    /// </summary>
    public class UGUI_DS_buddyChooseItem : UE_DS_buddyChooseItem_base
    {
        BuddyJH curBuddy;
        Action<BuddyJH> curCallback;

        UGUI_common_roundItem DemonSpiritItem;
        /// <summary>
        /// 物品栏数据模型类
        /// </summary>
        private BagData bagModelData { get { return ModelLayer.Instance.bagModelData; } }

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(BuddyJH buddy, UGUIBase view, Action<BuddyJH> callback)
        {
            curCallback = callback;
            curBuddy = buddy;
            //切图
            view.SetSprite(btn_YX_ka_di03.GetComponent<Image>(), "ugui_demonspirit_atlas", string.Format("YX_ka_di0{0}", (int)buddy.grade));
            HeroTplData needTempData = DataLayer.Instance.entityTempData.GetheroTempData(buddy.templateid);

            //切半身像
            view.SetSprite(img_drawing_chest__86nezha_size80, "chestshot_atlas", buddy.strHalfIcon);

            //属性
            GameData.FiveElements nFiveElements = (GameData.FiveElements)needTempData.nFiveElements;
            view.SetSprite(img_cmn_icon_huo, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(nFiveElements));

            // The star count shown comes from the hero's nStar attribute passed through
            // GetCurIndexStar with index 1, and becomes the star scroll view's item count.
            int nMaxStar = ModelLayer.Instance.heroModel.GetAttrValueInt(buddy.templateid, (int)AttrOfHero.Enum_HeroAttrName.nStar);
            int starNum = DataLayer.Instance.roleData.GetCurIndexStar(nMaxStar, 1);
            cont_xingjiScrollView.itemCount = starNum;

            //仙剑
            var guid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(buddy.templateid);
            var list = bagModelData.GetDemonSpiritDic();
            protocol.Item sItem = null;
            // Takes the first bag demon spirit with demon data whose owning buddy guid equals this
            // buddy's hero guid. With no match sItem stays null and the slot shows as empty.
            foreach (var kvp in list)
            {
                if (kvp.Value.demon != null && (long)GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(kvp.Value.guid) == guid)
                {
                    sItem = kvp.Value;
                    break;
                }
            }
            ItemData antData = null;
            if (sItem != null)
            {
                // count is set to 1 after UpdateItemData, so the icon always shows a single item.
                antData = new ItemData();
                antData.m_nItemID = sItem.item_id;
                antData.guid = (long)sItem.guid;
                antData.UpdateItemData();
                antData.count = 1;
            }
            // Takes an icon from the pool each time InitView runs, parented under the round-item
            // node at unit scale.
            DemonSpiritItem = UGUI_common_roundItem.GetItemIconInPool(cont_roundItem_Node.transform, new Vector3(1, 1, 1));
            DemonSpiritItem.Show(antData);

            // Show receives null here, so the add placeholder marks an empty spirit slot.
            if (antData == null)
            {
                DemonSpiritItem.ShowDefaultAdd();
            }
            DemonSpiritItem.ShowName(false);

            //是否上阵
            var liteInfo = GameModel.ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(GameModel.ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, buddy.templateid);
            // No lineup entry in the current matrix means the buddy is not deployed, so the marker
            // is hidden.
            if (liteInfo == null)
            {
                cont_shangzhen.gameObject.SetActive(false);
            }
            else
            {
                cont_shangzhen.gameObject.SetActive(true);
                string pmt1 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_162", ref pmt1);
                string pmt2 = "";
                var pos = liteInfo.iPos;
                // The position key is offset from 163 by iPos, e.g. iPos 2 reads KEY_165, appended
                // to the KEY_162 text.
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(string.Format("KEY_{0}", 163 + pos), ref pmt2);
                text_zhenwei_h28.text = pmt1 + pmt2;
            }
        }

        public void SetSelected(BuddyJH buddy)
        {
            // Matches by template id, so exactly the card whose buddy equals the chosen one shows
            // the highlight.
            if (curBuddy.templateid == buddy.templateid)
            {
                img_teshu_xuanzhong.gameObject.SetActive(true);
            }
            else
            {
                img_teshu_xuanzhong.gameObject.SetActive(false);
            }
        }

        public override void On_ClickBtn_YX_ka_di03(GameObject btnGo)
        {
            base.On_ClickBtn_YX_ka_di03(btnGo);
            // Hands the bound buddy back to the callback given to InitView once the base click
            // handling has run.
            curCallback(this.curBuddy);
        }
    }
}
