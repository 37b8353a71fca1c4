/*
 * Renders the right-hand detail panel for one training step of a buddy, in one of two modes: a
 * normal breakthrough step (nonzero breaklevel) or an extra training step (nonzero trainid).
 * SetView is the entry point. It stores the selected step and reads the hero's aptitude and
 * breakthrough levels. SetNormalCell or SetExtraCell then decides whether the step is done,
 * available or locked, shows two consumable costs against bag counts, and fills up to three
 * attribute rows through the nested row class. The action button and the cost icons act on the
 * fields that SetView last stored.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using Global;
using DG.Tweening;
using System.Collections.Generic;
using GameModel;
using GameData;
using Tableload;
using protocol;

namespace JalreRia
{
    public class UGUI_TrainRightView : UE_trainshuoming
    {
        private GameObject m_obj;
        private UGUI_optimizedRoleView m_parent;
        /// <summary>
        /// Fixed at three rows, so attributes beyond the third are counted but not drawn by SetAttr
        /// or SetExtraAttr.
        /// </summary>
        private UGUI_TrainRightItem[] m_rightItems = new UGUI_TrainRightItem[3];
        /// <summary>
        /// The hero's current aptitude level as read in SetView, with 0 mapped to 1.
        /// </summary>
        private int m_state;
        /// <summary>
        /// The stage this panel is showing; it is compared against m_state to decide whether the
        /// step is done, available or locked.
        /// </summary>
        private int m_select_state;

        /// <summary>
        /// The breakthrough step shown in normal mode; 0 means the panel is not in normal mode.
        /// </summary>
        private int m_id;

        /// <summary>
        /// The hero's current breakthrough level, used as the last completed step within the
        /// current stage.
        /// </summary>
        private int m_currentBreak;
        /// <summary>
        /// The extra training row id; 0 means extra mode is off.
        /// </summary>
        private int m_trainid;
        public UGUI_TrainRightView(GameObject go, UGUI_optimizedRoleView parent)
        {
            Create(go);
            m_obj = go;
            m_parent = parent;
            for (int index = 0; index < m_rightItems.Length; index++)
            {
                // Rows are found under children numbered from 1, so index 0 maps to trainshuxing1.
                m_rightItems[index] = new UGUI_TrainRightItem(UIExtention.FindChildGO(go, $"shuxingjiacheng/shuxing/trainshuxing{index + 1}"), this);
            }

            // img_7 shows the second consumable and img_11 the first, so the handlers are crossed
            // to match the icon assignment in SetNormalCell and SetExtraCell.
            img_7_size40.AddClickAction(OnClickItem2);
            img_11_size40.AddClickAction(OnClickItem1);
        }

        /// <summary>
        /// Assigned by SetNormalCell or SetExtraCell once a config row is found. It stays null
        /// until then, and both click handlers index into it.
        /// </summary>
        private List<ItemData> consumes;
        /// <summary>
        /// Maps attribute id to value for the current normal step. SetAttr replaces it each time it
        /// runs, and GetCurrentAttr exposes it; extra mode does not update it.
        /// </summary>
        private Dictionary<int, int> nextDic = new Dictionary<int, int>();

        public Dictionary<int, int> GetCurrentAttr()
        {
            return nextDic;
        }

        public override void On_ClickBtn_trainconvertbtn(GameObject btnGo)
        {
            // Records the train view type and the current template as the role window's history
            // data before the bag dialog is opened.
            UIHistory.ReplaceHistoryData(UGUI_optimizedRoleCtrl.CtrlName, new object[] { OptimizedCardType.TrainViewType, m_parent.m_curiTemplate });
            // The item is the template's fragment id from the buddy table, passed to the bag
            // dialog with the Get operation and -1.
            Item item = new Item()
            {
                item_id = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_parent.m_curiTemplate).nbuddyFrag
            };
            Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_OpenWindow, UGUI_Bag_dialogCtrl.CtrlName, new object[] { item, itemOperationType.itemOperation_Get, -1 });
        }

        void OnClickItem1(GameObject obj)
        {
            // The guard requires both consumables to be present, although only the first one is
            // used here.
            if (consumes.Count > 1)
            {
                Item item = new Item()
                {
                    item_id = consumes[0].m_nItemID
                };
                UIHistory.ReplaceHistoryData(UGUI_optimizedRoleCtrl.CtrlName, new object[] { OptimizedCardType.TrainViewType, m_parent.m_curiTemplate });
                Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_OpenWindow, UGUI_Bag_dialogCtrl.CtrlName, new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }

        void OnClickItem2(GameObject obj)
        {
            // Same flow as OnClickItem1, but for the second consumable.
            if (consumes.Count > 1)
            {
                Item item = new Item()
                {
                    item_id = consumes[1].m_nItemID
                };
                UIHistory.ReplaceHistoryData(UGUI_optimizedRoleCtrl.CtrlName, new object[] { OptimizedCardType.TrainViewType, m_parent.m_curiTemplate });
                Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_OpenWindow, UGUI_Bag_dialogCtrl.CtrlName, new object[] { item, itemOperationType.itemOperation_Get, -1 });
            }
        }

        public override void On_ClickBtn_juexing_tmpbtn(GameObject btnGo)
        {
            // The guid is read once and both requests below use it.
            long heroGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_parent.m_curiTemplate);
            int playerLevel = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PA_LEVEL);
            // Normal mode looks up the config by the selected stage and step. A missing row stops
            // the click silently; a player level below the row's limit stops it and shows a
            // formatted tip.
            if (m_id != 0)
            {
                StrucCTblBuddyBreakthrough config = DataLayer.Instance.roleData.GetStrucCTblBuddyBreakthrough(m_select_state, m_id);
                if (config == null)
                {
                    return;
                }
                if (playerLevel < config.m_nLevelLimit)
                {
                    string tips = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_train_condition"), config.m_nLevelLimit);
                    Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_OpenWindow, "UGUI_Prompt_TipsCtrl", tips);
                    return;
                }
                UGUI_optimizedRoleCtrl.Instance.ReqC2SBuddyBreakthroughRequest(heroGuid, false);
            }

            // The extra-mode check runs after normal mode. If both ids are set, both requests can
            // be sent, and an early return in the first block skips this one.
            if (m_trainid != 0)
            {
                StrucCTblBuddyLiLian config = DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(m_trainid, m_parent.m_curiTemplate);
                if (config == null)
                {
                    return;
                }
                if (playerLevel < config.m_nLimit)
                {
                    string tips = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_train_condition"), config.m_nLimit);
                    Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_OpenWindow, "UGUI_Prompt_TipsCtrl", tips);
                    return;
                }
                UGUI_optimizedRoleCtrl.Instance.ReqC2SBuddyClickLiLianRequest(heroGuid, m_trainid);
            }
        }

        /// <summary>
        /// Loads the accumulated attributes for a stage and step and fills the rows. The pre value
        /// is 1 when the step is already reached and 0 otherwise, and that value also sets the
        /// color of the next value.
        /// </summary>
        private void SetAttr(int state, int breaklevel)
        {
            nextDic = DataLayer.Instance.roleData.GetAccAttribute(state, breaklevel);
            foreach(var v in m_rightItems)
            {
                v.Hide();
            }
            int index = 0;
            foreach (var item in nextDic)
            {
                if (index < m_rightItems.Length)
                {
                    var value = 0;
                    // Example with current stage 2 and break 3: selected stage 1 gives 1; stage 2
                    // with step 3 gives 1; stage 2 with step 4 gives 0; stage 3 gives 0.
                    if(m_select_state < state)
                    {
                        value = 1;
                    }
                    else if(m_select_state == state)
                    {
                        if(breaklevel <= m_currentBreak)
                        {
                            value = 1;
                        }
                    }
                    // Passing false hides the pre value and the arrow, so only the attribute name
                    // and the next value appear.
                    m_rightItems[index].SetView(item.Key, value, item.Value, false);
                }
                // index keeps increasing past the third entry, so extra attributes are skipped
                // without drawing.
                index++;
            }
        }

       
        /// <summary>
        /// 设置为描绘态
        /// </summary>
        /// <param name="arg"></param>
        private void SetMat(bool arg)
        {
            // Shows or hides both consumable counts and their icons together. Callers pass true
            // only in the branches where the step can be trained now.
            txt_shuzhi_h30.Visible(arg);
            img_7_size40.Visible(arg);
            txt_shuliangzhi_h30.Visible(arg);
            img_11_size40.Visible(arg);
        }


        /// <summary>
        /// Red point node for the action button. It is replaced each time SetView finds a matching
        /// node path.
        /// </summary>
        private RedPointNode _node;
        

        /// <summary>
        /// 设置普通圣训格子
        /// </summary>
        private void SetNormalCell()
        {
            StrucCTblBuddyBreakthrough config = DataLayer.Instance.roleData.GetStrucCTblBuddyBreakthrough(m_state, m_id);
            // A missing row leaves the panel as it was and also skips the cost and attribute
            // updates below.
            if(config == null)
            {
                return;
            }
            m_parent.SetSprite(this.img_icon_teshu01_1, "ugui_role_atlas", config.m_strICON, false);
            this.txt_title_h34.text = DataLayer.Instance.languageData.GetLanguageText(config.m_strName);

            // A selected stage below the current one is already complete, so the step shows as
            // done and the button is hidden.
            if (m_select_state < m_state )
            {
                this.cont_shuoming.Visible(false);
                this.img_xinxid_01.Visible(false);
                this.txt_traindone.Visible(true);
                this.txt_traindone.SetGray(true);
                this.btn_juexing_tmpbtn.Visible(false);
            }
            else
            {
                if (m_select_state == m_state)
                {
                    // Within the current stage, with m_currentBreak 2: steps 1 and 2 are done,
                    // step 3 is next and gets an active button, and step 4 and later are grayed
                    // and locked.
                    if (m_id < m_currentBreak + 1)
                    {
                        this.cont_shuoming.Visible(false);
                        this.img_xinxid_01.Visible(false);

                        this.txt_traindone.Visible(true);
                        this.txt_traindone.SetGray(true);
                        this.btn_juexing_tmpbtn.Visible(false);
                    }
                    else if (m_id == m_currentBreak + 1)
                    {
                        //描绘
                        SetMat(true);
                        this.txt_traindone.Visible(false);
                        this.cont_shuoming.Visible(true);
                        this.txt_shuomingh30.Visible(false);
                        this.btn_juexing_tmpbtn.Visible(true);
                        this.btn_juexing_tmpbtn.SetGray(false);
                        // raycastTarget controls whether img_image receives clicks; it is kept in
                        // step with the button's gray state.
                        this.img_image.GetComponent<Image>().raycastTarget = true;

                    }
                    else
                    {
                        //描绘
                        SetMat(false);
                        this.txt_traindone.Visible(false);
                        this.cont_shuoming.Visible(true);
                        this.txt_shuomingh30.Visible(true);
                        this.btn_juexing_tmpbtn.Visible(true);
                        this.btn_juexing_tmpbtn.SetGray(true);
                        this.img_image.GetComponent<Image>().raycastTarget = false;
                    }


                }
                else
                {
                    //描绘
                    SetMat(false);
                    // A stage later than the current one is locked.
                    cont_shuoming.Visible(true);
                    txt_shuomingh30.Visible(true);
                    this.btn_juexing_tmpbtn.Visible(true);
                    this.btn_juexing_tmpbtn.SetGray(true);
                    this.txt_traindone.Visible(false);
                    this.img_image.GetComponent<Image>().raycastTarget = false;
                }
            }
            
            // Costs are parsed from the config string and only the first two items are shown.
            // Fewer than two items leaves the cost widgets untouched.
            this.consumes = RewardData.GetListItems(config.m_strConsume);
            if (consumes.Count > 1)
            {
                var shuliangType = UEItemIcon.GetAtlasNameByType(consumes[0].m_nType);
                m_parent.SetSprite(this.img_11_size40, shuliangType, consumes[0].m_strIcon, false);
                long shuliang = ModelLayer.Instance.bagModel.GetItemCountItemId(consumes[0].m_nItemID);
                long shuliang2 =  consumes[0].count;
                // The owned count gets one color when it meets the required count and another when
                // it falls short; the text reads owned/required, for example 5/10.
                string color1 = shuliang >= shuliang2 ? $"<color=#008000>{shuliang}</color>" : $"<color=#FF0000>{shuliang}</color>";
                this.txt_shuliangzhi_h30.text = $"{color1}/{shuliang2}";
                // A shortfall overrides the state branch above: the button is forced visible and
                // grayed, and clicks on img_image are turned off.
                if (shuliang < shuliang2)
                {
                    this.btn_juexing_tmpbtn.Visible(true);
                    this.btn_juexing_tmpbtn.SetGray(true);
                    this.img_image.GetComponent<Image>().raycastTarget = false;
                }

                var shuzhiType = UEItemIcon.GetAtlasNameByType(consumes[1].m_nType);
                m_parent.SetSprite(this.img_7_size40, shuzhiType, consumes[1].m_strIcon, false);
                long shuzhi = ModelLayer.Instance.bagModel.GetItemCountItemId(consumes[1].m_nItemID);
                long shuzhi2 = consumes[1].count;
                string color = shuzhi >= shuzhi2 ? $"<color=#008000>{shuzhi}</color>" : $"<color=#FF0000>{shuzhi}</color>";
                this.txt_shuzhi_h30.text = $"{color}/{shuzhi2}";
                if (shuzhi < shuzhi2)
                {
                    this.btn_juexing_tmpbtn.Visible(true);
                    this.btn_juexing_tmpbtn.SetGray(true);
                    this.img_image.GetComponent<Image>().raycastTarget = false;
                }
            }
            // Attributes are refreshed for the hero's current stage and this step.
            SetAttr(m_state, m_id);
        }


        /// <summary>
        /// 设置额外圣训格子
        /// </summary>
        private void SetExtraCell()
        {
            StrucCTblBuddyLiLian config = DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(m_trainid, m_parent.m_curiTemplate);
            if (config == null)
            {
                return;
            }
            // Completion flags are stored per stage, in the attribute whose id is offset from
            // AI_BUDDY_LLFLAG_FIRST by the selected stage.
            int buddyLLFlag = ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, (AttrID)((int)AttrID.AI_BUDDY_LLFLAG_FIRST + m_select_state));

            // The bit index is the row id relative to its stage, taking three rows per stage. For
            // example, row id 5 in stage 2 gives bit 5 - 3 = 2.
            int bit = config.m_nID - 3 * (m_select_state - 1);
            int value = DataLayer.Instance.roleData.GetBitInt64(buddyLLFlag, bit);
            // A clear bit means the row is not yet done. A set bit shows the done text and the
            // point marker and hides the button.
            if (value == 0)
            {
                // An unfinished row from an earlier stage is available.
                if (m_select_state < m_state)
                {
                    //描绘
                    SetMat(true);
                    txt_traindone.Visible(false);
                    cont_shuoming.Visible(true);
                    txt_shuomingh30.Visible(false);
                    btn_juexing_tmpbtn.Visible(true);
                    btn_juexing_tmpbtn.SetGray(false);
                    img_image.GetComponent<Image>().raycastTarget = true;
                }
                else if (m_select_state == m_state)
                {
                    StrucCTblBuddyLiLian strucCTblBuddyLiLian =
                        DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(config.m_nID, m_parent.m_curiTemplate);
                    if (strucCTblBuddyLiLian == null)
                    {
                        // Returning here skips the icon, title, cost and attribute updates.
                        return;
                    }

                    // The row's m_nPos is compared with the breakthrough level. For example,
                    // m_nPos 2 with m_currentBreak 3 is available, while m_nPos 4 is locked.
                    if (strucCTblBuddyLiLian.m_nPos <= m_currentBreak)
                    {
                        //描绘
                        SetMat(true);
                        txt_traindone.Visible(false);
                        cont_shuoming.Visible(true);
                        txt_shuomingh30.Visible(false);
                        btn_juexing_tmpbtn.Visible(true);
                        btn_juexing_tmpbtn.SetGray(false);
                        img_image.GetComponent<Image>().raycastTarget = true;
                    }
                    else
                    {
                        //描绘
                        SetMat(false);
                        txt_traindone.Visible(false);
                        cont_shuoming.Visible(true);
                        txt_shuomingh30.Visible(true);
                        btn_juexing_tmpbtn.Visible(true);
                        btn_juexing_tmpbtn.SetGray(true);
                        img_image.GetComponent<Image>().raycastTarget = false;
                    }

                }
                else
                {
                    //描绘
                    SetMat(false);
                    txt_traindone.Visible(false);
                    cont_shuoming.Visible(true);
                    txt_shuomingh30.Visible(true);
                    btn_juexing_tmpbtn.Visible(true);
                    btn_juexing_tmpbtn.SetGray(true);
                    img_image.GetComponent<Image>().raycastTarget = false;
                }

                img_lianqiPoint.Visible(false);
            }
            else
            {
                cont_shuoming.Visible(false);
                img_xinxid_01.Visible(false);
                txt_traindone.Visible(true);
                img_lianqiPoint.Visible(true);
                txt_traindone.SetGray(true);
                btn_juexing_tmpbtn.Visible(false);
            }


            m_parent.SetSprite(this.img_icon_teshu01_1, "ugui_role_atlas", config.m_strICON, false);
            this.txt_title_h34.text = DataLayer.Instance.languageData.GetLanguageText(config.m_strName);
            this.consumes = RewardData.GetListItems(config.m_strConsume);
            if (consumes.Count > 1)
            {
                // Extra costs use the fixed item_atlas instead of choosing an atlas by item type,
                // as SetNormalCell does.
                m_parent.SetSprite(this.img_11_size40, "item_atlas", consumes[0].m_strIcon, false);
                long shuliang = ModelLayer.Instance.bagModel.GetItemCountItemId(consumes[0].m_nItemID);
                long shuliang2 = consumes[0].count;
                string color1 = shuliang >= shuliang2 ? $"<color=#008000>{shuliang}</color>" : $"<color=#FF0000>{shuliang}</color>";
                this.txt_shuliangzhi_h30.text = $"{color1}/{shuliang2}";
                if (shuliang < shuliang2)
                {
                    this.btn_juexing_tmpbtn.Visible(true);
                    this.btn_juexing_tmpbtn.SetGray(true);
                    this.img_image.GetComponent<Image>().raycastTarget = false;
                }

                long shuzhi = ModelLayer.Instance.bagModel.GetItemCountItemId(consumes[1].m_nItemID);
                m_parent.SetSprite(this.img_7_size40, "item_atlas", consumes[1].m_strIcon, false);
                long shuzhi2 = consumes[1].count;
                string color = shuzhi >= shuzhi2 ? $"<color=#008000>{shuzhi}</color>" : $"<color=#FF0000>{shuzhi}</color>";
                this.txt_shuzhi_h30.text = $"{color}/{shuzhi2}";
                if (shuzhi < shuzhi2)
                {
                    this.btn_juexing_tmpbtn.Visible(true);
                    this.btn_juexing_tmpbtn.SetGray(true);
                    this.img_image.GetComponent<Image>().raycastTarget = false;
                }
            }

            SetExtraAttr();

        }

        private void SetExtraAttr()
        {
            // Recomputes the same flag bit as SetExtraCell, so the rows show 1 when the row is
            // done and 0 otherwise.
            StrucCTblBuddyLiLian config = DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(m_trainid, m_parent.m_curiTemplate);
            if (config == null)
            {
                return;
            }
            int buddyLLFlag = ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, (AttrID)((int)AttrID.AI_BUDDY_LLFLAG_FIRST + m_select_state));

            int bit = config.m_nID - 3 * (m_select_state - 1);
            int value = DataLayer.Instance.roleData.GetBitInt64(buddyLLFlag, bit);

            Dictionary<int, int> attrs = new Dictionary<int, int>();
            // m_strAttr holds id;value pairs separated by '|', so "1;50|2;30" yields {1:50, 2:30}.
            // Parts without ';' are skipped, a repeated id keeps its last value, and non-numeric
            // text makes int.Parse throw.
            string[] strArray = config.m_strAttr.Split('|');
            foreach (var v in strArray)
            {
                string[] strArray2 = v.Split(';');
                if (strArray2.Length > 1)
                {
                    attrs[int.Parse(strArray2[0])] = int.Parse(strArray2[1]);
                }
            }

            foreach (var v in m_rightItems)
            {
                v.Hide();
            }
        
            int index = 0;
            foreach (var item in attrs)
            {
                if (index < m_rightItems.Length)
                {
                    var value2 = 1;
                    if (value == 0)
                    {
                        value2 = 0;
                    }


                    m_rightItems[index].SetView(item.Key, value2, item.Value, false);
                }
                index++;
            }
        }


        public void SetView(int select_state, int breaklevel, int trainid)
        {
            // m_id and m_trainid select the mode. If both are zero, neither cell is drawn, but the
            // guid and red point steps still run.
            m_id = breaklevel;
            m_trainid = trainid;
            m_select_state = select_state;
            // An aptitude level of 0 is treated as stage 1.
            m_state = ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ai_aptitude_level) == 0 ? 1 : ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ai_aptitude_level);
            m_currentBreak = ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ai_breakthrough_level);
            long Hero_guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_parent.m_curiTemplate);
            // If both ids are positive, both cells are drawn; the extra tab wins because it runs
            // second.
            if (m_id > 0)
            {
                SetNormalCell();
                this.img_lianqianTab.Visible(true);
                this.img_lilianTab.Visible(false);
            }

            if(m_trainid > 0)
            {
                SetExtraCell();
                this.img_lilianTab.Visible(true);
                this.img_lianqianTab.Visible(false);
            }

            // A zero guid shows the convert button in place of the description and the done text.
            if (Hero_guid == 0)
            {
                cont_shuoming.Visible(false);
                txt_traindone.Visible(false);
                btn_trainconvertbtn.Visible(true);
            }
            else
            {
                btn_trainconvertbtn.Visible(false);
            }

            //红点
            if(RedPointManager.Instance().GetRedPointNode($"Role.{m_parent.m_curiTemplate}.Train.{m_parent.m_trainView.m_select_state}") == null)
            {
                return;
            }

            // Inserts a TrainBtn child under the action button's hongdian object, with a condition
            // built from the template, stage, step and train id, then refreshes it.
            _node = RedPointManager.Instance().InsertRedPoint(
                    $"Role.{m_parent.m_curiTemplate}.Train.{m_parent.m_trainView.m_select_state}",
                    "TrainBtn",
                    UIExtention.FindChildGO(btn_juexing_tmpbtn.transform, "hongdian"),
                    new RoleTrainBtnCondition(m_parent.m_curiTemplate, m_parent.m_trainView.m_select_state, m_id, m_trainid, 0));

            if (_node != null)
            {
                _node.Refresh();
            }

        }

        public void SetVisible(OptimizedCardType oType)
        {
            // A panel built without an object ignores visibility changes.
            if (m_obj == null)
                return;
            m_obj.Visible(oType == OptimizedCardType.TrainViewType);
        }

        /// <summary>
        /// One attribute row, made of a name, a current value, an arrow and a formatted next value.
        /// </summary>
        class UGUI_TrainRightItem
        {
            private GameObject m_obj;
            private UGUI_TrainRightView m_parent;
            private UETMPText m_name;
            private UETMPText m_pre;
            private UETMPText m_next;
            private UEImage m_arrow;

            public UGUI_TrainRightItem(GameObject o, UGUI_TrainRightView parent)
            {
                m_obj = o;
                m_parent = parent;
                m_name = UIExtention.FindChild<UETMPText>(o, "name");
                m_pre = UIExtention.FindChild<UETMPText>(o, "shuzhi01_h34");
                m_next = UIExtention.FindChild<UETMPText>(o, "shuzhi02_h34");
                m_arrow = UIExtention.FindChild<UEImage>(o, "icon_jiantouo_xiao");
            }

            public void SetView(int attr, int value, int nextvalue, bool isVisible = true)
            {
                m_obj.Visible(true);
              
                // The attribute id is cast to AttrID for the name lookup; the value lookup takes
                // it as an int.
                m_name.text = DataLayer.Instance.attrExchangeData.GetAttrName((AttrID)attr);
                m_pre.text = value.ToString();

                m_next.text = DataLayer.Instance.attrExchangeData.GetAttrValueView(attr, nextvalue);

                // A value of 0 gives the next text equal RGB components; any other value gives it
                // a second tint.
                if(value == 0)
                {
                    m_next.color = new Color(166 / 255f, 166 / 255f, 166 / 255f);
                }
                else
                {
                    m_next.color = new Color(178 / 255f, 1, 125 / 255f);
                }
                // isVisible shows or hides the pre value and the arrow together; every caller in
                // this file passes false.
                if (isVisible)
                {
                    m_pre.Visible(isVisible);
                    m_arrow.Visible(isVisible);
                }
                else
                {
                    m_pre.Visible(isVisible);
                    m_arrow.Visible(isVisible);
                }

            }

            public void Hide()
            {
                // Hide does nothing if the row's object is missing.
                if (m_obj == null)
                    return;
                m_obj.Visible(false);
            }
        }

    }
}
