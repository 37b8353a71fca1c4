/*
 * Fills one buddy row of a player detail panel from a protocol Buddy record. The row shows a
 * description line built from language keys, the fight value, a grid of nonzero attributes sorted
 * by id, the buddy's hero icon and its demon item icon. The row has a collapsed and an expanded
 * height, and InitView always starts collapsed. The arrow button flips bOpen, and SetHeight
 * resizes the row, the attribute view and its content, then invokes the callback passed to
 * InitView.
 */
using GameData;
using GameModel;
using Global;
using System;
using System.Collections;
using System.Collections.Generic;

using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_playerInfo_matixDetailItem : UE_playerInfo_matixDetailItemBase
    {

        /// <summary>
        /// false means collapsed; InitView resets it, and only the arrow button sets it afterwards.
        /// </summary>
        private bool bOpen = false;
        /// <summary>
        /// Attribute item wrappers, reused by position across InitView calls.
        /// </summary>
        private List<UGUI_Attr_AddItem> AttrList1 = new List<UGUI_Attr_AddItem>();
        private List<protocol.MasterInfo.Prop> propList = new List<protocol.MasterInfo.Prop>();
        private System.Action curCallback;
        private protocol.MasterInfo.Buddy curBuddy;
        private long curUid;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);

        }

        /// <summary>
        /// callback must not be null, because SetHeight calls it at the end of InitView and on
        /// every arrow click.
        /// </summary>
        public void InitView(protocol.MasterInfo.Buddy buddy, int index, Int64 uid, UGUIBase view, System.Action callback)
        {
            curUid = uid;
            curBuddy = buddy;
            curCallback = callback;
            propList = new List<protocol.MasterInfo.Prop>();
            bOpen = false;
            HeroTplData heroTmpData = DataLayer.Instance.entityTempData.GetheroTempData(buddy.template_id);
            //武魂 缔盟武魂
            string buddyStrTitle = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_162", ref buddyStrTitle);
            string buddyStrStandBy = "";
            // The standby label key is 162 plus index, so index 1 reads KEY_163. The final text is
            // the title, the standby label, a middle dot, then the hero description.
            int tmpValue = 162 + index;            
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_" + tmpValue, ref buddyStrStandBy);
            string strDes = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(heroTmpData.strDescription, ref strDes);
            txt_shuoming_h34_t1.text = string.Format("{0}{1}·{2}", buddyStrTitle, buddyStrStandBy, strDes);
            txt_zhanlizhi_h38_t2.text = buddy.fight.ToString();

            //1.属性
            if (buddy.prop_info != null)
            {
                if (buddy.prop_info != null && buddy.prop_info.prop_list != null)
                {
                    propList = buddy.prop_info.prop_list;
                }

                // Walking backwards lets RemoveAt drop zero-valued props without skipping the
                // element that shifts into the removed slot.
                for (int i = propList.Count - 1; i > -1; i--)
                {
                    if (propList[i].value == 0)
                    {
                        propList.RemoveAt(i);
                    }
                }

                // itemCount is set before the children are read, since GetChild below expects one
                // content child per remaining prop.
                scv_shuxing.itemCount = propList.Count;

                propList.Sort(SortPropListById);               

                Transform content1 = scv_shuxing.scrollRect.content;
                for (int tempi = 0; tempi < propList.Count; tempi++)
                {
                    Transform child_transform = content1.GetChild(tempi);
                    UGUI_Attr_AddItem child;
                    if (AttrList1.Count > tempi)
                    {
                        child = AttrList1[tempi];
                    }
                    else
                    {
                        child = new UGUI_Attr_AddItem();
                        AttrList1.Add(child);

                    }                 
                    child.Create(child_transform.gameObject);
                    int curType = 0;
                    int curProp = (int)propList[tempi].id;
                    int curValue = (int)propList[tempi].value;
                    child.InitView(curProp, curValue, curType, view, 150, 50);
                }

                // SetHeight counts three attributes per row, so the arrow appears only when there
                // are more than two rows, i.e. seven or more attributes.
                if (propList.Count > 6)
                {
                    btn_Arrow.gameObject.SetActive(true);
                }
                else
                {
                    btn_Arrow.gameObject.SetActive(false);
                }          
            }   

            //2.缔盟
            if(buddy.template_id==0)
            {
                // A template_id of 0 hides the buddy node. Otherwise, a new hero icon shows the
                // template with zero stars and opens the wuhun detail on click.
                cont_buddyNode.gameObject.SetActive(false);
            }
            else
            {
                cont_buddyNode.gameObject.SetActive(true);
                UEHeroIcon buddyIcon = new UEHeroIcon(cont_buddyNode.gameObject);
                buddyIcon.Show((UInt32)buddy.template_id);   //武魂模板ID                
                buddyIcon.ShowStar(0);
                buddyIcon.OnClickAction = OnSelectedBuddyEvent;
            }    
            

            //3.邪魂
            if(buddy.demon==null || buddy.demon.template_id==0)
            {
                cont_itemNode.gameObject.SetActive(false);
            }
            else
            {
                cont_itemNode.gameObject.SetActive(true);
                // The demon is shown as a pooled item icon: a fresh ItemData for its template with
                // count 1, plus its star and level. Clicking the icon opens the demon spirit
                // detail with its main and sub attributes.
                UEItemIcon iconScript = UEItemIcon.GetItemIconInPool(cont_itemNode.transform, new Vector3(1, 1, 1));

                ItemData info = new ItemData();
                info.m_nItemID = (int)buddy.demon.template_id;
                info.UpdateItemData(false);
                info.count = 1;
                iconScript.Show(info, true);
                iconScript.SetStarLevelShow(true, buddy.demon.star);
                iconScript.SetLVShow(true, buddy.demon.level);
                iconScript.OnClickAction = OnSelectedIconEvent;
            }

            SetHeight();

        }

        private void OnSelectedBuddyEvent(BuddyJH buddyData)
        {
            
            // Requests the wuhun detail for the clicked template, scoped to the uid given to
            // InitView.
            UIManager.Instance().GetLayer<UG_DialogLayer>().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData((int)ItemDetailType.ItemDetailType_wuhun, (ulong)buddyData.templateid, curUid);
        }

        private void OnSelectedIconEvent(ItemData itemData)
        {
            Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Common_ItemDetailCtrl",
                             new object[] { ItemDetailType.ItemDetailType_demonSpirit, true, curBuddy.demon.template_id, curBuddy.demon.level, curBuddy.demon.star, curBuddy.demon.main_attrs, curBuddy.demon.sub_attrs });     
        }

        /// <summary>
        /// Orders props by ascending id and returns 0 for equal ids.
        /// </summary>
        private int SortPropListById(protocol.MasterInfo.Prop data1, protocol.MasterInfo.Prop data2)
        {
            if (data1.id < data2.id)
            {
                return -1;
            }
            else if (data2.id < data1.id)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        private void SetHeight()
        {
            // Collapsed, the row is 250 high and the attribute view 130; expanded, they are 510
            // and 390. The content height is (67 + spacing.y) per row of three. For example, 7
            // props with spacing.y 10 give ceil(7/3) = 3 rows, so the height is 3 * 77 = 231.
            float nodeHeight = bOpen? 510 : 250;

            m_objUI.GetComponent<RectTransform>().SetUISize(new Vector2(1649, nodeHeight));
            Vector2 np_size2 = scv_shuxing.GetComponent<RectTransform>().GetUISize();
            np_size2.y = bOpen ? 390 : 130;
            scv_shuxing.GetComponent<RectTransform>().SetUISize(np_size2);
        
            Vector2 scrollViewSize = scv_shuxing.GetComponent<RectTransform>().GetUISize();
            GridLayoutGroup scrollRect_content_node1 = scv_shuxing.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
            scrollViewSize.y = ((67 + scrollRect_content_node1.spacing.y) * Mathf.CeilToInt(scv_shuxing.itemCount / 3f));
            scv_shuxing.GetComponent<ScrollRect>().content.SetUISize(scrollViewSize);            

            // A y scale of -1 flips the arrow vertically while the row is expanded.
            int orginRv = bOpen ? -1 : 1;
            btn_Arrow.transform.localScale = new Vector3(1.0f, orginRv, 1.0f);

            curCallback();
        }

        public void OnUpdate()
        {

        }

        private IEnumerator delayRefresh()
        {
            yield return null;
        }

        public override void On_ClickBtn_Arrow(GameObject btnGo)
        {
            base.On_ClickBtn_Arrow(btnGo);
            bOpen = !bOpen;
            SetHeight();
        }
    }
}
