using UEGUI;

namespace JalreRia
{
    // Children of activity views that their subclasses use and the generated views lack; each is
    // found by path as the generated views find theirs.

    public partial class UE_AcitityTemp_DailyTaskReward
    {
        private UETMPText _txt03_s60_t1;
        /// <summary>the banner text (the first of its two lines)</summary>
        public UETMPText txt03_s60_t1
        {
            get
            {
                if (this._txt03_s60_t1 == null)
                    _txt03_s60_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/xuanchuanxinxi/txt03_s60_t1");
                return _txt03_s60_t1;
            }
        }
    }
}
