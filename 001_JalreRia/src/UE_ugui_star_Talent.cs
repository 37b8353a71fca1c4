/*
 * Gives lazy, cached access to the talent panel's elements and routes the guanbi button's clicks
 * to an overridable handler. Each getter searches under m_uiTrans by hierarchy path on first read,
 * stores the hit, and repeats the search while the stored value is null. Most paths run through
 * safetyarea/center/tianfu. The scrolling list is nested as ScrollRect, Viewport, content and then
 * talentItem.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_star_Talent : UGUIBase
    {
        /// <summary>
        /// Each backing field pairs with the property after it and is written only by that
        /// property's getter.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                if (_cont_safetyarea == null)
                {
                    _cont_safetyarea = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea");
                }
                return _cont_safetyarea;
            }
        }

        private UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center");
                }
                return _cont_center;
            }
        }

        /// <summary>
        /// The image fields follow the same cache pattern as the containers and differ only in the
        /// component type requested.
        /// </summary>
        private UEGUI.UEImage _img_common_panel;
        public UEGUI.UEImage img_common_panel
        {
            get
            {
                if (_img_common_panel == null)
                {
                    _img_common_panel = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/tianfu/common_panel");
                }
                return _img_common_panel;
            }
        }

        private UEGUI.UEImage _img_common_title;
        public UEGUI.UEImage img_common_title
        {
            get
            {
                if (_img_common_title == null)
                {
                    _img_common_title = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/tianfu/common_title");
                }
                return _img_common_title;
            }
        }

        private UEGUI.UETMPText _txt_title;
        public UEGUI.UETMPText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    _txt_title = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/tianfu/title");
                }
                return _txt_title;
            }
        }

        private UEGUI.UEButton _btn_guanbi;
        public UEGUI.UEButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/center/tianfu/guanbi");
                }
                return _btn_guanbi;
            }
        }

        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    // The button's label is a child of the button node, so its path extends guanbi
                    // with /Text.
                    _txt_Text = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/tianfu/guanbi/Text");
                }
                return _txt_Text;
            }
        }

        private UEGUI.UEContainer _cont_ScrollRect;
        public UEGUI.UEContainer cont_ScrollRect
        {
            get
            {
                if (_cont_ScrollRect == null)
                {
                    // Found as a UEContainer at the ScrollRect node; the Viewport node between it
                    // and content has no property of its own.
                    _cont_ScrollRect = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/tianfu/ScrollRect");
                }
                return _cont_ScrollRect;
            }
        }

        private UEGUI.UEContainer _content;
        public UEGUI.UEContainer content
        {
            get
            {
                if (_content == null)
                {
                    // The full path from the root is spelled out rather than built from
                    // cont_ScrollRect, so this lookup does not depend on that property having been
                    // read.
                    _content = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/tianfu/ScrollRect/Viewport/content");
                }
                return _content;
            }
        }

        private UEGUI.UEContainer _cont_talentItem;
        public UEGUI.UEContainer cont_talentItem
        {
            get
            {
                if (_cont_talentItem == null)
                {
                    // Nested one level under content, so it is found as that node's child named
                    // talentItem.
                    _cont_talentItem = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/tianfu/ScrollRect/Viewport/content/talentItem");
                }
                return _cont_talentItem;
            }
        }

        protected override bool OnCreate()
        {
            // Base setup runs first, then the single click registration; true is returned whatever
            // the base call gave.
            base.OnCreate();
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }

        /// <summary>
        /// Empty hook; any response to the guanbi click has to come from an override in a derived
        /// class.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }

    }
}
