/*
 * Binds a panel to three elements found by path under m_uiTrans: a UELoopScrollView, a UEContainer
 * and a UETMPText. Each property looks up its element on first read and keeps it in a private
 * field, so later reads skip the search. OnCreate only runs the base setup.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_battlePass_rank : UGUIBase
    {
        private UELoopScrollView _scv_neirongScrollView;
        public UELoopScrollView scv_neirongScrollView
        {
            get
            {
                // A lookup that yields null is not cached, so the next read searches the hierarchy
                // again.
                if (_scv_neirongScrollView == null)
                {
                    _scv_neirongScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/paiming/neirong.ScrollView");
                }
                return _scv_neirongScrollView;
            }
        }

        private UEContainer _cont_wode;
        public UEContainer cont_wode
        {
            get
            {
                if (_cont_wode == null)
                {
                    _cont_wode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/paiming/wode");
                }
                return _cont_wode;
            }
        }

        private UETMPText _txt_cishu_h34_t1;
        public UETMPText txt_cishu_h34_t1
        {
            get
            {
                if (_txt_cishu_h34_t1 == null)
                {
                    _txt_cishu_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/cishu/cishu_h34_t1");
                }
                return _txt_cishu_h34_t1;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Returns true whatever base.OnCreate returned.
            return true;
        }
    }
}
