// Stand-in for the Wwise audio middleware's callback types (the sound engine itself is not here).

/// <summary>what a Wwise event callback reports</summary>
public enum AkCallbackType
{
    AK_EndOfEvent = 0x0001,
    AK_EndOfDynamicSequenceItem = 0x0002,
    AK_Marker = 0x0004,
    AK_Duration = 0x0008,
}

/// <summary>the data of a callback</summary>
public class AkCallbackInfo
{
}

/// <summary>the data of an end-of-event callback: the event and its playing id</summary>
public class AkEventCallbackInfo : AkCallbackInfo
{
    public uint eventID;
    public uint playingID;
}

public static class AkCallbackManager
{
    public delegate void EventCallback(object in_cookie, AkCallbackType in_type, AkCallbackInfo in_info);
}
