/*
 * Carries a settings event type and int, string, quality and audio-region fields, and Send
 * broadcasts the object itself under UE_GameSettingEvent.
 */
using UnityEngine;
using Global;
using GameData;

namespace JalreRia
{
public class UEGameSettingEventCommand  
{
    public UIGameSettingEventType eventType = UIGameSettingEventType.NONE;
    public int intParam;
    public string stringParam;
    public eSetLevel qualityType;
    public eAudioRegion audioRegion;
    
    public void Send()
    {
        Global.Messenger.Broadcast<UEGameSettingEventCommand>((DgMsgID)GMsgName.UE_GameSettingEvent, this);
    }
}
}
