/*
 * Binds a popup's close button, three texts, a loop scroll view and that view's content container
 * to typed properties. Each property is found lazily by path under m_uiTrans and kept in its
 * field. OnCreate wires only the close button, to a handler that is empty until overridden.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarCityAwards : UGUIBase
    {

        private UEGUI.UETMPButton _btn_guanbi;
        /// <summary>
        /// Found on first read and cached; a null result is searched for again on the next read.
        /// </summary>
        public UEGUI.UETMPButton btn_guanbi { get { if (this._btn_guanbi == null) this._btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi"); return this._btn_guanbi; } }

        private UEGUI.UETMPText _txt_title_s34_t1;
        public UEGUI.UETMPText txt_title_s34_t1 { get { if (this._txt_title_s34_t1 == null) this._txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34_t1"); return this._txt_title_s34_t1; } }

        private UEGUI.UETMPText _txt_tishi_h34_t5;
        public UEGUI.UETMPText txt_tishi_h34_t5 { get { if (this._txt_tishi_h34_t5 == null) this._txt_tishi_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tishi_h34_t5"); return this._txt_tishi_h34_t5; } }

        private UEGUI.UETMPText _txt_shuoming_h28_t5;
        public UEGUI.UETMPText txt_shuoming_h28_t5 { get { if (this._txt_shuoming_h28_t5 == null) this._txt_shuoming_h28_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shuoming_h28_t5"); return this._txt_shuoming_h28_t5; } }

        private UEGUI.UELoopScrollView _lscv_paimingxinxScrollView;
        public UEGUI.UELoopScrollView lscv_paimingxinxScrollView { get { if (this._lscv_paimingxinxScrollView == null) this._lscv_paimingxinxScrollView = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/center/paimingxinxScrollView"); return this._lscv_paimingxinxScrollView; } }

        private UEGUI.UEContainer _cont_Content;
        /// <summary>
        /// The path nests under paimingxinxScrollView/Viewport, so it breaks if the scroll view is
        /// renamed.
        /// </summary>
        public UEGUI.UEContainer cont_Content { get { if (this._cont_Content == null) this._cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/paimingxinxScrollView/Viewport/Content"); return this._cont_Content; } }

        /// <summary>
        /// Reading btn_guanbi here performs its first lookup, so m_uiTrans must already be set.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            this.btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }

        /// <summary>
        /// Empty close hook; a subclass supplies the closing behaviour.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
            
        }

    }
}
