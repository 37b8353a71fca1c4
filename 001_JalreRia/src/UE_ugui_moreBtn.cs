/* AUTO GENERATED. DO NOT EDIT. */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_moreBtn : UGUIBase
    {
        UETMPButton _btn_black_mask;
        public UETMPButton btn_black_mask
        {
            get
            {
                if (_btn_black_mask == null)
                {
                    _btn_black_mask = m_uiTrans.FindUEComponent<UETMPButton>($"safetyarea/black_mask");
                }

                return _btn_black_mask;
            }
        }
        UEContainer _cont_moreBtnNode;
        public UEContainer cont_moreBtnNode
        {
            get
            {
                if (_cont_moreBtnNode == null)
                {
                    _cont_moreBtnNode = m_uiTrans.FindUEComponent<UEContainer>($"safetyarea/center/moreBtnNode");
                }

                return _cont_moreBtnNode;
            }
        }
        UEScrollView _scv_settingMore_ScrollView;
        public UEScrollView scv_settingMore_ScrollView
        {
            get
            {
                if (_scv_settingMore_ScrollView == null)
                {
                    _scv_settingMore_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>($"safetyarea/center/moreBtnNode/settingMore_ScrollView");
                }

                return _scv_settingMore_ScrollView;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_black_mask.AddClickAction(On_ClickBtn_black_mask);
            return true;
        }

        public virtual void On_ClickBtn_black_mask(GameObject btnGo)
        {
        }
    }
}
