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
        GameSetting_Tip,
        GameSetting_ChangeAccount,
        GameSetting_ReBind,
        GameSetting_LogOut,
        GameSetting_ChangeLanguage,
    }
}
