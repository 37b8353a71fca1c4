namespace JalreRia
{
    /// <summary>The requests that the settings screen's tabs send to its controller.</summary>
    public enum UIGameSettingEventType
    {
        NONE = 0,
        OPENNOTICE,
        CHANGEACCOUNT,
        CHANGEACCOUNT_DIRECT,
        GO_USERCENTER,
        GAME_FUNCTION_OPEN_TYPE,
        开关音量,
        // The tabs' rows send these; each names the request of one case above that the
        // controller handles (the tip is the "not open" prompt, re-binding goes to the user center).
        GameSetting_Tip = GAME_FUNCTION_OPEN_TYPE,
        GameSetting_ChangeAccount = CHANGEACCOUNT,
        GameSetting_ReBind = GO_USERCENTER,
        GameSetting_LogOut = CHANGEACCOUNT_DIRECT,
        GameSetting_ChangeLanguage = 开关音量 + 1,
    }
}
