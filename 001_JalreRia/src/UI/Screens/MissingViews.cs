using UEGUI;

namespace JalreRia
{
    // Views that the UI layer registers, or that its views derive from, and the first commit
    // lacks; each finds the children its subclass uses by path, as the generated views do.

    /// <summary>The combat power tip: its subclass finds its number node itself.</summary>
    public partial class UE_ugui_power_tips : UGUIBase
    {
    }

    /// <summary>The short prompt: one line of text in the fading content.</summary>
    public partial class UE_ugui_prompt_tips : UGUIBase
    {
        private UETMPText _txt_tishi_1;
        public UETMPText txt_tishi_1
        {
            get
            {
                if (_txt_tishi_1 == null)
                    _txt_tishi_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/content/tishi_1");
                return _txt_tishi_1;
            }
        }
    }

    /// <summary>The rules window: its title; its subclass finds the list itself.</summary>
    public partial class UE_ugui_regulation : UGUIBase
    {
        private UETMPText _txt_title_s34;
        public UETMPText txt_title_s34
        {
            get
            {
                if (_txt_title_s34 == null)
                    _txt_title_s34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34");
                return _txt_title_s34;
            }
        }
    }

    /// <summary>The loading screen registered as RUP_Loading.</summary>
    public partial class UILoading : UGUIBase
    {
    }

    /// <summary>The city joystick registered as RUP_Ugui_joystick_city.</summary>
    public partial class UGUIJoystick_City : UGUIBase
    {
    }
}
