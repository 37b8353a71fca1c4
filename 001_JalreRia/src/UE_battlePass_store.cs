/*
 * Binds a panel to a UETMPText and a UEScrollView, each fetched by path under m_uiTrans on first
 * read and then reused from its private field. OnCreate adds nothing beyond the base setup and
 * registers no handlers.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_battlePass_store : UGUIBase
    {
        private UETMPText _txt_gongneng_name_h42_t1;
        public UETMPText txt_gongneng_name_h42_t1
        {
            get
            {
                if (_txt_gongneng_name_h42_t1 == null)
                {
                    _txt_gongneng_name_h42_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gongneng_name/gongneng_name_h42_t1");
                }
                return _txt_gongneng_name_h42_t1;
            }
        }

        private UEScrollView _scv_shangpinScrollView;
        public UEScrollView scv_shangpinScrollView
        {
            get
            {
                // The lookup runs again on each read until it returns a non-null component.
                if (_scv_shangpinScrollView == null)
                {
                    _scv_shangpinScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/shangpin.ScrollView");
                }
                return _scv_shangpinScrollView;
            }
        }

        protected override bool OnCreate()
        {
            // The base result is discarded, and creation reports success either way.
            base.OnCreate();
            return true;
        }
    }
}
