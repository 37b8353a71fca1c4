/*
 * Fills one card slot of a recruit result view from a received item and drives its reveal.
 * InitView picks one of two layouts: a whole-card layout for hero items, with a grade-based
 * background, particle tint and a fragment panel when the hero counts as a repeat, or an icon
 * layout for every other item. It leaves the template id, count, sound key and an effect flag in
 * fields that later calls read. continuePlayAnim is meant to follow InitView: it restarts the
 * scale tween, whose finish callback plays the second effect and reports the card id, and then
 * plays the chosen sound. Clicking the card broadcasts a request to open an item tip for the
 * stored id and count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using protocol;
using GameData;

	namespace JalreRia
	{
		public class UGUI_RecruitCardItem : UE_RecruitCardItem_base
		{
		    /// <summary>
		    /// Set by InitView and read only when the card is clicked, to open the tip for this
		    /// item.
		    /// </summary>
		    private int curTemplateId = 0;
            /// <summary>
            /// Read inside the tween finish callback; only the hero branch sets it to true.
            /// </summary>
            private bool bShowEffect3 = false;

		    public override void SetObjUI(GameObject objUI)
		    {
		        base.SetObjUI(objUI);
		    }
		    
		    /// <summary>
		    /// Unlisted grades fall back to the same sprite name as eEG_GREEN.
		    /// </summary>
		    string getBgName(GameData.EntityGrade grade)
		    {
		        string tempString = "";
                switch (grade)
                {
                    case EntityGrade.eEG_GREEN:
                        tempString = "zhengka01_di";
                        break;
                    case EntityGrade.eEG_GOLD:
                        tempString = "zhengka02_di";
                        break;
                    case EntityGrade.eEG_PURPLE:
                        tempString = "zhengka03_di";
                        break;
                    default:
                        tempString = "zhengka01_di";
                        break;
                }
		        return tempString;
            }

		    /// <summary>
		    /// Channels are given on a 0–255 scale and divided by 255 into Unity's 0–1 range, e.g.
		    /// eEG_GREEN gives (1, about 0.733, 0). Unlisted grades get the same color as eEG_GOLD.
		    /// </summary>
		    Color getShowColor(GameData.EntityGrade grade)
		    {
                Color curColor;
		        switch (grade)
		        {
		            case EntityGrade.eEG_GREEN:
                        curColor = new Color(255.0f / 255.0f, 187.0f / 255.0f, 0);
                        break;
                    case EntityGrade.eEG_GOLD:
                        curColor = new Color(129f / 255.0f, 0, 255.0f / 255.0f);
		                break;
                    case EntityGrade.eEG_PURPLE:
                        curColor = new Color(0, 135f / 255.0f, 255.0f / 255.0f);
                        break;
                    default:
		                curColor = new Color(129f/255.0f, 0, 255.0f/255.0f);
		                break;
		        }
                return curColor;
            }

		    /// <summary>
		    /// Starts as the received count; for a hero it can be replaced by a matching converted
		    /// fragment count. The click handler passes it to the tip.
		    /// </summary>
		    private int itemCount = 1;
		    /// <summary>
		    /// Stays empty until SetSound runs; continuePlayAnim substitutes a fallback key when it
		    /// is empty.
		    /// </summary>
		    private string soundKey = "";
		    /// <summary>
		    /// showStartEvent fires at the end of this call, while showEndEvent fires later, when
		    /// the scale tween finishes.
		    /// </summary>
		    public void InitView(protocol.ConvertItem info, bool tenRecruit, UGUIBase view, Action<int> showStartEvent, Action<int> showEndEvent)
		    {
                // Reset at the start so a reused card does not keep the effect flag or sound of
                // its previous item.
                bShowEffect3 = false;

		        soundKey = "";
		        curTemplateId = (int)info.item_id;

		        // Remains 0 for non-hero items, so both callbacks receive 0 for them.
		        int cardId = 0;

                int iTemplateID = (int)info.item_id;
                itemCount = info.count;
                // The item's table type chooses the layout: hero items show the whole card, all
                // others show an icon.
                Tableload.StrucCTblItem itemStruct = tablemgr.Instance.g_oTblItem.Get(info.item_id);
                if (itemStruct.m_nType == (int)tagItemType.eIT_hero)
                {
                    cont_zhengka.gameObject.SetActive(true);
                    cont_suipian_1.gameObject.SetActive(false);
                    // 显示正卡
                    GameData.BuddyJH jhTemplateData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(itemStruct.m_nConvertID);
                    var bRepeat = false;
                    string strCard = "";

                    // 显示正卡
                    if (itemStruct.m_nType == (int)tagItemType.eIT_hero)
                    {
                        cardId = iTemplateID;
                        // Example: a hero whose converted entries include its fragment item with
                        // count 30 sets itemCount to 30 and marks a repeat. Without convert_items
                        // the count stays info.count and the card is never a repeat.
                        if (info.convert_items != null)
                        {
                            foreach (var convert in info.convert_items)
                            {
                                if (convert.item_id == jhTemplateData.nItemId)
                                {
                                    itemCount = (int) convert.count;
                                    break;
                                }
                            }

                            // If no entry matches, itemCount keeps info.count, so any count other
                            // than 1 still marks a repeat.
                            if (itemCount != 1)
                                bRepeat = true;
                        }
                    }
                    
                    strCard = getBgName(jhTemplateData.grade);
                    view.SetSprite(this.img_zhengka01_di, strCard, false, null);

                    // 特效颜色
                    Color curColor = getShowColor(jhTemplateData.grade);

                    // Ten-card draws shrink both particle effects to 0.82 of their normal size.
                    if (tenRecruit)
                    {
                        img_Effect1.GetComponent<UEParticle>().scale = 0.82f;
                        img_Effect3.GetComponent<UEParticle>().scale = 0.82f;
                    }
                    else
                    {
                        img_Effect1.GetComponent<UEParticle>().scale = 1f;
                        img_Effect3.GetComponent<UEParticle>().scale = 1f;
                    }
                    
                    // Every particle node in both effects gets the grade color as its start color.
                    var nodeList1 = img_Effect1.GetComponent<UEGUI.UEParticle>().particles;
                    foreach (var item in nodeList1)
                    {
                        item.startColor = curColor;
                    }

                    var nodeList3 = img_Effect3.GetComponent<UEGUI.UEParticle>().particles;
                    foreach (var item in nodeList3)
                    {
                        item.startColor = curColor;
                    }

                    bShowEffect3 = true;
                    // Uses the whole-card variant of the sound key (bCard defaults to true).
                    SetSound(jhTemplateData.grade);

                    // 英雄卡
                    view.SetSprite(this.img_drawing_chest, "chestshot_atlas",jhTemplateData.strHalfIcon, false, null);

                    // 重卡显示碎片
                    if (bRepeat)
                    {
                        cont_part.gameObject.SetActive(true);
                        img_suipian.gameObject.SetActive(true);

                        // 碎片底框
                        string frameStringName = string.Format("cmn_daojukuang{0}", itemStruct.m_nQuality);
                        view.SetSprite(this.img_common_daojukuang3, "uicommon_atlas", frameStringName, false, null);

                        // 碎片icon
                        string atlasStrName = UEItemIcon.GetAtlasNameByType(itemStruct.m_nType);
                        view.SetSprite(this.img_wj_nezha_size80, atlasStrName, itemStruct.m_strIcon, false, null);

                        // 碎片数量
                        txt_shuliang_h40.text = itemCount.ToString();

                        // NEW
                        img_new.gameObject.SetActive(false);
                    }
                    else
                    {
                        cont_part.gameObject.SetActive(false);

                        // NEW
                        img_new.gameObject.SetActive(true);
                    }

                    // 名字
                    txt_name.GetComponent<UGUITMPHDLabel>().text = jhTemplateData.strName;
                }
                else
                {
                    // Non-hero items never set the effect flag, so the finish callback only
                    // reports the card id.
                    cont_zhengka.gameObject.SetActive(false);
                    cont_suipian_1.gameObject.SetActive(true);
                    string atlasStrName = UEItemIcon.GetAtlasNameByType(itemStruct.m_nType);

                    // 重卡显示碎片
                    if (itemStruct.m_nType == (int)tagItemType.eIT_suipian)
                    {
                        img_suipian_2.gameObject.SetActive(true);
                    }
                    else
                    {
                        img_suipian_2.gameObject.SetActive(false);
                    }

                    // 装备底框
                    string frameStringName = string.Format("cmn_daojukuang{0}", itemStruct.m_nQuality);
                    view.SetSprite(this.img_common_daojukuang7, "uicommon_atlas", frameStringName, false, null);

                    // 设置音效
                    if (itemStruct.m_nBuddyActive != 0)
                    {
                        BuddyJH jhTemplateData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(itemStruct.m_nConvertID);
                        if (jhTemplateData != null)
                        {
                            SetSound(jhTemplateData.grade, false);
                        }
                    }

                    view.SetSprite(this.img_icon, atlasStrName, itemStruct.m_strIcon, false, null);

                    // 数量
                    txt_shuliang.text = info.count.ToString();
                }

                // 主节点
                cont_node.GetComponent<UETweenScale>().onFinished.Clear();
                cont_node.GetComponent<UETweenScale>().AddOnFinished(() =>
                {
                    if(bShowEffect3)
                        img_Effect3.GetComponent<UEParticle>().Play();
                    showEndEvent(cardId);
                });

                // Called immediately, before any tween runs.
                showStartEvent(cardId);
            }

            /// <summary>
            /// bCard picks between the whole-card key and the plain key for eEG_GREEN and eEG_GOLD;
            /// eEG_PURPLE and unlisted grades get the same key either way.
            /// </summary>
            public void SetSound(GameData.EntityGrade grade, bool bCard = true)
		    {
                switch (grade)
                {
                    case EntityGrade.eEG_GREEN:
                        if (bCard)
                        {
                            soundKey = "Play_UE_ZhaoMu_Card_Yellow_Whole";
                        }
                        else
                        {
                            soundKey = "Play_UE_ZhaoMu_Card_Yellow";
                        }

		                break;
                    case EntityGrade.eEG_GOLD:
                        if (bCard)
                        {
                            soundKey = "Play_UE_ZhaoMu_Card_PurPle_Whole";
                        }
                        else
                        {
                            soundKey = "Play_UE_ZhaoMu_Card_PurPle";
                        }
		                break;
                    case EntityGrade.eEG_PURPLE:
                        if (bCard)
                        {
                            soundKey = "Play_UE_ZhaoMu_Card_Blue";
                        }
                        else
                        {
                            soundKey = "Play_UE_ZhaoMu_Card_Blue";
                        }
		                break;
                    default:
                        soundKey = "Play_UE_ZhaoMu_Card_Blue";
                        break;
		        }
		    }

            public void continuePlayAnim()
            {
                // Restarts the scale tween, which in turn runs the finish callback registered in
                // InitView.
                cont_node.GetComponent<UETweenScale>().ResetPlay();

                // 音效
		        if (string.IsNullOrEmpty(soundKey))
		        {
		            soundKey = "Play_UE_ZhaoMu_Card_Blue";
                }

		        if (soundKey != "")
		        {
                    LSLog.Log(LSLogTag.LT_Lq,string.Format("播放音效：{0}", soundKey));

                    WwiseManager.Instance.PlayAudio(soundKey);
                }
            }

            /// <summary>
            /// Indexes 1, 3, 6 and 8 shift the card node down by 80 units; any other index sets its
            /// local position to Vector3.one.
            /// </summary>
            public void SetPosByIndex(int index)
            {
                switch (index)
                {
                    case 1:
                    case 3:
                    case 6:
                    case 8:
                        cont_node.transform.localPosition = new UnityEngine.Vector3(0, -80, 0);
                        break;
                    default:
                        cont_node.transform.localPosition = UnityEngine.Vector3.one;
                        break;
                }
            }
            public override void On_ClickBtn_btn(GameObject btnGo)
		    {
		        base.On_ClickBtn_btn(btnGo);

                // 物品tip
                BtnEvent(curTemplateId, itemCount);
            }

            /// <summary>
            /// Builds fresh item data from the given id and count, then broadcasts a message asking
            /// the tip controller named in the call to open, anchored to this card's transform and
            /// parent.
            /// </summary>
            public void BtnEvent(int templateId, int count)
            {
                ItemData itemData = new ItemData();
                itemData.m_nItemID = templateId;
                itemData.count = count;
                itemData.UpdateItemData(false);

                // Declared without new and filled field by field, which C# allows only for a
                // struct once every field is assigned.
                ItemParentPos oItem;
                oItem.ItemTran = m_objUI.transform;
                oItem.ItemParent = m_objUI.transform.parent;
                oItem.ParentData = itemData;
                Global.Messenger.Broadcast<string, object>(DGMainLogicMsgDef.MLMSG_OpenItemTips, "UIItemSmallTipCtrl", oItem);
            }
        }
    }
