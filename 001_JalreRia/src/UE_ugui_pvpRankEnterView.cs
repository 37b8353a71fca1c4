/*
 * PvP rank entry view that finds its back button and scroll view under the root transform by fixed
 * child paths, caching each on first access. OnCreate wires the back button to On_ClickBtn_back,
 * which is empty here so subclasses override it.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_pvpRankEnterView : UGUIBase
    {
        private UETMPButton _btn_back;

        private UEScrollView _scv_ScrollView;

        public UETMPButton btn_back
        {
            get
            {
                // A null cache, including a destroyed Unity component, triggers a fresh lookup on
                // every access.
                if (_btn_back == null)
                {
                    _btn_back = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/title/back");
                }
                return _btn_back;
            }
        }

        public UEScrollView scv_ScrollView
        {
            get
            {
                if (_scv_ScrollView == null)
                {
                    _scv_ScrollView = this.m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/rukou/ScrollView");
                }
                return _scv_ScrollView;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }

        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
    }
}
