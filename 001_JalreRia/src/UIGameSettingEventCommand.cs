/*
 * Carries a game-setting event's type and parameters, and Send broadcasts the instance itself
 * under UIGameSettingEvent.
 */
using GameData;

namespace JalreRia
{
	public class UIGameSettingEventCommand
	{
		
		public void Send()
		{
			Global.Messenger.Broadcast<UIGameSettingEventCommand>(DgMsgID.UIGameSettingEvent, this);
		}

		
		public UIGameSettingEventType eventType;

		
		public int intParam;

		
		public string stringParam;

		
		public eSetLevel qualityType;

		
		public eAudioRegion audioRegion;
	}
}
