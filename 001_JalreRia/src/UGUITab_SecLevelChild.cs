/*
 * A second-level tab that swaps a normal and a highlighted name node with its toggle state, can
 * hide its separator line and registers a red point for itself under a parent red-point node. Its
 * type equals its id, and its red-point key is built from the id. All lookups and the red-point
 * registration happen once, in FindUIObject at the end of the constructor.
 */
using UnityEngine;
using GameModel;
using UnityEngine.UI;
using System;
using GameData;
using UEGUI;

namespace JalreRia
{
    public class UGUITab_SecLevelChild : UGUITabBase
    {
        private Transform trans_normal;
        private UETMPText txt_normal;

        private Transform trans_highlight;
        private UETMPText txt_highlight;

        private Transform trans_line;

        private UEContainer con_hongdian;

        private string redPointParent = "";
        private string redPointKey = "";
        private RedPointNode node = null;
        private RedPointCondition condition = null;
        private int CurCamId = 0;
        private int curGroupId;

        public UGUITab_SecLevelChild(string parentName, int groupId, int camId, int id, string name, UGUIBase view, GameObject go, Action<int> callback)
            : base(id, id, name, view, go, callback)
        {
            // These fields must be set before FindUIObject below, which reads them for the
            // red-point condition and key; for example, id 12 gives the key "unit_12".
            curGroupId = groupId;
            CurCamId = camId;
            this.redPointParent = parentName;
            this.redPointKey = string.Format("unit_{0}", id);

            FindUIObject(view);
        }

        protected override void FindUIObject(UGUIBase view)
        {
            base.FindUIObject(view);
            trans_normal = transform.Find("fenlei01_1/fenlei_name");
            txt_normal = transform.FindUEComponent<UETMPText>("fenlei01_1/fenlei_name/Text");
            txt_normal.text = DataLayer.Instance.languageData.GetLanguageText(m_Name);


            trans_highlight = transform.Find("fenlei01_1/fenlei_name_highlight");
            txt_highlight = transform.FindUEComponent<UETMPText>("fenlei01_1/fenlei_name_highlight/fenlei_name_h30_t3");
            txt_highlight.text = DataLayer.Instance.languageData.GetLanguageText(m_Name);

            trans_line = transform.Find("cmn_btn_left_choose02_di");

            con_hongdian = transform.FindUEComponent<UEContainer>("hongdian");
            // Sets the first normal or highlight visibility from the toggle's current value, which
            // exists only after base.FindUIObject has run.
            SetValueChange(toggle.isOn);
            if (con_hongdian != null)
            {
                // The red dot starts hidden and is handed to the node inserted below under
                // redPointParent; Refresh is called right after the insertion.
                con_hongdian.Visible(false);
                if (condition == null)
                    condition = new ActivitySecTagCondition(curGroupId, CurCamId, m_Id, 36);
                if (condition != null)
                {
                    node = RedPointManager.Instance().InsertRedPoint(redPointParent, redPointKey, con_hongdian.gameObject, condition);
                    node.Refresh();
                }
            }
        }

        public void SetValueChange(bool isOn)
        {
            // Exactly one of the two name nodes is visible at a time.
            trans_normal.Visible(isOn==false);
            trans_highlight.Visible(isOn==true);
        }

        public override void OnClickToggle(bool value, bool FristClick = false)
        {
            SetValueChange(value);
            base.OnClickToggle(value);
        }

        public void HideNextLine()
        {
            trans_line.Visible(false);
        }

    }
}
