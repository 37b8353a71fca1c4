/*
 * Shows a rules panel for one rule type. Show takes the type's index and loads its rule lists,
 * title and sub-names from the rule data. RefreshSubRule then fills the scroll content with one
 * title-and-description row per rule. Rows are cloned from a hidden template and kept in lstItem
 * so later refreshes can reuse them, and surplus rows are hidden. ScrollCellIndex fills a given
 * cell from the same current sub-list.
 */
namespace JalreRia
{
    using System.Collections.Generic;
    using GameData;
    using GameModel;
    using UEGUI;
    using UnityEngine;
    using Global;
    using protocol;

    // 规则界面
    public class UGUI_Regulation : UE_ugui_regulation
    {
        // Rule data
        public GameData.RuleData ruleData
        {
            get { return DataLayer.Instance.ruleData; }
        }

        // 规则信息
        private List<List<GameData.RuleUnit>> ruleInfo = new List<List<GameData.RuleUnit>>();

        // 标签界面的lable
        private List<string> subRuleNama = new List<string>();

        // 标签界面的lable
        private List<List<List<RuleUnit>>> subRuleTitle = new List<List<List<RuleUnit>>>();

        // 当前的规则类型的index
        public int ruleIndex;

        private int toggleCount = 0;

        private int curSubRuleIndex = 0;

        private string titleName;

        
        private Transform item;
        private Transform ScrollContent;

        private List<GameObject> lstItem = new List<GameObject>();

        public override bool Create()
        {
            ScrollContent = m_uiTrans.Find("safetyarea/center/ScrollView/Viewport/Content");
            item = m_uiTrans.Find("safetyarea/center/ScrollView/item");
            // The template stays hidden so that only its clones appear as rules.
            item.Visible(false);

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            if (arg != null)
            {
                // arg must be a boxed int. A negative index means no rule was found, and an
                // out-of-range index also leaves the panel unchanged.
                ruleIndex = (int)arg;
                if (ruleIndex < 0)
                {
                    // 说明没有找到规则
                    return;
                }

                if (ruleIndex < ruleData.m_AllRuleUnit.Count)
                {
                    //显示第一个标签
                    ruleInfo = ruleData.m_AllRuleUnit[ruleIndex];
                    titleName = ruleData.m_RuleName[ruleIndex];
                    toggleCount = ruleInfo.Count;
                    subRuleNama = ruleData.m_AllSubRuleName[ruleIndex];

                    // Refreshes at curSubRuleIndex, which starts at 0, so the first sub-list is
                    // shown.
                    RefreshSubRule(curSubRuleIndex);
                }
            }

        }

        private void RefreshSubRule(int index)
        {
            txt_title_s34.text = GameData.DataLayer.Instance.languageData.GetLanguageText(titleName);
            List<RuleUnit> l = ruleInfo[index];
            for (int i = 0; i < l.Count; i++)
            {
                RuleUnit ru = l[i];
                GameObject go;

                // Rows already created are reused. For example, a first list of 5 rules creates 5
                // rows, and a later list of 3 reuses 3 of them and hides the other 2 below.
                if (i < lstItem.Count)
                {
                    go = lstItem[i];
                }
                else
                {
                    go = GameObject.Instantiate(item.gameObject);
                    go.transform.SetParent(ScrollContent);
                    go.transform.localPosition = item.localPosition;
                    go.transform.localScale = item.localScale;

                    lstItem.Add(go);
                }

                // Clones copy the template's hidden state, and reused rows may have been hidden by
                // an earlier refresh, so each row in use is shown.
                go.Visible(true);

                go.FindUEComponent<UETMPText>("Leibietitle_s38").text = GameData.DataLayer.Instance.languageData.GetLanguageText(ru.strName);
                go.FindUEComponent<UETMPText>("shuoming_h30").text = GameData.DataLayer.Instance.languageData.GetLanguageText(ru.strDesc);
            }

            if (lstItem.Count > l.Count)
            {
                for (int i = l.Count; i < lstItem.Count; i++)
                {
                    lstItem[i].Visible(false);
                }
            }
        }

        public void ScrollCellIndex(GameObject go, int idx)
        {
            List<RuleUnit> l = ruleInfo[curSubRuleIndex];
            // Indexes beyond the current sub-list leave the cell unchanged.
            if (idx < l.Count)
            {
                RuleUnit ru = l[idx];

                go.FindUEComponent<UETMPText>("Leibietitle_s38").text = GameData.DataLayer.Instance.languageData.GetLanguageText(ru.strName);
                go.FindUEComponent<UETMPText>("shuoming_h30").text = GameData.DataLayer.Instance.languageData.GetLanguageText(ru.strDesc);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        // guanbi
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            // Closes the panel by broadcasting HideUI with the controller's name.
            Global.Messenger.Broadcast<string>(MessengerEvent.HideUI, "UGUI_RegulationCtrl");
        }
    }
}
