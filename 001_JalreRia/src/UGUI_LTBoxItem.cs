/*
 * Draws one cell of the prize track. A cell is either a progress segment that fills between the
 * previous and the current threshold, or a reward box that shows open only while its threshold is
 * reached and still unclaimed. Clicking a closed box opens a preview of its prize list. Clicking
 * an open box hands its prize back through the callback the panel supplied.
 */
using System;
using System.Collections.Generic;
using protocol;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_LTBoxItem : UE_ActivityTemp_LTBoxItem
    {
        private UGUIBase parentView;
        private CampaignTurnConf.CountPrizeInfo CurItem;
        private int totalNum;
        private System.Action<CampaignTurnConf.CountPrizeInfo> CurCallback;


        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(CampaignTurnConf.CountPrizeInfo item, CampaignTurnInfo info, int lastNum, bool bFinal, int index, bool bBox, UGUIBase view, System.Action<CampaignTurnConf.CountPrizeInfo> Callback)
        {
            CurCallback = Callback;
            CurItem = item;
            totalNum = info.draw_total_count;
            parentView = view;
            // Box mode stacks the box 250 units per prize index; the last prize uses the alternate
            // base image, the marker and the box03 sprites.
            if (bBox)
            {
                //进度条
                cont_jindu.Visible(false, true);

                cont_baoxiang01.Visible(true, true);
                this.cont_baoxiang01.transform.localPosition = new Vector3(0, index * 250, 0);
                img_daojudi01.Visible(!bFinal, true);
                img_daojudi02.Visible(bFinal, true);
                //宝箱信息
                if (info.draw_total_count >= item.draw_count)
                {
                    //本次活动是否已经领取
                    if (info.awarded_count != null && info.awarded_count.Contains(item.draw_count))
                    {
                        // A reached threshold listed in awarded_count counts as claimed and shows
                        // the closed box.
                        this.btn_icon_baoxiang02_open_size80.Visible(false, true);
                        this.btn_icon_baoxiang02_closed_size80.Visible(true, true);
                        var icon = this.btn_icon_baoxiang02_closed_size80.GetComponent<Image>();
                        view.SetSprite(icon, "uicommon_atlas", bFinal ? "icon_baoxiang03_closed" : "icon_baoxiang02_closed", false);
                    }
                    else
                    {
                        // Reached and unclaimed is the only state that shows the open box, whose
                        // click claims the prize.
                        this.btn_icon_baoxiang02_open_size80.Visible(true, true);
                        this.btn_icon_baoxiang02_closed_size80.Visible(false, true);
                        var icon = this.btn_icon_baoxiang02_open_size80.GetComponent<Image>();
                        view.SetSprite(icon, "uicommon_atlas", bFinal ? "icon_baoxiang03_open" : "icon_baoxiang02_open", false);
                    }
                }
                else
                {
                    // Unreached thresholds also show the closed box, so a click previews the prize
                    // instead of claiming it.
                    this.btn_icon_baoxiang02_open_size80.Visible(false, true);
                    this.btn_icon_baoxiang02_closed_size80.Visible(true, true);
                    var icon = this.btn_icon_baoxiang02_closed_size80.GetComponent<Image>();
                    view.SetSprite(icon, "uicommon_atlas", bFinal ? "icon_baoxiang03_closed" : "icon_baoxiang02_closed", false);
                }

                this.img_cmn_sign_05.Visible(bFinal, true);
                txt_shuliang_h34_t1.text = item.draw_count.ToString();
            }
            else
            {
                cont_jindu.Visible(true, true);
                this.cont_jindu.transform.localPosition = new Vector3(0, index * 250, 0);
                cont_baoxiang01.Visible(false, true);
                // Progress mode: full once the total passes the threshold, empty before the
                // previous threshold, otherwise the fraction between the two. With lastNum 10,
                // threshold 30 and total 20 the fill is 0.5; a total equal to the threshold gives
                // 1.
                if (info.draw_total_count > item.draw_count)
                {
                    slider_jingyan_Slider.value = 1;
                }
                else
                {
                    if (info.draw_total_count - lastNum < 0)
                    {
                        slider_jingyan_Slider.value = 0;
                    }
                    else
                    {
                        slider_jingyan_Slider.value = ((float) info.draw_total_count - lastNum) / (item.draw_count - lastNum);
                    }
                }
            }
        }


        /// <summary>
        /// Parses "id;count" into an item. Any other number of fields logs an error and returns
        /// null, and a non-numeric field makes int.Parse throw.
        /// </summary>
        public static GameData.ItemData UnpackItemData(string str)
        {
            string[] itemDataList = str.Split(';');
            if (itemDataList.Length == 2)
            {
                GameData.ItemData itemData = new GameData.ItemData
                {
                    m_nItemID = int.Parse(itemDataList[0]),
                    count = int.Parse(itemDataList[1])
                };
                itemData.UpdateItemData();
                return itemData;
            }
            else
            {
                LSLog.LogError("UnpackItemData Error : " + str);
                return null;
            }
        }

        /// <summary>
        /// Splits on '|' and keeps each valid entry, so "1001;5|1002;3" yields two items. An empty
        /// string yields an empty list after one logged error.
        /// </summary>
        public static List<GameData.ItemData> UnpackItemDatas(string str)
        {
            List<GameData.ItemData> itemList = new List<GameData.ItemData>();
            string[] itemStrList = str.Split('|');
            foreach (string itemStr in itemStrList)
            {
                GameData.ItemData itemData = UnpackItemData(itemStr);
                if (itemData != null)
                {
                    itemList.Add(itemData);
                }
            }

            return itemList;
        }

        /// <summary>
        /// Builds a reward preview from this prize's prize string, using the same language text for
        /// both title and description.
        /// </summary>
        public override void On_btn_icon_baoxiang02_closed_size80(GameObject go)
        {
            base.On_btn_icon_baoxiang02_closed_size80(go);
            List<GameData.ItemData> itemData = UnpackItemDatas(CurItem.prize);
            GameModel.sUIRewardData data = new GameModel.sUIRewardData();
            string title = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_DailyActvitaionRewards", ref title);
            data.title = title;
            data.decription = title;
            data.buttonType = 1;
            data.bShowEffect = false;
            data.itemInfo = itemData;
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID.SHOW_WIDGET, "UGUI_RewardsCtrl", data);
        }

        public override void On_btn_icon_baoxiang02_open_size80(GameObject go)
        {
            base.On_btn_icon_baoxiang02_open_size80(go);
            // Claims through the panel's callback; without a callback the click does nothing.
            if (CurCallback != null)
            {
                CurCallback(CurItem);
            }
        }
    }
}
