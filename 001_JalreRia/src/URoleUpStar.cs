/*
 * Renders the star-up tab for one hero: a row of big star cells, each with a strip of small stars,
 * plus the current and next-stage attribute bonuses and the fragment cost. The constructor reads
 * the quality-1 star table through InitStars into bStars and keyStarValue, then builds one
 * RoleStarCell per big star from them. ShowStarDetail is the main entry point. It stores the
 * template id, swaps the recruit and star-up buttons by guid, finds the big stars on either side
 * of the current star level, lets each cell set its own visibility, and fills the attribute and
 * cost texts. The button handlers and talent tips use the template id stored by the last
 * ShowStarDetail call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using Global;
using Tableload;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using GameModel;


namespace JalreRia
{
    public class URoleUpStar : UE_RoleUpStarView
    {
        /// <summary>
        /// Root object of this view, shown or hidden by SetVisible.
        /// </summary>
        private GameObject mobj;
        private int m_curItemplate;
        /// <summary>
        /// Number of rows in the star table read by InitStars.
        /// </summary>
        private int maxStar;
        private UGUI_RoleDetail m_parent;

        /// <summary>
        /// Star levels that are big stars, in table order.
        /// </summary>
        private List<int> bStars = new List<int>();

        /// <summary>
        /// Maps each big star's level to the small-star levels listed before it in the table.
        /// </summary>
        private Dictionary<int, List<int>> keyStarValue = new Dictionary<int, List<int>>();


        // 每个英雄配置6颗星
        private RoleStarCell[] m_roleStarArray = new RoleStarCell[6];

        /// <summary>
        /// One big star and the small stars tied to it; SetObjVisible shows or hides them for a
        /// given star level.
        /// </summary>
        private class RoleStarCell
        {
            /// <summary>
            /// 1-based slot used to find the big star object and its progress strip by name.
            /// </summary>
            public int bPosition;        // 星星位置
            /// <summary>
            /// Star level from which this big star counts as reached.
            /// </summary>
            public int starKey;               // 关键的一颗星（开通天赋）
            public GameObject bObj;      // 大星星
            public GameObject sObj;  // 小星星进度条
            // 每个大星星下面对应5颗小星星   <position, Obj>
            public Dictionary<int, GameObject> starDic = new Dictionary<int, GameObject>();

            /// <summary>
            /// Below starKey, the big star, its effects and every small star are hidden. From
            /// starKey on, the big star shows with eff_xing_big_02, and small stars at or below the
            /// level show with their effects off. Of the small stars above the level, only the one
            /// at level+1 gets eff_xing_02. When isUpNow is set, the small star exactly at the
            /// level plays eff_xing_01. Example: with starKey 5, small stars 1 to 4 and level 7,
            /// the big star and all four small stars are shown with no effects.
            /// </summary>
            public void SetObjVisible(int stars, bool isUpNow = false)
            {
                if (stars >= starKey)
                {
                    Extension.Visible(bObj, true);
                    Extension.Visible(bObj.FindChildGO("eff_xing_big_02"), true);

                    if (isUpNow && stars == starKey)
                    {
                        Extension.Visible(bObj.FindChildGO("eff_xing_big_02"), true);
                    }

                    foreach (int idx in starDic.Keys)
                    {
                        if (stars >= idx)
                        {
                            Extension.Visible(starDic[idx], true);
                            Extension.Visible(starDic[idx].FindChildGO("eff_xing_02"), false);
                            Extension.Visible(starDic[idx].FindChildGO("eff_xing_01"), false);

                            if (isUpNow && stars == idx)
                            {
                                Extension.Visible(starDic[idx].FindChildGO("eff_xing_01"), true);
                            }
                        }
                        else
                        {
                            Extension.Visible(starDic[idx], false);
                            if (idx == stars + 1)
                            {
                                Extension.Visible(starDic[idx].FindChildGO("eff_xing_02"), true);
                            }
                            else
                            {
                                Extension.Visible(starDic[idx].FindChildGO("eff_xing_02"), false);
                            }
                        }
                    }
                }
                else
                {
                    Extension.Visible(bObj, false);
                    Extension.Visible(bObj.FindChildGO("eff_xing_big_02"), false);
                    Extension.Visible(bObj.FindChildGO("eff_xing_big_01"), false);

                    foreach (int idx in starDic.Keys)
                    {
                        Extension.Visible(starDic[idx], false);
                    }
                }
            }
        }

        /// <summary>
        /// InitStars must run before the cell loop, because the cells are built from keyStarValue.
        /// </summary>
        public URoleUpStar(GameObject go, UGUI_RoleDetail parent)
        {
            base.Create(go);
            mobj = go;
            m_parent = parent;
            InitStars();
            // The six tip buttons dianxing1 to dianxing6 all route to OnClickTips, which reads the
            // digit at the end of the button name.
            for (int i = 0; i < 6; i++)
            {
                UEButton gogo = go.FindChild<UEButton>(string.Format("content/shengji/xing_big/dianxing{0}", i + 1));
                gogo.AddClickAction(OnClickTips);
            }
            // Cells are numbered from 1 in the dictionary's enumeration order. Cell j uses big
            // star object j and progress strip j+1, and its k-th small star level maps to
            // item0{k+1} in that strip. For example, cell 2 uses xing_big/2 and Progress3.
            int j = 1;
            foreach (var item in keyStarValue)
            {
                RoleStarCell roleStarCell = new RoleStarCell();
                roleStarCell.bPosition = j;
                roleStarCell.starKey = item.Key;
                roleStarCell.bObj = go.FindChildGO(string.Format("content/shengji/xing_big/{0}", roleStarCell.bPosition));
                roleStarCell.sObj = go.FindChildGO(string.Format("content/shengji/Progress{0}", roleStarCell.bPosition + 1));
                for (int k = 0; k < item.Value.Count; k++)
                {
                    GameObject kobj = go.FindChildGO(string.Format("content/shengji/Progress{0}/content/item0{1}", roleStarCell.bPosition + 1, k + 1));
                    roleStarCell.starDic.Add(item.Value[k], kobj);
                }
                m_roleStarArray[j - 1] = roleStarCell;
                ++j;
            }

        }

        /// <summary>
        /// 初始化星级
        /// </summary>
        private void InitStars(int quality = 1)
        {
            // The constructor calls this with the default, so only the quality-1 table is read.
            List<StrucCTblBuddyStar> starList = GameData.DataLayer.Instance.roleData.GetBuddyStarsList(quality);
            maxStar = starList.Count;

            List<int> subStarList = new List<int>();
            for (int i = 0; i < maxStar; ++i)
            {
                StrucCTblBuddyStar star = starList[i];
                // A row whose m_nShowBigStar is above 1 closes the current group: its level
                // becomes a key holding the small levels collected since the previous big star,
                // and a fresh list starts. For example, rows 1 to 5 with only 5 big give
                // keyStarValue[5] = [1, 2, 3, 4] and bStars = [5]. Small rows after the last big
                // star remain in subStarList and are not stored. A repeated big level is added to
                // bStars again but keeps its first group.
                if (star.m_nShowBigStar > 1)                    // 天赋按钮
                {
                    if (!keyStarValue.ContainsKey(star.m_nStar))
                    {
                        keyStarValue.Add(star.m_nStar, subStarList);
                    }
                    bStars.Add(star.m_nStar);
                    subStarList = new List<int>();
                }
                else
                {
                    subStarList.Add(star.m_nStar);
                }
            }
        }

        private void OnClickTips(GameObject go)
        {
            // The button name's last character gives a 1-based index; for example, dianxing3 gives
            // 3 and talent index 2.
            int index = (int)char.GetNumericValue(go.name[go.name.Length - 1]);
            RoleTipsInfo sTipsInfo = new RoleTipsInfo();
            sTipsInfo.iTemplateID = m_parent.GetCurTemplate();
            sTipsInfo.tipsInfo = GetTalentInfo(index - 1);
            sTipsInfo.TipsType = TipsType.StarTips;
            sTipsInfo.v = go.transform.position;
            // The tip data is broadcast to open the skill tips UI at the button's world position.
            Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_SHOW, "UGUI_SkillTipsCtrl", sTipsInfo);
        }

        /// <summary>
        /// Returns the index-th talent of the hero's talent list, or null when the template has no
        /// BuddyJH or the index is out of range.
        /// </summary>
        public GameData.BuddyTalenTpl GetTalentInfo(int index)
        {
            GameData.BuddyJH jh = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_curItemplate);
            if (jh == null)
            {
                return null;
            }
            List<BuddyTalenTpl> sTalenlist = DataLayer.Instance.roleData.GetBuddyTalent(jh.talentIDNewList);
            if (index < sTalenlist.Count && index >= 0)
            {
                return sTalenlist[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Recruits by template id, since this button is only shown while the template has no guid.
        /// </summary>
        public override void On_ClickBtn_zhaomu(GameObject go)
        {
            UGUI_RoleMainCtrl.Instance.ReqC2SBuddyRecruitRequest(m_curItemplate);
        }

        public override void On_ClickBtn_shengxin(GameObject go)
        {
            // 升星使用英雄本体的guid
            long dyGoodsGUID = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_curItemplate);
            UGUI_RoleMainCtrl.Instance.SendC2SBuddyAddStarRequest(dyGoodsGUID);
        }

        public override void On_ClickBtn_tianfu(GameObject go)
        {
            Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_SHOW, "UGUI_RoleTalentPreviewCtrl", m_curItemplate);
        }

        /// <summary>
        /// 设置星星显示隐藏
        /// </summary>
        /// <param name="isShow"></param>
        public void SetVisible(bool isShow)
        {
            if (mobj == null)
            {
                return;
            }
            mobj.Visible(isShow);
        }

        /// <summary>
        /// For example, quality 3 gives cmn_daojukuang3.
        /// </summary>
        private string GetQualitySpriteName(int quality)
        {
            return string.Format("cmn_daojukuang{0}", quality);
        }

        /// <summary>
        /// 展开星星
        /// </summary>
        /// <param name="iTemplate"></param>
        public void ShowStarDetail(int iTemplate, bool isUpNow = false)
        {
            m_curItemplate = iTemplate;
            // A guid of 0 shows the recruit button in place of the star-up button.
            if (GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate) == 0)
            {
                Extension.Visible(btn_zhaomu, true);
                Extension.Visible(btn_shengxin, false);
            }
            else
            {
                Extension.Visible(btn_zhaomu, false);
                Extension.Visible(btn_shengxin, true);
            }
            
            long star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, (int)HeroModel.HeroAttr.HERO_ATTR_STAR);
            // preStar and nextStar bracket the level between big stars: the loop finds the first
            // big star above the level and takes the one before it, or 0, as preStar. For example,
            // bStars [5, 10, 15] and level 7 give 5 and 10. When no big star lies above the level,
            // the values stay at 0 and 1.
            int preStar = 0;
            int nextStar = 1;

            for (int i = 0; i < bStars.Count; ++i)
            {
                // 根据策划需求，1-4级对应第一颗星，0级没有星级提升
                if ((int)star < bStars[i])
                {
                    if (i > 0)
                    {
                        preStar = bStars[i - 1];
                    }
                    nextStar = bStars[i];
                    break;
                }
            }

            // 设置星星显示隐藏
            foreach (RoleStarCell cell in m_roleStarArray)
            {
                // Only the progress strip of a cell whose starKey lies in [preStar, nextStar) is
                // shown; at level 7 in the example above, that is the cell keyed 5.
                if (cell.sObj != null)
                {
                    if (cell.starKey >= preStar && cell.starKey < nextStar)
                    {
                        Extension.Visible(cell.sObj, true);
                    }
                    else
                    {
                        Extension.Visible(cell.sObj, false);
                    }
                }

                // 设置每颗大星星的状态
                cell.SetObjVisible((int)star, isUpNow);
            }

            // 属性显示, 数量设置
            GameData.BuddyJH buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            // The grade selects the star table used here for attributes and cost, while the cells
            // were built from the quality-1 table.
            int quality = (int)buddyJH.grade;
            // At level 0 there is no current bonus, so only the level-1 stage and its cost are
            // shown and the current block is hidden.
            if (star == 0)
            {
                cont_xiajieduan.Visible(true);
                int nextStarView = (int)star + 1;
                StrucCTblBuddyStar starStruct = DataLayer.Instance.roleData.GetBuddyStarAttr(nextStarView, quality);
                // GetAttrValue slots 0, 1 and 2 feed the attack, defense and health labels as name
                // +value, taken from the pair's id and value. A null slot hides its label.
                string strAttr = DataLayer.Instance.roleData.GetBuddyStarAttr(nextStarView, quality).m_strStarAttr;
                // 下阶段数值提升
                int[] attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 0);
                if (attrEntity != null)
                {
                    txt_nextattack.Visible(true);
                    txt_nextattack.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                }
                else
                {
                    txt_nextattack.Visible(false);
                }
                attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 1);
                if (attrEntity != null)
                {
                    txt_nextdefense.Visible(true);
                    txt_nextdefense.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                }
                else
                {
                    txt_nextdefense.Visible(false);
                }
                attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 2);
                if (attrEntity != null)
                {
                    txt_nexthealth.Visible(true);
                    txt_nexthealth.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                }
                else
                {
                    txt_nexthealth.Visible(false);
                }

                empty_consumeRoot.Visible(true);     // 消耗容器
                // 获得所需材料
                StrucCTblItem strucCTblItem = DataLayer.Instance.roleData.GetItem(buddyJH.nCardId);
                // The icon and frame come from the card item, but the owned count is of the
                // fragment item and is compared with the next stage's m_nConsume. For example, 30
                // owned against 50 needed gives a red 30/50, and 50 or more gives green.
                if (strucCTblItem != null)
                {
                    string dsName1 = UEItemIcon.GetAtlasNameByType(strucCTblItem.m_nType);
                    m_parent.UGUI_RoleMain.SetSprite(img_Role01, dsName1, strucCTblItem.m_strIcon);
                    m_parent.UGUI_RoleMain.SetSprite(img_common_daojukuang06, "uicommon_atlas", GetQualitySpriteName(strucCTblItem.m_nQuality));
                    txt_shuliang.color = UnityEngine.Color.white;
                    long goodsCount = GameModel.ModelLayer.Instance.bagModel.GetDyItemCount(buddyJH.nbuddyFrag);
                    int consumeCount = starStruct.m_nConsume;
                    string strColor = goodsCount >= consumeCount
                                        ? string.Format("<color=#008000>{0}</color>", goodsCount)
                                        : string.Format("<color=#FF0000>{0}</color>", goodsCount);
                    txt_shuliang.text = string.Format("{0}/{1}", strColor, consumeCount);
                }

                cont_dangqian.Visible(false);
                img_shengjijiantou.Visible(false);
            }
            else
            {
                // At level 1 and above, the current bonuses come from the table row for this exact
                // level.
                cont_dangqian.Visible(true);
                string strAttr = DataLayer.Instance.roleData.GetBuddyStarAttr((int)star, quality).m_strStarAttr;

                int[] attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 0);
                if (attrEntity != null)
                {
                    txt_attack.Visible(true);
                    txt_attack.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                }
                else
                {
                    txt_attack.Visible(false);
                }
                attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 1);
                if (attrEntity != null)
                {
                    txt_defense.Visible(true);
                    txt_defense.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                }
                else
                {
                    txt_defense.Visible(false);
                }
                attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 2);
                if (attrEntity != null)
                {
                    txt_health.Visible(true);
                    txt_health.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                }
                else
                {
                    txt_health.Visible(false);
                }
                // nextStar lies above the level exactly when some big star does; otherwise it
                // stayed at 1, so past the last big star the next-stage and cost blocks are
                // hidden.
                if (star < nextStar)
                {
                    cont_xiajieduan.Visible(true);
                    int nextStarView = (int)star + 1;
                    // 星级提升条件, 消耗提升属性
                    StrucCTblBuddyStar starStruct = DataLayer.Instance.roleData.GetBuddyStarAttr(nextStarView, quality);
                    strAttr = DataLayer.Instance.roleData.GetBuddyStarAttr(nextStarView, quality).m_strStarAttr;
                    // 下阶段数值提升
                    attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 0);
                    if (attrEntity != null)
                    {
                        txt_nextattack.Visible(true);
                        txt_nextattack.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                    }
                    else
                    {
                        txt_nextattack.Visible(false);
                    }
                    attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 1);
                    if (attrEntity != null)
                    {
                        txt_nextdefense.Visible(true);
                        txt_nextdefense.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                    }
                    else
                    {
                        txt_nextdefense.Visible(false);
                    }
                    attrEntity = DataLayer.Instance.roleData.GetAttrValue(strAttr, 2);
                    if (attrEntity != null)
                    {
                        txt_nexthealth.Visible(true);
                        txt_nexthealth.text = string.Format("{0} +{1}", DataLayer.Instance.attrExchangeData.GetAttrName((GameData.AttrID)attrEntity[0]), attrEntity[1]);
                    }
                    else
                    {
                        txt_nexthealth.Visible(false);
                    }

                    empty_consumeRoot.Visible(true);     // 消耗容器

                    // 获得所需材料
                    StrucCTblItem strucCTblItem = DataLayer.Instance.roleData.GetItem(buddyJH.nCardId);
                    if (strucCTblItem != null)
                    {
                        string dsName1 = UEItemIcon.GetAtlasNameByType(strucCTblItem.m_nType);
                        m_parent.UGUI_RoleMain.SetSprite(img_Role01, dsName1, strucCTblItem.m_strIcon);
                        m_parent.UGUI_RoleMain.SetSprite(img_common_daojukuang06, "uicommon_atlas", GetQualitySpriteName(strucCTblItem.m_nQuality));
                        txt_shuliang.color = UnityEngine.Color.white;
                        long goodsCount = GameModel.ModelLayer.Instance.bagModel.GetDyItemCount(buddyJH.nbuddyFrag);
                        int consumeCount = starStruct.m_nConsume;
                        string strColor = goodsCount >= consumeCount
                                            ? string.Format("<color=#008000>{0}</color>", goodsCount)
                                            : string.Format("<color=#FF0000>{0}</color>", goodsCount);
                        txt_shuliang.text = string.Format("{0}/{1}", strColor, consumeCount);
                    }
                }
                else
                {
                    cont_xiajieduan.Visible(false);
                    empty_consumeRoot.Visible(false);
                    img_shengjijiantou.Visible(false);
                }
            }
            // For a template with no guid, the count text is rewritten last. It is compared
            // against the first recruit condition's paramTwo, or 0 when there are no conditions,
            // and replaces any star cost text set earlier.
            if (GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate) == 0)
            {
                long goodsCount = GameModel.ModelLayer.Instance.bagModel.GetDyItemCount(buddyJH.nbuddyFrag);
                int consumeCount = 0;
                if (buddyJH.list_jhConditon.Count > 0)
                {
                    consumeCount = buddyJH.list_jhConditon[0].paramTwo;
                }
                string strColor = goodsCount >= consumeCount
                                    ? string.Format("<color=#008000>{0}</color>", goodsCount)
                                    : string.Format("<color=#FF0000>{0}</color>", goodsCount);
                txt_shuliang.text = string.Format("{0}/{1}", strColor, consumeCount);
            }
        }
    }
}
