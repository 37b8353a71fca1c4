using GameData;

namespace JalreRia
{
    public partial class UGUI_Login
    {
        /// <summary>
        /// The platform's settings came (null: they could not be had). With them the automatic
        /// sign-in may go on; a platform that asks for its user agreement waits for it first.
        /// </summary>
        void OnGetPlateformSettings(net.JsonPlateformSettingInfo info)
        {
            if (info == null || info.code != 0)
                return;
            ConfigData.hasGetPlateformSettings = true;
            m_isOpenWithPlatfrom = info.data != null && info.data.protocol_open == 1;
        }
    }
}
