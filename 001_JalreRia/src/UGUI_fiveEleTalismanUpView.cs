/*
 * Builds the five-element study screen. It shows the star of each of the five elements, a progress
 * count of elements whose star is above the current study level, the attributes gained at the next
 * study level, and the items that level costs. Create must run before Show, because Show uses the
 * cells, attribute rows, star image and red-point node that Create sets up. Show then runs
 * ShowElesView before ShowAttrDetail, and the research button sends the study-up request through
 * UGUI_fiveEleTalismanUpCtrl. When that reply arrives, the controller calls Show again, so
 * everything is redrawn from the model.
 */
using System;
using System.Collections.Generic;

using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using protocol;
using GameData;
using GameModel;
using Global;
using net;
using net.Controller;
using Tableload;

namespace JalreRia
{
    public class UGUI_fiveEleTalismanUpView : UE_ugui_fiveEleTalismanUp
    {
        /// <summary>
        /// 五行阵数组
        /// </summary>
        UGUI_fiveElesCell[] m_eles = new UGUI_fiveElesCell[5];

        /// <summary>
        /// 五行学习属性
        /// </summary>
        List<UGUI_fiveEleAttrCell> m_attrs = new List<UGUI_fiveEleAttrCell>();

        /// <summary>
        /// Holds the cost list of the next study level, parsed from the study table. Entries 0 and
        /// 1 drive the two cost slots and the two item buttons.
        /// </summary>
        List<ItemData> _consum = new List<ItemData>();

        /// <summary>
        /// Counts the elements whose star is above the study level, from 0 to 5. It is recomputed
        /// by ShowElesView, and the research button requires it to be 5.
        /// </summary>
        int _progress = 0;

        /// <summary>
        /// The star image is found by path in Create rather than being a generated field. It is
        /// only ever hidden.
        /// </summary>
        UEImage _starImage;

        RedPointNode _redNode;

        /// <summary>
        /// Opens the common description tip built from two comma-separated language keys, placed at
        /// the clicked object's world position.
        /// </summary>
        void OnAciton(GameObject go)
        {
            RoleTipsInfo info = new RoleTipsInfo();
            info.iTemplateID = 0;
            info.tipsInfo = "key_talisman_title,key_talisman_desc";
            info.TipsType = TipsType.CommonDesc;
            info.v = go.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_SkillTipsCtrl", info);
        }

        /// <summary>
        /// If fewer than five elements have passed the study level, a localized hint is shown and
        /// no request is sent.
        /// </summary>
        public override void On_ClickBtn_BTN_zuanyan(GameObject btnGo)
        {
            if (_progress < 5)
            {
                string tips = DataLayer.Instance.languageData.GetLanguageText("key_talismanUp_desc");
                Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Prompt_TipsCtrl", tips);
                return;
            }
            UGUI_fiveEleTalismanUpCtrl.Instance.ReqC2SMasterWuXingLuStudyUpRequest();
        }

        /// <summary>
        /// Opens the bag dialog in "get" mode for the first cost item; it does nothing when there
        /// is no cost entry.
        /// </summary>
        public override void On_ClickBtn_7_1(GameObject btnGo)
        {
            if (_consum == null)
            {
                return;
            }

            if (_consum.Count > 0)
            {
                Item item = new Item();
                item.item_id = _consum[0].m_nItemID;

                Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }

        /// <summary>
        /// Same as the first slot, but for the second cost entry, which exists only when the level
        /// costs two kinds of item.
        /// </summary>
        public override void On_ClickBtn_7_2(GameObject btnGo)
        {
            if (_consum == null)
            {
                return;
            }

            if (_consum.Count > 1)
            {
                Item item = new Item();
                item.item_id = _consum[1].m_nItemID;

                Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }

        /// <summary>
        /// 左上角返回主界面
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DG_MSG_UISYS_CLOSE, "UGUI_fiveEleTalismanUpCtrl");
        }

        /// <summary>
        /// The red-point node is registered under "FiveTalisman" with key "TrainUpBtn", attached to
        /// the research button's "hongdian" child.
        /// </summary>
        public override bool Create()
        {
            _redNode = RedPointManager.Instance().InsertRedPoint("FiveTalisman", "TrainUpBtn",
                 btn_BTN_zuanyan.transform.FindChildGO("hongdian"), new FiveTalismanUpCondition(0, 0));

            // The cells are found by path as talismanCell0 to talismanCell4. ShowElesView maps
            // cell i to element value i+1.
            for (int i = 0; i < m_eles.Length; i++)
            {
                m_eles[i] = new UGUI_fiveElesCell(m_uiTrans.FindChildGO(string.Format("safetyarea/center/talismanCell{0}", i)));
            }

            // There are three secondary attribute rows, talismanshuxing01 to talismanshuxing03.
            // Attributes beyond the main one and these three are not displayed.
            for (int i = 0; i < 3; i++)
            {
                m_attrs.Add(new UGUI_fiveEleAttrCell(cont_center.transform.FindChildGO(string.Format("talismanshuxing0{0}", i + 1)), this));
            }

            _starImage = m_uiTrans.FindChild<UEImage>("safetyarea/bottom/cmn_xingji_size60");

            this.btn_xinxi.AddClickAction(OnAciton);

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// The order matters: at max level, ShowAttrDetail overwrites the hint text that
        /// ShowElesView wrote.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            Global.Messenger.Broadcast<object[]>(DgMsgID.DG_MSG_FUNCBUTTON_RESPONSE, new object[] { UIShowType.Normal });
            ShowElesView();
            ShowAttrDetail();

            _redNode.Refresh();
        }

        /// <summary>
        /// The guide is hidden before the base hide runs.
        /// </summary>
        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_GUIDE_HIDE);
            base.Hide();
        }

        /// <summary>
        /// This shows the cost items and greys out the given button when any item is short.
        /// Example: owning 3 of a first item that needs 5 gives a red "3/5". The second item shows
        /// only its required count, as "xN". A null or empty list returns early, so the button
        /// keeps whatever state it had.
        /// </summary>
        void SetConsum(UETMPButton btn)
        {
            if (_consum == null || _consum.Count == 0)
            {
                return;
            }
            // The second slot is hidden first and shown again only if a second cost entry exists.
            this.cont_xiaohaoxinxi02.Visible(false);
            string atlasStr0 = UEItemIcon.GetAtlasNameByType(_consum[0].m_nType);
            this.SetSprite(this.btn_7_1.GetComponent<Image>(), atlasStr0, _consum[0].m_strIcon, false);

            Int64 count0 = ModelLayer.Instance.bagModelData.getItemCount(_consum[0].m_nItemID);
            bool enough = true;

            if (count0 >= _consum[0].count)
            {
                this.txt_shuzhi_h30_t2_1.text = string.Format("<color=#ffffff>{0}</color>/{1}", count0, _consum[0].count);
            }
            else
            {
                this.txt_shuzhi_h30_t2_1.text = string.Format("<color=#ff0000>{0}</color>/{1}", count0, _consum[0].count);
                enough = false;
            }

            if (_consum.Count > 1)
            {
                string atlasStr1 = UEItemIcon.GetAtlasNameByType(_consum[1].m_nType);
                this.SetSprite(this.btn_7_2.GetComponent<Image>(), atlasStr1, _consum[1].m_strIcon, false);

                Int64 count1 = ModelLayer.Instance.bagModelData.getItemCount(_consum[1].m_nItemID);
                if (count1 >= _consum[1].count)
                {
                    this.txt_shuzhi_h30_t2_2.text = string.Format("<color=#ffffff>x{0}</color>", _consum[1].count);
                }
                else
                {
                    this.txt_shuzhi_h30_t2_2.text = string.Format("<color=#ff0000>x{0}</color>", _consum[1].count);
                    enough = false;
                }

                this.cont_xiaohaoxinxi02.Visible(true);
            }

            if (enough)
            {
                btn.SetGray(false);
                btn.GetComponent<Image>().raycastTarget = true;
            }
            else
            {
                btn.SetGray(true);
                // Turning off raycastTarget stops the greyed button from receiving clicks at all.
                btn.GetComponent<Image>().raycastTarget = false;
            }
        }

        /// <summary>
        /// Shows the accumulated attributes of the current study level, together with those of the
        /// next level while one exists. The first attribute fills the main row, and later ones go
        /// to m_attrs[index-1]. Example: next {A:120, B:50} with current {A:100} gives a main row
        /// of "100(+120)" and a first row of "0(+50)". The value after "+" is the next level's
        /// total as stored, not a difference.
        /// </summary>
        void ShowAttrDetail()
        {
            this.btn_BTN_zuanyan.Visible(false);
            this.btn_BTN_Max.Visible(false);
            this.cont_consum.Visible(true);
            this.txt_xingji_h30_t2.Visible(false);
            this._starImage.Visible(false);

            int studyLvel = ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel;
            Dictionary<int, int> curAttrs = ModelLayer.Instance.fiveEleTalismanModel.GetAccEleStudy(studyLvel);
            Dictionary<int, int> nextLvelAttrs = new Dictionary<int, int>();

            // Below the maximum study level, the loop runs over the next level's attributes.
            // Attributes that exist only at the current level are therefore not listed.
            if (studyLvel < DataLayer.Instance.fiveEleTalismanData.GetTalismanMaxStudy())
            {
                this.btn_BTN_zuanyan.Visible(true);
                nextLvelAttrs = ModelLayer.Instance.fiveEleTalismanModel.GetAccEleStudy(studyLvel + 1);

                StrucCTblMasterWuXingLuStudy info = DataLayer.Instance.fiveEleTalismanData.GetWuxingStudyInfo(studyLvel + 1);
                // With no table entry for the next level, the method returns after showing the
                // button. The cost and attribute displays then keep their earlier contents.
                if (info == null)
                {
                    return;
                }

                _consum = RewardData.GetListItems(info.m_strConsume);
                this.SetConsum(this.btn_BTN_zuanyan);

                var iter = nextLvelAttrs.GetEnumerator();
                int index = 0;
                while (iter.MoveNext())
                {
                    var attr = iter.Current;
                    int attrId = attr.Key;
                    int curValue = 0;
                    if (curAttrs.ContainsKey(attr.Key))
                    {
                        curValue = curAttrs[attr.Key];
                    }
                    int _nextValue = attr.Value;
                    if (index == 0)
                    {
                        string iconPath = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrId).icon;
                        this.SetSprite(this.img_zhucmn_icon_shuxing_gongji, "icon_attr_atlas", iconPath, false);
                        txt_zhugongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrId, false);
                        if (_nextValue > 0)
                        {
                            this.txt_zhugongjili01_h34_t2.text = string.Format("{0}(+{1})", curValue, _nextValue);
                        }
                        else
                        {
                            this.txt_zhugongjili01_h34_t2.text = string.Format("{0}", curValue);
                        }
                    }
                    else if (index - 1 < m_attrs.Count)
                    {
                        m_attrs[index - 1].SetView(attrId, curValue, _nextValue);
                    }
                    ++index;
                }
                iter.Dispose();
            }
            else
            {
                this.btn_BTN_Max.Visible(true);
                btn_BTN_Max.SetGray(true);
                this.btn_BTN_zuanyan.Visible(false);
                this.cont_consum.Visible(false);
                this.txt_xingji_h30_t2.Visible(false);
                this._starImage.Visible(false);
                txt_tishi_h28_t2.text = string.Format("<color=#ffffff>{0}</color>", DataLayer.Instance.languageData.GetLanguageText("key_fiveEle_starup_max"));

                int index = 0;
                var iter = curAttrs.GetEnumerator();
                while (iter.MoveNext())
                {
                    var attr = iter.Current;
                    int attrId = attr.Key;
                    int curValue = attr.Value;
                    int _nextValue = 0;
                    if (nextLvelAttrs.ContainsKey(attr.Key))
                    {
                        _nextValue = nextLvelAttrs[attr.Key];
                    }
                    if (index == 0)
                    {
                        string iconPath = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrId).icon;
                        this.SetSprite(this.img_zhucmn_icon_shuxing_gongji, "icon_attr_atlas", iconPath, false);
                        txt_zhugongji_h30_t2.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrId, false);
                        if (_nextValue > 0)
                        {
                            this.txt_zhugongjili01_h34_t2.text = string.Format("{0}(+{1})", curValue, _nextValue);
                        }
                        else
                        {
                            this.txt_zhugongjili01_h34_t2.text = string.Format("{0}", curValue);
                        }
                    }
                    else if (index - 1 < m_attrs.Count)
                    {
                        m_attrs[index - 1].SetView(attrId, curValue, _nextValue);
                    }
                    ++index;
                }
                iter.Dispose();
            }
        }

        /// <summary>
        /// Recomputes _progress by comparing each element's star with the study level. Example: at
        /// study level 2 with stars 3,3,2,4,3, progress is 4, shown in red. An element with no info
        /// is skipped, and its cell keeps its previous view.
        /// </summary>
        void ShowElesView()
        {
            _progress = 0;
            for (int i = 0; i < m_eles.Length; i++)
            {
                FiveElements ele = (FiveElements)(i + 1);
                MasterWuXingLuInfo mInfo = ModelLayer.Instance.fiveEleTalismanModel.GetMasterWuXingLus(ele);
                if (mInfo != null)
                {
                    if (mInfo.star > ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel)
                    {
                        _progress++;
                    }
                    m_eles[i].SetView(mInfo);
                }
            }

            //当前层级
            txt_paiming_big_num2.text = ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel.ToString();
            this.txt_xingji_h30_t2.Visible(false);
            // The next-level number is written even though the label stays hidden here and in
            // ShowAttrDetail.
            txt_xingji_h30_t2.text = (ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel + 1).ToString();

            string progressStr = "";
            if (_progress == 5)
            {
                progressStr = string.Format("<color=#ffffff>{0}</color>", _progress);
            }
            else
            {
                progressStr = string.Format("<color=#ff0000>{0}</color>", _progress);
            }

            // The localized tip is formatted with the coloured progress, the required total 5, and
            // the next study level.
            txt_tishi_h28_t2.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_fiveEle_study_tip"), progressStr,
                5, ModelLayer.Instance.fiveEleTalismanModel.m_studyLevel + 1);
        }
    }
}
