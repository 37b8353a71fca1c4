/*
 * Wraps a panel holding a clickable mask and two tip containers, tips01 and tips02. Each is
 * resolved lazily under m_uiTrans and cached after the first successful lookup. Only the mask is a
 * button. OnCreate binds its virtual handler, which is empty here, so a mask click does nothing
 * unless a subclass overrides On_ClickBtn_cmn_black9_mask.
 */
using UnityEngine.Events;
namespace JalreRia
{
    public class UE_demonSpirit_compare : UGUIBase
    {
        private UEGUI.UETMPButton _btn_cmn_black9_mask;
        public UEGUI.UETMPButton btn_cmn_black9_mask{
            get
            {
                // The mask is looked up directly under safetyarea, outside the center node that
                // holds both tip containers.
                if (_btn_cmn_black9_mask == null)
                    _btn_cmn_black9_mask = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/cmn_black9_mask");
                return _btn_cmn_black9_mask;
            }
        }
        private UEGUI.UEContainer _cont_tips01;
        public UEGUI.UEContainer cont_tips01{
            get
            {
                if (_cont_tips01 == null)
                    _cont_tips01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/tips01");
                return _cont_tips01;
            }
        }
        private UEGUI.UEContainer _cont_tips02;
        public UEGUI.UEContainer cont_tips02{
            get
            {
                if (_cont_tips02 == null)
                    _cont_tips02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/tips02");
                return _cont_tips02;
            }
        }
        protected override bool OnCreate()
        {
            base.OnCreate();
            this.btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }
        public virtual void On_ClickBtn_cmn_black9_mask(UnityEngine.GameObject btnGo)
        {
        }
    }

}
