/*
 * A UGUIBase view with a back button, a title and a scroll view whose content container is exposed
 * separately. Each component is found by path on first read and cached. Only the back button is
 * wired in OnCreate.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_guildTreasurePre : UGUIBase
    {
        #region properties
        private UETMPButton _btn_back;

        public UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        private UETMPText _txt_title_s48_t4;

        public UETMPText txt_title_s48_t4
        {
            get
            {
                if (_txt_title_s48_t4 == null)
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }
        }

        private UEScrollView _scv_jiangliScrollView;

        public UEScrollView scv_jiangliScrollView
        {
            get
            {
                if (_scv_jiangliScrollView == null)
                {
                    _scv_jiangliScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/jiangliScrollView");
                }
                return _scv_jiangliScrollView;
            }
        }

        /// <summary>
        /// The container is the scroll view's content node under Viewport. It is found by its own
        /// full path, not through scv_jiangliScrollView.
        /// </summary>
        private UEContainer _cont_bigContent;

        public UEContainer cont_bigContent
        {
            get
            {
                if (_cont_bigContent == null)
                {
                    _cont_bigContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/jiangliScrollView/Viewport/bigContent");
                }
                return _cont_bigContent;
            }
        }


        #endregion

        /// <summary>
        /// Base setup first, then the back click is bound. The scroll view and container are not
        /// read here.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_back.AddClickAction(On_ClickBtn_back);


            return true;
        }


        #region temp
        /// <summary>
        /// Empty virtual handler that a subclass overrides to act on the back click.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo) { }
        #endregion


    }
}
