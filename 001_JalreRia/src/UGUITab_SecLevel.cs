/*
 * Builds a collapsible activity tab whose header switches between normal and highlighted visuals
 * and whose sub-tab container opens beneath it. The constructor stores the child id-to-name map,
 * red point path and group id, then finds the UI parts, registers a red point, and creates one
 * UGUITab_SecLevelChild per entry in a shared ToggleGroup through UGUITabHelper. OnClickToggle
 * feeds SetValueChange, using the last state to tell a new selection from a repeat click.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using GameData;
using Object = UnityEngine.Object;
using System.Linq;

namespace JalreRia
{
    public class UGUITab_SecLevel : UGUITabBase
    {
        /// <summary>
        /// Child tab ids mapped to names; enumeration order decides which container slot each child
        /// uses and which child is selected first.
        /// </summary>
        private Dictionary<int, string> dictChildTabs = new Dictionary<int, string>();
        private Transform trans_normal;
        private UETMPText txt_normal;
        private Transform trans_highlight;
        private UETMPText txt_highlight;
        private UEImage icon_highlight;
        private Transform trans_arrow;
        private Transform trans_sec_tab;
        private UEContainer con_hongdian;
        
        private UGUITabHelper m_TabHelper;

        private int curGroupId;
        private RedPointNode node;        // 二级界面红点
        private string redPointParent = "";//红点父节点
        private string redPointKey = "";//红点key
        private RedPointCondition condition;
        /// <summary>
        /// Last state passed to SetValueChange, which OnClickToggle compares against to detect a
        /// repeat click on the same state.
        /// </summary>
        private bool m_LastIsOn;


        public UGUITab_SecLevel(string parentName,int groupId,int id, int type, string name, Dictionary<int, string> dict, UGUIBase view, GameObject go, 
            System.Action<int> callback) : base(id, type, name, view, go, callback)
        {
            m_TabHelper = new UGUITabHelper();
            dictChildTabs = dict;
            redPointParent = parentName;
            curGroupId = groupId;
            // For id 5 this is cam_5, and child tabs register their red points under
            // parentName.cam_5.
            redPointKey = $"cam_{id}";
            FindUIObject(view);
        }

        public UGUITabBase GetTabById(int unitId)
        {
            return m_TabHelper.GetTabById(unitId);
        }

        protected override void FindUIObject(UGUIBase view)
        {
            base.FindUIObject(view);
            
            trans_normal = transform.Find("fenlei01/fenlei_name");
            txt_normal = transform.FindUEComponent<UETMPText>("fenlei01/fenlei_name/Text");
            txt_normal.text = DataLayer.Instance.languageData.GetLanguageText(m_Name);
            
            trans_highlight = transform.Find("fenlei01/fenlei_name_highlight");
            txt_highlight = transform.FindUEComponent<UETMPText>("fenlei01/fenlei_name_highlight/fenlei_name_h34_t3");
            txt_highlight.text = DataLayer.Instance.languageData.GetLanguageText(m_Name);
            
            icon_highlight = transform.FindUEComponent<UEImage>("fenlei01/fenlei_name_highlight/icon_huodong01_1");
            view.SetSprite(icon_highlight, "ugui_activity_atlas", $"icon_huodong0{m_type}");
            trans_arrow = transform.Find("fenlei01/cmn_btn_Arrow");
            trans_sec_tab = transform.Find("sec_tab_content");
            con_hongdian = transform.FindUEComponent<UEContainer>("fenlei01/hongdian");
            view.SetSprite(trans_normal.GetComponent<Image>(),"ugui_activity_atlas",$"icon_huodong0{m_type}");
            if (con_hongdian != null)
            {
                con_hongdian.Visible(false);
                if (condition == null)
                {
                    condition = new ActivityTagCondition(curGroupId,m_Id,0);
                }

                if (condition != null)
                {
                    // The badge starts hidden; the node is inserted under redPointParent with key
                    // redPointKey and refreshed once.
                    node = RedPointManager.Instance().InsertRedPoint(redPointParent,redPointKey,con_hongdian.gameObject, condition);
                    node.Refresh();
                }
            }

            if (dictChildTabs.Count > 0)
            {
                int index11 = 0;
                // Clones the first template child until there is one slot per entry; for example,
                // 3 entries and 1 existing child clone at indices 1 and 2, giving 3 children.
                foreach (var keyValue in dictChildTabs)
                {
                    if (index11 >= trans_sec_tab.transform.childCount)
                    {
                        GameObject newGo = Object.Instantiate(trans_sec_tab.transform.GetChild(0).gameObject);
                        newGo.transform.SetParent(trans_sec_tab.transform, false);
                    }

                    index11++;
                }

                for (int i = 0; i < trans_sec_tab.childCount; i++)
                {
                    Transform child = trans_sec_tab.GetChild(i);
                    // Slots beyond the entry count are hidden rather than destroyed.
                    if (dictChildTabs.Count <= i)
                    {
                        child.Visible(false);
                        continue;
                    }
                    child.Visible();
                    var group = trans_sec_tab.GetComponent<ToggleGroup>();
                    if (group != null)
                    {
                        // The key and value arrays share the dictionary's enumeration order, so
                        // index i gives a matching id and name.
                        int id = dictChildTabs.Keys.ToArray()[i];
                        string name = dictChildTabs.Values.ToArray()[i];
                        UGUITab_SecLevelChild bar = new UGUITab_SecLevelChild(string.Format("{0}.{1}",redPointParent,redPointKey),curGroupId ,m_Id, id, name, view, child.gameObject, m_callback);
                        m_TabHelper.AddToTab(id,bar,group);
                        if (i == trans_sec_tab.childCount - 1)
                        {
                            bar.HideNextLine();
                        }
                    }
                }

                // Applies the toggle's initial state to the header visuals and sub-tab area once
                // the children exist.
                SetValueChange(toggle.isOn);
            }
        }

        public void SetValueChange(bool isOn, bool bSecondClick = false)
        {
            m_LastIsOn = isOn;
            trans_normal.Visible(!isOn);
            trans_highlight.Visible(isOn);

            // On a repeat click the sub-tab area flips its current visibility; otherwise it
            // follows isOn, so selecting opens it and deselecting closes it.
            var bShowSec1 = bSecondClick ? !trans_sec_tab.gameObject.activeSelf : isOn;

            // Arrow y scale is 1 when open and -1 (flipped) when closed.
            if (bShowSec1)
            {
                trans_arrow.transform.localScale = new Vector3(1, 1, 1f);
            }
            else
            {
                trans_arrow.transform.localScale = new Vector3(1, -1, 1f);
            }
                
            trans_sec_tab.Visible(bShowSec1);

            // When on, the child whose id is the first key is selected; with an empty map the [0]
            // lookup throws.
            if (isOn)
            {
                foreach (var item in m_TabHelper.dictTab.Values)
                {
                    if (item.m_Id == dictChildTabs.Keys.ToArray()[0])
                    {
                        item.SetToggleValue(true);
                    }
                }
            }
        }

        public override void OnClickToggle(bool value, bool FristClick = false)
        {
            // The same value as last time outside a first click is a repeat click: a tab that is
            // already on and gets clicked again calls SetValueChange(true, true), which toggles
            // the sub-tab area.
            if (m_LastIsOn == value && !FristClick)
            {
                this.SetValueChange(value,true);
                return;
            }
            this.SetValueChange(value);
        }
    }
}
