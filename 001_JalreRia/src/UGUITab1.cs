/*
 * A tab with a normal text and a highlight text, both filled from language data using the tab
 * name; only the highlight text's visibility follows the toggle state.
 */
using System;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    // 第一种页签
    public class UGUITab1 : UGUITabBase
    {
        private UETMPText txt_normal;
        private UETMPText txt_highlight;

        public UGUITab1(int id, int type, string name, UGUIBase view, GameObject go, Action<int> callback)
            : base(id, type, name, view, go, callback)
        {
            // The base constructor does not look up UI objects itself, so this call is what sets
            // up the toggle and the texts before construction ends.
            FindUIObject(view);
        }

        protected override void FindUIObject(UGUIBase view)
        {
            // Must run first: it assigns toggle, which the highlight visibility below reads.
            base.FindUIObject(view);
            txt_normal = transform.FindUEComponent<UETMPText>("normal/text");
            txt_normal.text = DataLayer.Instance.languageData.GetLanguageText(m_Name);

            txt_highlight = transform.FindUEComponent<UETMPText>("highlight/text");
            txt_highlight.text = DataLayer.Instance.languageData.GetLanguageText(m_Name);

            txt_highlight.Visible(toggle.isOn);
        }

        //设置toggle的状态
        public override void OnClickToggle(bool value, bool FristClick = false)
        {
            txt_highlight.Visible(value);
            base.OnClickToggle(value);
        }
    }
}
