/*
 * Builds the sound settings panel from a list of setting entries. InitView fills one scroll view
 * with the master row from the first entry and a second scroll view with the remaining entries for
 * Bgm, Sfx and Voice. Each row item gets a toggle callback and a slider callback. These callbacks
 * write to the shared SoundSettingModel taken from ModelLayer and broadcast a change message. Hide
 * saves the model through SaveSettingData.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using GameData;
using Global;

namespace JalreRia
{
    public class UGUI_ugui_Setting_shengyin : UE_ugui_Setting_shengyin_base
    {
        /// <summary>
        /// Read from the singleton on every access, so all handlers and rows work on the same
        /// model.
        /// </summary>
        public GameModel.SoundSettingModel soundSettingModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.soundSettingModel;
            }
        }

		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public override void Hide()
        {
			base.Hide();
			// Saving happens here, after base.Hide, and not in the individual toggle or slider
			// handlers.
			soundSettingModel.SaveSettingData();
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
		}

		/// <summary>
		/// Fallback for rows past the end of the callback arrays. It sends the same event type
		/// whatever the toggle state is.
		/// </summary>
		public void defaultEvent(bool open)
		{
			UEGameSettingEventCommand uEGameSettingEventCommand = new UEGameSettingEventCommand();
			uEGameSettingEventCommand.eventType = UIGameSettingEventType.开关音量;
			uEGameSettingEventCommand.Send();
		}

		public void defaultSliderValue(float num)
		{
			UEGameSettingEventCommand uEGameSettingEventCommand = new UEGameSettingEventCommand();
			uEGameSettingEventCommand.eventType = UIGameSettingEventType.开关音量;
			uEGameSettingEventCommand.Send();
		}

		/// <summary>
		/// The toggle state is inverted into a mute flag: open true sets AllMute false. Listeners
		/// are then told that a switch changed.
		/// </summary>
		public void btnEvent1(bool open)
        {
			soundSettingModel.AllMute = !open;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效开关改变);
		}

		public void btnEvent2(bool open)
		{
			soundSettingModel.BgmMute = !open;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效开关改变);
		}

		public void btnEvent3(bool open)
		{
			soundSettingModel.SfxMute = !open;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效开关改变);
		}

		public void btnEvent4(bool open)
		{
			soundSettingModel.VoiceMute = !open;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效开关改变);
		}


		/// <summary>
		/// The slider value is stored as the volume unchanged, and then a drag-change message is
		/// broadcast.
		/// </summary>
		public void sliderValue1(float num)
		{
			soundSettingModel.AllVolume = num;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效拖动改变);
		}

		public void sliderValue2(float num)
		{
			soundSettingModel.BgmVolume = num;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效拖动改变);
		}

		public void sliderValue3(float num)
		{
			soundSettingModel.SfxVolume = num;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效拖动改变);
		}

		public void sliderValue4(float num)
		{
			soundSettingModel.VoiceVolume = num;
			Global.Messenger.Broadcast(DgMsgID.客户端消息_音效拖动改变);
		}

		/// <summary>
		/// Only lists[0] is used here, so lists needs at least one entry.
		/// </summary>
		private void initView_All(UGUIBase view, List<gameSettingItem> lists)
        {
			List<gameSettingItem> shijieitemlists = new List<gameSettingItem>()
			{
				lists[0],
			};
			scv_shengyinScrollView.itemCount = shijieitemlists.Count;
			Transform contenttran = scv_shengyinScrollView.scrollRect.content;
			
			List<bool> isMusics = new List<bool>()
			{
				soundSettingModel.AllMute,
			};
			UnityEngine.Events.UnityAction<bool>[] btnClick = new UnityEngine.Events.UnityAction<bool>[]
			{
				btnEvent1,
			};
			UnityEngine.Events.UnityAction<float>[] sliderClick = new UnityEngine.Events.UnityAction<float>[]
			{
				sliderValue1,
			};
			float[] SliderValue = new float[]
			{
				soundSettingModel.AllVolume,
			};
			// Child i of the content gets entry i of each parallel list: the setting item, the
			// mute flag, the callbacks and the volume.
			for (int i = 0; i < contenttran.childCount; i++)
			{
				Transform tran = contenttran.GetChild(i);
				UGUI_ugui_Setting_shengyinItem item = new UGUI_ugui_Setting_shengyinItem();
				item.Create(tran.gameObject);

				UnityEngine.Events.UnityAction<bool> tmpbtnEvent;
				// Rows with no dedicated handler fall back to defaultEvent or defaultSliderValue.
				if (btnClick.Length > i)
				{
					tmpbtnEvent = btnClick[i];
				}
				else
				{
					tmpbtnEvent = defaultEvent;
				}

				UnityEngine.Events.UnityAction<float> tmpsliderEvent;
				if (sliderClick.Length > i)
				{
					tmpsliderEvent = sliderClick[i];
				}
				else
				{
					tmpsliderEvent = defaultSliderValue;
				}
				item.InitView(shijieitemlists[i], isMusics[i], SliderValue[i], tmpbtnEvent, tmpsliderEvent);
			}
		}

		private void initView_other(UGUIBase view, List<gameSettingItem> lists)
		{
			txt_zhanhu1_h38.GetComponent<UGUITMPHDLabel>().text = "KEY_settings_voice_mastervolume";
			txt_zhanhu_h38.GetComponent<UGUITMPHDLabel>().text = "KEY_387";
			List<gameSettingItem> tupolists = new List<gameSettingItem>()
			{
				
			};
			// Copies the entries from index 1 onward. A list of 4 entries gives 3 rows, which
			// matches the three mute flags, handlers and volumes below.
			for (int i = 1; i < lists.Count; i++)
			{
				tupolists.Add(lists[i]);
			}
			scv_yinliangScrollView.itemCount = tupolists.Count;
			Transform contenttran = scv_yinliangScrollView.scrollRect.content;


			// The order Bgm, Sfx, Voice must match btnClick, sliderClick and SliderValue, so that
			// each row gets its own state and callbacks.
			List<bool> isMusics = new List<bool>()
			{
				soundSettingModel.BgmMute,
				soundSettingModel.SfxMute,
				soundSettingModel.VoiceMute,
			};
			UnityEngine.Events.UnityAction<bool>[] btnClick = new UnityEngine.Events.UnityAction<bool>[]
			{
				btnEvent2,
				btnEvent3,
				btnEvent4,
			};
			UnityEngine.Events.UnityAction<float>[] sliderClick = new UnityEngine.Events.UnityAction<float>[]
			{
				sliderValue2,
				sliderValue3,
				sliderValue4,
			};
			float[] SliderValue = new float[]
			{
				soundSettingModel.BgmVolume,
				soundSettingModel.SfxVolume,
				soundSettingModel.VoiceVolume,
			};
			for (int i = 0; i < contenttran.childCount; i++)
			{
				Transform tran = contenttran.GetChild(i);
				UGUI_ugui_Setting_shengyinItem item = new UGUI_ugui_Setting_shengyinItem();
				item.Create(tran.gameObject);

				UnityEngine.Events.UnityAction<bool> tmpbtnEvent;
				if (btnClick.Length > i)
				{
					tmpbtnEvent = btnClick[i];
				}
				else
				{
					tmpbtnEvent = defaultEvent;
				}

				UnityEngine.Events.UnityAction<float> tmpsliderEvent;
				if (sliderClick.Length > i)
				{
					tmpsliderEvent = sliderClick[i];
				}
				else
				{
					tmpsliderEvent = defaultSliderValue;
				}
				item.InitView(tupolists[i], isMusics[i], SliderValue[i], tmpbtnEvent, tmpsliderEvent);
			}
		}

		/// <summary>
		/// The master row is built first, then the other rows. Both read the same list, which is
		/// split after index 0.
		/// </summary>
		public void InitView(UGUIBase view, List<gameSettingItem> lists)
        {
            initView_All(view, lists);
            initView_other(view, lists);
        }
    }
}
