/*
 * Resolves the skill tips panel's elements on demand and hooks its mask button to an overridable
 * click handler. Each property searches under m_uiTrans by hierarchy path the first time it is
 * read and caches the result. If the result was null, a later read searches again. Four sibling
 * containers sit under safetyarea/center, each with its own property.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_skill_tips : UGUIBase
    {
        private UEGUI.UEContainer _cont_safetyarea;
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                if (_cont_safetyarea == null)
                {
                    // A single-segment path, the top node that every other path in this class
                    // starts from.
                    _cont_safetyarea = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea");
                }
                return _cont_safetyarea;
            }
        }

        /// <summary>
        /// Typed as UETMPButton, unlike the UEButton back and close buttons in the other screens;
        /// the click wiring in OnCreate relies on this type offering AddClickAction.
        /// </summary>
        private UEGUI.UETMPButton _btn_black_mask;
        public UEGUI.UETMPButton btn_black_mask
        {
            get
            {
                if (_btn_black_mask == null)
                {
                    _btn_black_mask = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/black_mask");
                }
                return _btn_black_mask;
            }
        }

        private UEGUI.UEContainer _cont_skillbase_tips;
        public UEGUI.UEContainer cont_skillbase_tips
        {
            get
            {
                if (_cont_skillbase_tips == null)
                {
                    _cont_skillbase_tips = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/skillbase_tips");
                }
                return _cont_skillbase_tips;
            }
        }

        private UEGUI.UEContainer _cont_skilltalent_tips;
        public UEGUI.UEContainer cont_skilltalent_tips
        {
            get
            {
                if (_cont_skilltalent_tips == null)
                {
                    _cont_skilltalent_tips = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/skilltalent_tips");
                }
                return _cont_skilltalent_tips;
            }
        }

        private UEGUI.UEContainer _cont_tower_tips;
        public UEGUI.UEContainer cont_tower_tips
        {
            get
            {
                if (_cont_tower_tips == null)
                {
                    _cont_tower_tips = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/tower_tips");
                }
                return _cont_tower_tips;
            }
        }

        private UEGUI.UEContainer _cont_commonDesc;
        public UEGUI.UEContainer cont_commonDesc
        {
            get
            {
                if (_cont_commonDesc == null)
                {
                    _cont_commonDesc = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/commonDesc");
                }
                return _cont_commonDesc;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Only the mask gets a click action; none is registered here for the four tips
            // containers.
            btn_black_mask.AddClickAction(On_ClickBtn_black_mask);
            return true;
        }

        /// <summary>
        /// Does nothing by itself; a derived class overrides it to react when the mask is clicked.
        /// </summary>
        public virtual void On_ClickBtn_black_mask(GameObject btnGo)
        {
        }

    }
}
