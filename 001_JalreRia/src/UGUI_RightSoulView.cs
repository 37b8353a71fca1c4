/*
 * Drives the star-up panel of a character detail view for one selected star stage. SetView is the
 * entry point: it reads the hero's current small-star value, derives how many big stars are
 * reached, and then fills the star row, the three attribute rows and the buttons and talent text,
 * in that order. SetAttrView must run before SetBtnStatus because it loads m_bigToSmall, which
 * SetTalentDesc reads. The click handlers open item tooltips through a broadcast message and send
 * the star-up request. They rely on m_curItemplate, m_item and needCount, which the last SetView
 * call left behind.
 */
using GameData;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_RightSoulView : UE_right_soul
    {
        /// <summary>
        /// Root object of this panel; SetVisible shows or hides it.
        /// </summary>
        private UnityEngine.GameObject m_obj = null;
        /// <summary>
        /// Parent view; its m_curiTemplate is written into the history entry when an item tooltip
        /// is opened from this panel.
        /// </summary>
        private UGUI_optimizedRoleView owner;
        /// <summary>
        /// Six star slots, filled once in the constructor; SetStarsView toggles them.
        /// </summary>
        private Transform[] m_starsPt = new Transform[6];
        /// <summary>
        /// Maps a big-star index to a small-star value for the hero's grade. It is reloaded on each
        /// SetAttrView call and read by SetTalentDesc.
        /// </summary>
        private Dictionary<int, int> m_bigToSmall;
        private int m_curItemplate;
        /// <summary>
        /// Amount passed to the tooltip from OnClickIcon: -1 while the player holds enough
        /// material, otherwise the required amount set by SetBtnStatus.
        /// </summary>
        private int needCount = -1;
        /// <summary>
        /// Item shown by OnClickIcon. It stays null until SetBtnStatus reaches the next-stage
        /// branch, which replaces it on every such call.
        /// </summary>
        private protocol.Item m_item = null;

        /// <summary>
        /// Sends the star-up request for the hero whose template was stored by the last SetView
        /// call, so SetView must run before this button is usable.
        /// </summary>
        public override void On_ClickBtn_juexingbtn(GameObject btnGo)
        {
            long guid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_curItemplate);
            UGUI_optimizedRoleCtrl.Instance.SendC2SBuddyAddStarRequest(guid);
        }

        /// <summary>
        /// Rewrites the history entry so that leaving the tooltip returns to the star view of the
        /// owner's current template. It then opens the material tooltip with m_item and needCount
        /// as prepared by SetBtnStatus.
        /// </summary>
        void OnClickIcon(UnityEngine.GameObject go)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.StarViewType, owner.m_curiTemplate });
            Global.Messenger.Broadcast<string, object>(DgMsgID.BackPack_OpenItemTooltip, "UGUI_Bag_dialogCtrl", new object[]
                    {
                        m_item,
                        itemOperationType.itemOperation_Get,
                        needCount,
                    });
        }

        /// <summary>
        /// Binds the generated widgets to obj, registers the icon click, and resolves the six star
        /// slots by child path. Slot 0 uses suffix 1 and slot 5 uses suffix 6.
        /// </summary>
        public UGUI_RightSoulView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            base.Create(obj);
            this.m_obj = obj;
            owner = parent;
            img_wj_nezha_size38.AddClickAction(OnClickIcon);

            for (int pt = 0; pt < m_starsPt.Length; ++pt)
            {
                m_starsPt[pt] = obj.FindChildGO(string.Format("xingji/xingiji_big01/xing_big01_di{0}", pt + 1), true).transform;
            }
        }

        // 设置星星
        private void SetStarsView(int template, int starsIndex, int realBigStar)
        {
            // A slot is shown only when its index is below starsIndex, and its child 0 is lit only
            // when the index is also below realBigStar. Example: starsIndex 4, realBigStar 2 shows
            // slots 0 to 3, lights 0 and 1, and hides 4 and 5.
            for (int index = 0; index < m_starsPt.Length; ++index)
            {
                // 有稀有度生命前的星数
                if (index < starsIndex)
                {
                    m_starsPt[index].Visible(true);

                    // 激活的星
                    if (index < realBigStar)
                    {
                        m_starsPt[index].GetChild(0).Visible(true);
                    }
                    else
                    {
                        m_starsPt[index].GetChild(0).Visible(false);
                    }
                }
                else
                {
                    m_starsPt[index].Visible(false);
                }
            }
        }

        /// <param name="str">参数字符串</param>
        private object[] GetParam(string str)
        {
            // Returns null for an empty string or "0"; GetFinalStr then returns the text without
            // formatting.
            if (string.IsNullOrEmpty(str) || "0" == str) return null;
            //格式为属性编号1;属性数值1|属性编号2;属性数值2|属性编号3;属性数值3
            string[] allParam = str.Split('|');
            // Each '|' entry is a "number;value" pair that fills slots 2i and 2i+1. Example:
            // "3;120|5;40" yields [name of 3, 120, name of 5, 40], ready for {0} to {3}
            // placeholders.
            object[] args = new object[allParam.Length * 2];
            for (int i = 0; i < allParam.Length; i++)
            {
                string[] param = allParam[i].Split(';');
                for (int j = 0; j < param.Length; ++j)
                {
                    int index = 2 * i + j;
                    // Even slots hold the attribute name looked up by its number, and odd slots
                    // hold the integer value.
                    if (0 == index % 2) args[index] = DataLayer.Instance.attrExchangeData.GetAttrName(int.Parse(param[j]), false);
                    else
                    {
                        args[index] = int.Parse(param[j]);
                    }
                }
            }
            return args;
        }

        private string GetFinalStr(string str, params object[] para)
        {
            // A null parameter array means the talent has no attributes, so the language text is
            // shown as is.
            if (null == para) return str;
            return string.Format(str, para);
        }

        /// <summary>
        /// Opens the tooltip for this hero's fragment item with count -1. The history entry is
        /// recorded as the preview card for the stored template, so backing out returns there
        /// rather than to the star view.
        /// </summary>
        public override void On_ClickBtn_soul_convert(GameObject btnGo)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.PreViewType, m_curItemplate });
            protocol.Item item = new protocol.Item();
            BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_curItemplate);
            item.item_id = buddyJH.nbuddyFrag;
            Global.Messenger.Broadcast<string, object>(DgMsgID.BackPack_OpenItemTooltip, "UGUI_Bag_dialogCtrl", new object[]
                    {
                        item,
                        itemOperationType.itemOperation_Get,
                        -1,
                    });
        }

        /// <summary>
        /// Click handler for the pooled fragment icon created in SetBtnStatus. It does the same
        /// history rewrite as OnClickIcon but always passes -1 as the count.
        /// </summary>
        void OnClickItemIcon(ItemData data)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.StarViewType, owner.m_curiTemplate });
            protocol.Item item = new protocol.Item();
            item.item_id = data.m_nItemID;
            Global.Messenger.Broadcast<string, object>(DgMsgID.BackPack_OpenItemTooltip, "UGUI_Bag_dialogCtrl", new object[]
                    {
                        item,
                        itemOperationType.itemOperation_Get,
                        -1,
                    });
        }

        /// <summary>
        /// 设置天赋描述
        /// </summary>
        private void SetTalentDesc(int template, int starsIndex, int realBigStar)
        {
            // Small-star count used to measure progress inside the stage that is next to unlock.
            int heroStars = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(template, GameData.AttrID.starIndex);
            BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(template);

            List<GameData.BuddyTalenTpl> arrayList = GameData.DataLayer.Instance.roleData.GetBuddyTalent(buddyJH.talentIDNewList);
            // Talents are indexed from zero while starsIndex counts from one. A stage with no
            // talent entry leaves the label untouched.
            if (starsIndex - 1 < arrayList.Count)
            {
                GameData.BuddyTalenTpl talent = arrayList[starsIndex - 1];
                if (null == talent) return;
                string str = DataLayer.Instance.languageData.GetLanguageText(talent.strDesc);
                string str2 = GetFinalStr(str, GetParam(talent.strAttr));
                int preBigStar = 0;
                // The first stage has no previous key, so its progress starts from 0.
                if (m_bigToSmall.ContainsKey(starsIndex - 1))
                {
                    preBigStar = m_bigToSmall[starsIndex - 1];
                }

                // Stars needed inside this stage are the difference of two cumulative values.
                // Example: map {1:3, 2:7}, starsIndex 2, realBigStar 1, heroStars 5 gives
                // preBigStar 3, total 4, current 5-3=2, shown as "2/4".
                int curStarTotal = m_bigToSmall[starsIndex] - preBigStar;
                int curStars = 0;
                // Reached stages show full progress, the next stage shows partial progress, and
                // later stages show 0.
                if (starsIndex <= realBigStar)
                {
                    curStars = curStarTotal;
                }
                else if (starsIndex == realBigStar + 1)
                {
                    curStars = heroStars - preBigStar;
                }
                string starStr = string.Format("{0}/{1}", curStars, curStarTotal);

                txt_right_soul_label.text = string.Format("{0} {1}", starStr, str2);
            }
        }


        /// <summary>
        /// Chooses one of four layouts: hero not owned, stage reached, stage next to unlock, and
        /// stage still locked. Every layout ends by refreshing the talent text.
        /// </summary>
        private void SetBtnStatus(int template, int starsIndex,int realBigStar)
        {
            // A guid of 0 means the hero is not owned, so only the convert button is offered.
            if (0 == GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(template))
            {
                img_gou.Visible(false);
                cont_manxingtishi.Visible(false);
                btn_juexingbtn.Visible(false);
                btn_soul_convert.Visible(true);
                cont_disableUp.Visible(false);
                cont_juexing.Visible(false);
                SetTalentDesc(template, starsIndex, realBigStar);
                return;
            }

            // The stage is already reached, so the full-star marks are shown and no star-up
            // control is offered.
            if (starsIndex <= realBigStar)
            {
                // 显示满星
                img_gou.Visible(true);
                cont_manxingtishi.Visible(true);
                btn_maxBtn.SetGray(true);
                cont_juexing.Visible(false);
                btn_juexingbtn.Visible(false);
                btn_soul_convert.Visible(false);
                cont_disableUp.Visible(false);
                txt_right_soul_label.color = new Color(255, 255, 255);
                SetTalentDesc(template, starsIndex, realBigStar);
            }
            else if (starsIndex == realBigStar + 1)
            {
                img_gou.Visible(false);
                cont_manxingtishi.Visible(false);
                cont_juexing.Visible(true);
                btn_juexingbtn.Visible(true);
                btn_soul_convert.Visible(false);
                cont_disableUp.Visible(false);
                txt_right_soul_label.color = new Color(166.0f / 255.0f, 166.0f / 255.0f, 166.0f / 255.0f);
                SetTalentDesc(template, starsIndex, realBigStar);
                BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(template); // 有对应的命魂
                var heroRecord = DataLayer.Instance.entityTempData.GetheroTempData(template);
                ItemData tmp = new ItemData();
                tmp.m_nItemID = buddyJH.nbuddyFrag;
                tmp.UpdateItemData();
                // The holder is hidden while a pooled icon is attached under it at 0.4 scale,
                // reset, bound to OnClickItemIcon and filled. The holder is shown again once the
                // icon is ready.
                img_wj_nezha_size38.Visible(false);
                var shenhunIcon = UEItemIcon.GetItemIconInPool(img_wj_nezha_size38.transform, new Vector3(0.4f, 0.4f, 0.4f));
                shenhunIcon.ResetUnUseItem();
                shenhunIcon.OnClickAction = OnClickItemIcon;
                shenhunIcon.Show(tmp);
                img_wj_nezha_size38.Visible();
                
                int star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(template,7 /*星级索引 - 总数*/);
                // The next small star's config (star + 1) for this grade supplies m_nConsume, the
                // fragment amount required. With no config, m_item keeps its default id and the
                // count and button are left unchanged.
                Tableload.StrucCTblBuddyStar starCfg = DataLayer.Instance.roleData.GetBuddyStarAttr(star + 1, (int)buddyJH.grade);
                m_item = new protocol.Item();
                if (starCfg != null)
                {
                    long nHaveNum = GameModel.ModelLayer.Instance.bagModel.GetDyItemCount(buddyJH.nbuddyFrag);
                    m_item.item_id = buddyJH.nbuddyFrag;
                    long needNum = starCfg.m_nConsume;
                    string whole;
                    // The owned amount is wrapped in rich-text colour tags: green when enough is
                    // held, red otherwise.
                    if (nHaveNum >= needNum)
                    {
                        whole = string.Format("<color=#008000>{0}</color>", nHaveNum);
                    }
                    else
                    {
                        whole = string.Format("<color=#FF0000>{0}</color>", nHaveNum);
                    }

                    txt_shuzhi_h30.text = string.Format("{0}/{1}", whole, needNum);
                    // Without enough material, the button is greyed and stops receiving raycasts,
                    // and needCount records the shortfall target so the icon tooltip can show it.
                    if (nHaveNum >= needNum)
                    {
                        needCount = -1;
                        btn_juexingbtn.GetComponent<Image>().raycastTarget = true;
                        btn_juexingbtn.SetGray(false);
                    }
                    else
                    {
                        needCount = (int)needNum;
                        btn_juexingbtn.GetComponent<Image>().raycastTarget = false;
                        btn_juexingbtn.SetGray(true);
                    }
                }
            }
            else
            {
                img_gou.Visible(false);
                cont_manxingtishi.Visible(false);
                cont_juexing.Visible(false);
                btn_juexingbtn.Visible(false);
                btn_soul_convert.Visible(false);
                cont_disableUp.Visible(true);
                btn_DisBtn.SetGray(true);
                // Locked stage: the language text is formatted with the stage number to say which
                // stage must be reached first.
                txt_disableupDesc.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_Disable_Up_SoulBy"), starsIndex);
                SetTalentDesc(template, starsIndex, realBigStar);
            }
        }

        /// <summary>
        /// 设置属性
        /// </summary>
        /// <param name="template"></param>
        /// <param name="starsIndex"></param>
        /// <param name="realBigStar">大星级</param>
        public void SetAttrView(int template, int starsIndex, int realBigStar)
        {
            //buddy星级小
            int starSmall;
            //buddy星级大数值(稀有度)
            int rare;
            //buddy策划星级区间
            Tableload.StrucCTblBuddyStar tmp;
            int[] result;
            // Current small-star value of the hero. Only the next-stage branch keeps it; the other
            // branches replace it with the mapped value for starsIndex.
            starSmall = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(template, 7);
            BuddyJH buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(template);
            rare = (int)buddyJH.grade;
            // The lookup map must be loaded here before SetBtnStatus runs, because SetTalentDesc
            // indexes it. The Dictionary indexer throws if starsIndex has no entry.
            m_bigToSmall = GameData.DataLayer.Instance.roleData.GetStarByStarIndex(rare);

            // The left-hand "current" column and arrows are hidden by default, so only the
            // next-stage branch shows a before/after comparison.
            txt_gongjili01_h34.Visible(false);
            img_icon_gongji_jiantou.Visible(false);
            txt_fangyuzhi01_h34.Visible(false);
            img_icon_fangyu_jiantou.Visible(false);
            txt_shengmingzhi01_h34.Visible(false);
            img_icon_shengming_jiantou.Visible(false);
            // 显示满星属性
            if (starsIndex <= realBigStar)
            {
                // Reached stage: shows the attributes at the small-star value where this stage
                // completes, in the highlight colour.
                starSmall = m_bigToSmall[starsIndex];
                tmp = GameData.DataLayer.Instance.roleData.GetBuddyStarAttr(starSmall, rare);
                if (null == tmp) return;
                // Column 0, 1 and 2 of the star attribute string feed the three rows, and element
                // 1 of each result is the displayed number. A row whose result is null or too
                // short keeps its previous text.
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 0);
                if (result != null && 1 < result.Length)
                {
                    txt_gongjili02_h34.text = result[1].ToString();
                }
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 1);
                if (result != null && 1 < result.Length)
                {
                    txt_fangyuzhi02_h34.text = result[1].ToString();
                }
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 2);
                if (result != null && 1 < result.Length)
                {
                    txt_shengmingzhi02_h34.text = result[1].ToString();
                }
                txt_gongjili02_h34.GetComponent<Text>().color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
                txt_fangyuzhi02_h34.GetComponent<Text>().color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
                txt_shengmingzhi02_h34.GetComponent<Text>().color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
            }
            // 显示待激活的属性
            else if (starsIndex == realBigStar + 1)
            {
                txt_gongjili01_h34.Visible(true);
                img_icon_gongji_jiantou.Visible(true);
                txt_fangyuzhi01_h34.Visible(true);
                img_icon_fangyu_jiantou.Visible(true);
                txt_shengmingzhi01_h34.Visible(true);
                img_icon_shengming_jiantou.Visible(true);
                int[] resultTmp;
                Tableload.StrucCTblBuddyStar lastTmp = DataLayer.Instance.roleData.GetBuddyStarAttr(starSmall, rare);
                // With no config for the current small star, the left column reads 0 instead of
                // keeping stale text.
                if (null == lastTmp)
                {
                    txt_gongjili01_h34.text = "0";
                    txt_fangyuzhi01_h34.text = "0";
                    txt_shengmingzhi01_h34.text = "0";
                }
                else
                {
                    resultTmp = GameData.DataLayer.Instance.roleData.GetAttrValue(lastTmp.m_strStarAttr, 0);
                    if (resultTmp != null && 1 < resultTmp.Length)
                    {
                        txt_gongjili01_h34.text = resultTmp[1].ToString();
                    }
                    resultTmp = GameData.DataLayer.Instance.roleData.GetAttrValue(lastTmp.m_strStarAttr, 1);
                    if (resultTmp != null && 1 < resultTmp.Length)
                    {
                        txt_fangyuzhi01_h34.text = resultTmp[1].ToString();
                    }
                    resultTmp = GameData.DataLayer.Instance.roleData.GetAttrValue(lastTmp.m_strStarAttr, 2);
                    if (resultTmp != null && 1 < resultTmp.Length)
                    {
                        txt_shengmingzhi01_h34.text = resultTmp[1].ToString();
                    }
                }

                tmp = DataLayer.Instance.roleData.GetBuddyStarAttr(starSmall + 1, rare);
                // With no config for the next small star, the right column keeps its previous text
                // and colour.
                if (null == tmp) return;
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 0);
                if (result != null && 1 < result.Length)
                {
                    txt_gongjili02_h34.text = result[1].ToString();
                }
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 1);
                if (result != null && 1 < result.Length)
                {
                    txt_fangyuzhi02_h34.text = result[1].ToString();
                }
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 2);
                if (result != null && 1 < result.Length)
                {
                    txt_shengmingzhi02_h34.text = result[1].ToString();
                }
                txt_gongjili02_h34.GetComponent<Text>().color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
                txt_fangyuzhi02_h34.GetComponent<Text>().color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
                txt_shengmingzhi02_h34.GetComponent<Text>().color = new Color(178.0f / 255.0f, 1.0f, 125.0f / 255.0f);
            }
            // 显示因为没有稀有度，待激活的属性
            else
            {
                // Locked stage: previews the attributes at the stage's mapped small-star value in
                // grey, with no comparison column.
                starSmall = m_bigToSmall[starsIndex];
                tmp = DataLayer.Instance.roleData.GetBuddyStarAttr(starSmall, rare);
                if (null == tmp) return;
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 0);
                if (result != null && 1 < result.Length)
                {
                    txt_gongjili02_h34.text = result[1].ToString();
                }
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 1);
                if (result != null && 1 < result.Length)
                {
                    txt_fangyuzhi02_h34.text = result[1].ToString();
                }
                result = GameData.DataLayer.Instance.roleData.GetAttrValue(tmp.m_strStarAttr, 2);
                if (result != null && 1 < result.Length)
                {
                    txt_shengmingzhi02_h34.text = result[1].ToString();
                }
                txt_gongjili02_h34.GetComponent<Text>().color = new Color(166.0f / 255.0f, 166.0f / 255.0f, 166.0f / 255.0f);
                txt_fangyuzhi02_h34.GetComponent<Text>().color = new Color(166.0f / 255.0f, 166.0f / 255.0f, 166.0f / 255.0f);
                txt_shengmingzhi02_h34.GetComponent<Text>().color = new Color(166.0f / 255.0f, 166.0f / 255.0f, 166.0f / 255.0f);
            }
        }

        /// <summary>
        /// Stores the template for the click handlers. It then converts the hero's small-star value
        /// into the count of big stars reached, which all three helpers compare against starsIndex.
        /// </summary>
        public void SetView(int iTemplate, int starsIndex)
        {
            m_curItemplate = iTemplate;
            int heroStar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, 7);
            int realBigStar = DataLayer.Instance.roleData.GetCurIndexStar(heroStar, 1);
            // The title's language key is built from the stage number, so each stage needs its own
            // key.
            txt_soul_title_h34.text = (DataLayer.Instance.languageData.GetLanguageText(string.Format("key_{0}_star_title",starsIndex)));
            SetStarsView(iTemplate, starsIndex, realBigStar);
            SetAttrView(iTemplate, starsIndex, realBigStar);
            SetBtnStatus(iTemplate, starsIndex, realBigStar);
            // The star-up red dot is attached only when a "Role.{template}" parent node already
            // exists. It is bound to the "hongdian" child of the star-up button and refreshed
            // right away.
            if (RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", "Role", iTemplate)) == null)
            {
                return;
            }
            RedPointNode obtainDungeonNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Role", iTemplate), "StarUpBtn", btn_juexingbtn.transform.FindChildGO("hongdian", true), new RoleStarUpCondition(iTemplate, 0));
            if (obtainDungeonNode != null)
            {
                obtainDungeonNode.Refresh();
            }
        }

        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null)
            {
                return;
            }
            // The panel is visible only for the star card type. The null guard covers a call made
            // before the root object has been stored.
            m_obj.Visible(oType == OptimizedCardType.StarViewType);
        }
    }
}
