/*
 * Gives the main panel lazy, cached access to five layout containers under a safetyarea node of
 * the root transform. The root comes from m_uiTrans, which is inherited from UGUIBase. Each getter
 * keeps its result after the first successful find, so the root transform must be set before any
 * container is read.
 */
namespace JalreRia
{
    public class UE_ugui_mainPanel_base : UGUIBase
    {
        UEGUI.UEContainer _cont_topleft;
        public UEGUI.UEContainer cont_topleft
        {
            get
            {
                // The path is resolved from m_uiTrans. A missing node leaves the field null, and
                // the search runs again on the next read.
                if (_cont_topleft == null) { _cont_topleft = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/topleft"); }
                return _cont_topleft;
            }
        }

        UEGUI.UEContainer _cont_topright;
        public UEGUI.UEContainer cont_topright
        {
            get
            {
                if (_cont_topright == null) { _cont_topright = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/topright"); }
                return _cont_topright;
            }
        }

        UEGUI.UEContainer _cont_bottomright;
        public UEGUI.UEContainer cont_bottomright
        {
            get
            {
                if (_cont_bottomright == null) { _cont_bottomright = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottomright"); }
                return _cont_bottomright;
            }
        }

        UEGUI.UEContainer _cont_bottom;
        public UEGUI.UEContainer cont_bottom
        {
            get
            {
                if (_cont_bottom == null) { _cont_bottom = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottom"); }
                return _cont_bottom;
            }
        }

        UEGUI.UEContainer _cont_left;
        public UEGUI.UEContainer cont_left
        {
            get
            {
                if (_cont_left == null) { _cont_left = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left"); }
                return _cont_left;
            }
        }
 
        protected override bool OnCreate()
        {
            // The base result is discarded, so creation reports success whatever base.OnCreate
            // returns.
            base.OnCreate();
            return true;
        }

    }
}
