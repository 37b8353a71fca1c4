/*
 * Binds a panel's three buttons, a vertical scroll view, two text fields and two containers to
 * typed properties. Each property looks up its child under m_uiTrans on first access and caches it
 * in its backing field. OnCreate runs the base setup and then hooks each button to an empty
 * virtual handler, so a subclass adds behavior by overriding those handlers. Every getter
 * dereferences m_uiTrans, so it must be set before OnCreate or any property is used.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_QuickPass_main : UGUIBase
    {
        private UETMPButton _btn_queding;
        public UETMPButton btn_queding { get { if (_btn_queding == null) { _btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/queding"); } return _btn_queding; } }

        private UETMPButton _btn_jiesutansuo;
        public UETMPButton btn_jiesutansuo { get { if (_btn_jiesutansuo == null) { _btn_jiesutansuo = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jiesutansuo"); } return _btn_jiesutansuo; } }

        private UETMPButton _btn_jixvtansuo;
        public UETMPButton btn_jixvtansuo { get { if (_btn_jixvtansuo == null) { _btn_jixvtansuo = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jixvtansuo"); } return _btn_jixvtansuo; } }

        private UEScrollView_Vertical _cont_tansuoScrollView;
        /// <summary>
        /// Unlike the other getters, this one uses Transform.Find and then GetComponent, so the
        /// path names the child object and the scroll view component is taken from it.
        /// </summary>
        public UEScrollView_Vertical cont_tansuoScrollView { get { if (_cont_tansuoScrollView == null) { _cont_tansuoScrollView = m_uiTrans.Find("safetyarea/center/tansuo.ScrollView").GetComponent<UEScrollView_Vertical>(); } return _cont_tansuoScrollView; } }

        private UETMPText _txt_name_h34;
        public UETMPText txt_name_h34 { get { if (_txt_name_h34 == null) { _txt_name_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tansuo_mubiao/name_h34"); } return _txt_name_h34; } }

        private UETMPText _txt_shuliang_h30;
        public UETMPText txt_shuliang_h30 { get { if (_txt_shuliang_h30 == null) { _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tansuo_mubiao/shuliang_h30"); } return _txt_shuliang_h30; } }

        /// <summary>
        /// This backing field and _cont_tansuo_mubiao are public, so outside code can assign them,
        /// and a non-null value assigned there is returned without any lookup.
        /// </summary>
        public UEContainer _cont_targetItem;
        public UEContainer cont_targetItem { get { if (_cont_targetItem == null) { _cont_targetItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tansuo_mubiao/targetItem"); } return _cont_targetItem; } }

        public UEContainer _cont_tansuo_mubiao;
        public UEContainer cont_tansuo_mubiao { get { if (_cont_tansuo_mubiao == null) { _cont_tansuo_mubiao = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tansuo_mubiao"); } return _cont_tansuo_mubiao; } }


        protected override bool OnCreate()
        {
            base.OnCreate();

            // The delegate is bound to a virtual method, so clicks reach the most-derived override
            // rather than the empty body below.
            btn_queding.AddClickAction(On_ClickBtn_queding);
            btn_jiesutansuo.AddClickAction(On_ClickBtn_jiesutansuo);
            btn_jixvtansuo.AddClickAction(On_ClickBtn_jixvtansuo);
            return true;
        }

        public virtual void On_ClickBtn_queding(GameObject btnGo) { }
        public virtual void On_ClickBtn_jiesutansuo(GameObject btnGo) { }
        public virtual void On_ClickBtn_jixvtansuo(GameObject btnGo) { }
    }
}
