/*
 * Shows a player's showcase panel. InitView gathers the non-empty head icon, head frame and title
 * lists from master_show_collect_info into a dictionary, sizes the scroll view to the number of
 * gathered lists and binds one UGUI_playerInfo_showItem wrapper to each content child. When
 * nothing is gathered, the whole object is hidden and InitView returns false; SeDefaultShow
 * instead gives a visible, empty placeholder. Both paths set the up/down fight marker through
 * SetFightCompare. The view button uses the MasterInfo stored by InitView to request the
 * PLAYER_SHOW detail.
 */
using System.Collections.Generic;
using protocol;
using UnityEngine;
using GameData;
using GameModel;
using Tableload;
using Global;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_info_playerShowInfo : UE_CommonModelInfo, ModelInfo_base
    {
        /// <summary>
        /// Set by InitView and read by the view button handler, so InitView must run before that
        /// button is clicked.
        /// </summary>
        private MasterInfo curInfo;
        private List<UGUI_playerInfo_showItem> itemList = new List<UGUI_playerInfo_showItem>();
        public void SetObject(GameObject objUI)
        {
            Create(objUI);
        }
        public GameObject GetObject()
        {
            return m_objUI;
        }

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public float GetSizeY()
        {
            return m_objUI.GetComponent<RectTransform>().GetUISize().y;
        }

        public void SetSiblingIndex(int index)
        {
            m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// Placeholder state: the object is visible, the fight value is "0", the list is empty and
        /// the unlock text is shown; InitView hides that text again when it has data.
        /// </summary>
        public void SeDefaultShow(dataChangeType changeType= dataChangeType.dataChangeType_none)
        {
            m_objUI.SetActive(true);
            SetFightCompare(changeType);

            txt_zhanlizhi_h38_t2.text = "0";
            cont_ScrollView.itemCount = 0;            
            txt_unlock.gameObject.SetActive(true);
        }

        /// <summary>
        /// Only dataChangeType_up and dataChangeType_down light a marker; any other value,
        /// including the default none, hides both.
        /// </summary>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            if (changeType == dataChangeType.dataChangeType_up)
            {
                img_up.gameObject.SetActive(true);
                img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(true);
            }
            else
            {
                img_up.gameObject.SetActive(false);
                img_down.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Returns true when at least one list was shown. The dictionary holds at most three
        /// entries, one per setting kind, and each is added only when its list is non-empty.
        /// </summary>
        public bool InitView(MasterInfo info,bool showSetting, UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            curInfo = info;
            SetFightCompare(changeType);
            bool bNode = false;
            Dictionary<playerInfo_setting, List<int>> dic = new Dictionary<playerInfo_setting, List<int>>();

            if (info.master_show_collect_info != null&&info.master_show_collect_info.head_icon_info!=null && info.master_show_collect_info.head_icon_info.head_icon_list.Count > 0)
            {
                dic.Add(playerInfo_setting.setting_head, info.master_show_collect_info.head_icon_info.head_icon_list);
                bNode = true;
            }
            if (info.master_show_collect_info != null && info.master_show_collect_info.head_frame_info != null && info.master_show_collect_info.head_frame_info.head_frame_list.Count > 0)
            {
                dic.Add(playerInfo_setting.setting_headFrame, info.master_show_collect_info.head_frame_info.head_frame_list);
                bNode = true;
            }
            if (info.master_show_collect_info != null && info.master_show_collect_info.title_info != null && info.master_show_collect_info.title_info.title_list.Count > 0)
            {
                dic.Add(playerInfo_setting.setting_designation, info.master_show_collect_info.title_info.title_list);
                bNode = true;
            }

            if (!bNode)
            {
                m_objUI.SetActive(false);
            }
            else
            {
                m_objUI.SetActive(true);
                txt_unlock.gameObject.SetActive(false);

                // master_show_collect_info is non-null here, because bNode can only become true
                // inside the checks above.
                txt_zhanlizhi_h38_t2.text = info.master_show_collect_info.fight.ToString();
                itemList.Clear();
                // GetChild below expects the content to hold at least dic.Count children once
                // itemCount is set. For example, with head icons and titles but an empty frame
                // list, dic has two entries, so children 0 and 1 are bound.
                cont_ScrollView.itemCount = dic.Count;

                Transform content = cont_ScrollView.scrollRect.content;
                int showindex = 0;
                foreach (var iter in dic)
                {
                    Transform child = content.GetChild(showindex);                    
                    UGUI_playerInfo_showItem scriptItem;
                    if (itemList.Count > showindex)
                    {
                        scriptItem = itemList[showindex];
                    }
                    else
                    {
                        scriptItem = new UGUI_playerInfo_showItem();
                        itemList.Add(scriptItem);
                    }

                    // Create attaches the wrapper to the child before InitView fills it with the
                    // setting kind and its id list.
                    scriptItem.Create(child.gameObject);
                    scriptItem.InitView(iter.Key, iter.Value, view);

                    showindex = showindex + 1;
                }
            }
            return bNode;
        }

        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            UGUI_playerInfo_Detail_modelAttrCtrl.Instance.RequestPlayerInfoData(curInfo.user_id, PlayerInfo_DetailType.PLAYER_SHOW);
        }

    }
}
