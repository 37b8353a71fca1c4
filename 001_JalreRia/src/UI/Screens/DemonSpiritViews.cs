using UEGUI;

namespace JalreRia
{
    // A child of the demon spirit decomposition view that its subclass uses and the generated view lacks.
    public partial class UE_demonSpirit_decomposition
    {
        private UETMPText _cont_shijimingchengspriteText = null;
        /// <summary>the world name of the chosen spirit, under the detail panel</summary>
        public UETMPText cont_shijimingchengspriteText
        {
            get
            {
                if (_cont_shijimingchengspriteText == null)
                    _cont_shijimingchengspriteText = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shijimingcheng");
                return _cont_shijimingchengspriteText;
            }
        }
    }
}
