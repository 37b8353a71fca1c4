/*
 * Base class for an item detail window made of up to four stacked sections: skills, attributes,
 * star attributes and a description. SetPartListShow chooses which sections get a sub-view bound
 * to their container and hides the rest, so it must run before any SetDetailInfo_* call that
 * reaches a view. Show stores the detail type through InitParam and then calls RefreshView, an
 * empty hook that derived classes fill using the SetDetailInfo_* methods, GetPropAttr and
 * SetScrollViewSize. The AddItemAttrToDic overloads merge attribute totals by type key from
 * dictionaries or a delimited string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using GameModel;
using ProtoBuf;
using protocol;
using LitJson;
using System.IO;
using DG.Tweening;
using Global;

namespace JalreRia
{
    public class UGUI_Common_ItemDetail_base : UE_Common_ItemDetail
    {
        /// <summary>
        /// Keeps its previous or default value when Show receives no argument array; only the hero
        /// type makes the skill section visible.
        /// </summary>
        protected ItemDetailType curItemDetailType;

        public UGUI_Common_itemPartDetail_jineng SkillView;
        public UGUI_Common_itemPartDetail_shuxing AttrView;
        public UGUI_Common_itemPartDetail_xingji StarAttrView;
        public UGUI_Common_itemPartDetail_shuoming ItemDescView;

        /// <summary>
        /// These flags come from SetPartListShow and decide which heights SetScrollViewSize adds
        /// up.
        /// </summary>
        bool showSkill;
        bool showAttr;
        bool showStar;
        bool showDesc = true;
        /// <summary>
        /// Nothing in this class changes it; it is passed to the star view on each refresh.
        /// </summary>
        protected bool bHas = false;

        PlayerModel m_playerData = null;
        /// <summary>
        /// Fetched on first read and cached; a null result is fetched again on the next read.
        /// </summary>
        PlayerModel playerData
        {
            get
            {
                if (null != m_playerData)
                    return m_playerData;
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }

        /// <summary>
        /// OnCreate runs before base.Create.
        /// </summary>
        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }
        /// <summary>
        /// The arguments are, in order, skill, attribute, star and description. Each true creates a
        /// fresh view bound to its container, and each false hides the container and leaves that
        /// view null. Calling it again replaces the existing views.
        /// </summary>
        protected void SetPartListShow(bool part1, bool part2, bool part3, bool part4)
        {
            showSkill = part1;
            if (showSkill)
            {
                SkillView = new UGUI_Common_itemPartDetail_jineng();
                SkillView.SetObject(cont_jineng.gameObject);

            }
            else
                cont_jineng.gameObject.SetActive(false);

            showAttr = part2;
            if (showAttr)
            {
                AttrView = new UGUI_Common_itemPartDetail_shuxing();
                AttrView.SetObject(cont_shuxing.gameObject);
            }
            else
                cont_shuxing.gameObject.SetActive(false);
            showStar = part3;
            if (showStar)
            {
                StarAttrView = new UGUI_Common_itemPartDetail_xingji();
                StarAttrView.SetObject(cont_xingji.gameObject);
            }
            else
                cont_xingji.gameObject.SetActive(false);
            showDesc = part4;
            if (showDesc)
            {
                ItemDescView = new UGUI_Common_itemPartDetail_shuoming();
                ItemDescView.SetObject(cont_shuoming.gameObject);
            }
            else
                cont_shuoming.gameObject.SetActive(false);
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// InitParam runs before RefreshView so the refresh sees the new detail type.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            InitParam(arg);
            RefreshView();
        }

        protected virtual void InitParam(object arg = null)
        {
            // A null arg leaves the type unchanged. A non-null arg must be an object array whose
            // first element is an ItemDetailType, or the cast or index throws.
            object[] objs = (object[])arg;
            if (objs != null)
            {
                curItemDetailType = (ItemDetailType)objs[0];
            }
        }

        public virtual void RefreshView()
        {
        }

        protected virtual void SetScrollViewSize()
        {
            // The width is kept, but the height is rebuilt as the sum of the chosen sections; with
            // only skill (200) and description (150) on, it becomes 350. The flags are used, not
            // the active state, so a chosen section hidden later by SetDetailInfo_* still counts.
            Vector2 size = cont_ScrollView.GetComponent<RectTransform>().GetUISize();
            size.y = 0;
            if (showSkill)
                size.y += cont_jineng.GetComponent<RectTransform>().GetUISize().y;
            if (showAttr)
                size.y += cont_shuxing.GetComponent<RectTransform>().GetUISize().y;
            if (showStar)
                size.y += cont_xingji.GetComponent<RectTransform>().GetUISize().y;
            if (showDesc)
                size.y += cont_shuoming.GetComponent<RectTransform>().GetUISize().y;
            cont_ScrollView.GetComponent<ScrollRect>().content.SetUISize(size);

            //强行设置y位置为0
            Vector2 pos = cont_ScrollView.GetComponent<ScrollRect>().content.GetComponent<RectTransform>().anchoredPosition;
            pos.y = 0;
            cont_ScrollView.GetComponent<ScrollRect>().content.GetComponent<RectTransform>().anchoredPosition = pos;
        }

        //查看技能详情：武将的需要显示
        protected void SetDetailInfo_jineng(List<SkillData> showSkillList)
        {
            // Any type other than hero hides the skill section.
            bool bShow = curItemDetailType == ItemDetailType.ItemDetailType_hero ? true : false;
            cont_jineng.gameObject.SetActive(bShow);
            if (bShow)
            {
                // SkillView exists only if the skill part was turned on in SetPartListShow.
                SkillView.InitView(showSkillList, this);
            }
        }
        /// <summary>
        /// Integer values are widened to double and added to any existing total, so {3: 10} merged
        /// into {3: 2.5} gives {3: 12.5}. dic must not be null; a null itemDic adds nothing.
        /// </summary>
        public void AddItemAttrToDic(Dictionary<int, int> itemDic, ref Dictionary<int, double> dic)
        {
            if (itemDic != null)
            {
                foreach (KeyValuePair<int, int> item in itemDic)
                {
                    int type = item.Key;
                    double val = item.Value;
                    if (dic.ContainsKey(type))
                        dic[type] += val;
                    else
                        dic.Add(type, val);
                }
            }
        }
        /// <summary>
        /// Same merge as the integer overload, without any conversion.
        /// </summary>
        public void AddItemAttrToDic(Dictionary<int, double> itemDic, ref Dictionary<int, double> dic)
        {
            if (itemDic != null)
            {
                foreach (KeyValuePair<int, double> item in itemDic)
                {
                    int type = item.Key;
                    double val = item.Value;
                    if (dic.ContainsKey(type))
                        dic[type] += val;
                    else
                        dic.Add(type, val);
                }
            }
        }
        /// <summary>
        /// Entries are separated by a pipe, and each entry holds a type and a value separated by a
        /// semicolon.
        /// </summary>
        public void AddItemAttrToDic(string str, ref Dictionary<int, double> dic)
        {
            if (!string.IsNullOrEmpty(str))
            {
                // The whole string and each entry are trimmed, so spaces around the delimiters do
                // not break parsing.
                string[] bktypes = str.Trim().Split('|');
                foreach (var kv in bktypes)
                {
                    if (!string.IsNullOrEmpty(kv.Trim()))
                    {
                        string[] bktype = kv.Trim().Split(';');
                        int type = 0;
                        double val = 0;
                        // Entries with fewer than two fields or unparseable numbers are skipped
                        // silently, and extra fields are ignored. "1;50|2;3.5|1;10" adds {1: 60,
                        // 2: 3.5}, with a dot as the decimal point on any locale.
                        if (bktype.Length > 1 && int.TryParse(bktype[0], out type) && double.TryParse(bktype[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val))
                        {
                            if (dic.ContainsKey(type))
                                dic[type] += val;
                            else
                                dic.Add(type, val);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returning null keeps the attribute section hidden unless a derived class overrides this.
        /// </summary>
        protected virtual List<MasterInfo.Prop> GetPropAttr()
        {
            return null;
        }
        //查看基础属性
        protected void SetDetailInfo_shuxing(string title)
        {
            List<MasterInfo.Prop> addPropAttrList = GetPropAttr();
            // A null or empty list hides the section.
            bool bShow = addPropAttrList == null || addPropAttrList.Count == 0 ? false : true;
            cont_shuxing.gameObject.SetActive(bShow);
            if (bShow)
            {
                AttrView.InitView(title, addPropAttrList, this);
            }
        }
        //查看spt派发属性
        protected void SetDetailInfo_xingji(Dictionary<int, string> AddAttrDic)
        {
            // A null or empty dictionary hides the section.
            bool bShow = AddAttrDic == null || AddAttrDic.Count == 0 ? false : true;
            cont_xingji.gameObject.SetActive(bShow);
            if (bShow)
            {
                StarAttrView.InitView(AddAttrDic, bHas, this);
            }
        }

        protected void SetDetailInfo_shuoming(string title, string desc)
        {
            // The description section is always shown, so ItemDescView must have been created.
            bool bShow = true;
            cont_shuoming.gameObject.SetActive(bShow);
            if (bShow)
            {
                ItemDescView.InitView(title, desc, this);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            base.On_ClickBtn_cmn_black9_mask(btnGo);
            // The broadcast carries the controller name as a string for whatever closes the
            // window.
            Messenger.Broadcast<string>(DgMsgID.DgMsgID_CloseWnd, "UGUI_Common_ItemDetailCtrl");
        }
    }
}
