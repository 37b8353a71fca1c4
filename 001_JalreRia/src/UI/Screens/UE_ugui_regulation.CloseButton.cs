/*
 * Adds the rules window's close button, found lazily by path and cached, and hooks its click in
 * OnCreate to On_ClickBtn_guanbi, which does nothing until a subclass overrides it.
 */
using UEGUI;

namespace JalreRia
{
    public partial class UE_ugui_regulation
    {
        private UETMPButton _btn_guanbi;
        /// <summary>the rules window's close button</summary>
        public UETMPButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                    _btn_guanbi = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                return _btn_guanbi;
            }
        }

        protected override bool OnCreate()
        {
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return base.OnCreate();
        }

        public virtual void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo)
        {
        }
    }
}
