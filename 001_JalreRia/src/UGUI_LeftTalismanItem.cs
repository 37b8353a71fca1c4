/*
 * Shows one element entry in the left column of the talisman view, with its level and star count.
 * It highlights itself when the selected element matches its own, and passes clicks back to the
 * parent view's ShowEleView. Its red-point node sits in the "FiveTalisman" group and is refreshed
 * on every selection change.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 界面左边的五行元素项
    /// </summary>
    public class UGUI_LeftTalismanItem : UE_fiveEleTalismanItem0
    {
        GameData.FiveElements _ele = GameData.FiveElements.FiveElements_Jin;
        UGUI_fiveEleTalismanView m_parent;
        RedPointNode _redNode;
        public UGUI_LeftTalismanItem(GameObject obj, GameData.FiveElements ele, UGUI_fiveEleTalismanView parent)
        {
            Create(obj);
            _ele = ele;
            m_parent = parent;
            // The key is the enum's integer value as a string, so each element registers its own
            // node. The node is attached to the child object named "hongdian", and its condition
            // is built from this element and 0.
            _redNode = RedPointManager.Instance().InsertRedPoint("FiveTalisman", ((int)ele).ToString(),
                obj.FindChildGO("hongdian"), new FiveTalismanEleUpCondition(ele, 0));
        }

        public void SetView(int star = 0, int level = 1)
        {
            this.txt_dengji_h28_t3.text = string.Format("Lv.{0}", level);
            this.txt_xingji_h28_t1.text = star.ToString();
        }

        /// <summary>
        /// The parent calls this on every entry with the newly chosen element, so exactly the
        /// matching entry ends up highlighted.
        /// </summary>
        public void SetSelect(GameData.FiveElements ele)
        {
            this.cont_fenlei_name_highlight.Visible(ele == _ele);
            _redNode.Refresh();
        }

        public override void On_ClickBtn_fenlei_name(GameObject btnGo)
        {
            m_parent.ShowEleView(_ele);
        }
    }

}
