/*
 * Runs a settings panel with four tabs: zhanghu, shengyin, yuyin and huamian. Show fills in the
 * player ID, labels the tab buttons from the setting keys and opens the zhanghu tab. Every tab
 * click goes through turnToPart, which fetches that part's items, builds or refreshes its view
 * through pageinit, then shows its container and highlights its button. Each part view is created
 * the first time its tab opens, recorded in dicOpen and reused after that. Hide and OnDestroy
 * forward only to parts that have been created.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using Global;
using System.Collections.Generic;
using UEGUI;

namespace JalreRia
{
	public class UGUI_ugui_GameSettingPanel : UE_ugui_setting
	{
		UGUI_ugui_Setting_zhanghu zhanghuPartItem;
		UGUI_ugui_Setting_shengyin shengyinPartItem;
		UGUI_ugui_Setting_yuyin yuyinPartItem;
		UGUI_ugui_Setting_huamian huamianPartItem;

		private UETMPText _txt_player_id;
		public UETMPText txt_player_id
		{
			get
			{
				// Looked up once by path under m_uiTrans and then cached. A null result is looked
				// up again on the next access.
				if (_txt_player_id == null)
				{
					_txt_player_id = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/part_detail/txt_player_id");
				}
				return _txt_player_id;
			}
		}

		private GameModel.PlayerModel m_playerData;
		private GameModel.PlayerModel playerData
		{
			get
			{
				// Cached after the first read from ModelLayer. A null model is fetched again next
				// time.
				if (m_playerData != null)
				{
					return m_playerData;
				}

				return m_playerData = GameModel.ModelLayer.Instance.playerModel;
			}
		}

		public override bool Create()
		{
			this.OnCreate();
			return base.Create();//不参与NGUI的注册
		}
		
		public override void Show(object arg = null)
		{
			base.Show(arg);
			// The ID text is skipped when the label is not found at its path.
			if (txt_player_id != null)
			{
				txt_player_id.text = string.Format("ID:{0}", playerData.GetPlayerAttrInt64(GameData.PlayerAttrID.ID));
			}
			
			SetTextLanguage();
			// Every Show reopens the zhanghu tab, whichever tab was open before.
			turnToPart(GameData.SettingPart.SETTING_zhanghu);
		}

		private void SetTextLanguage()
		{
			List<string> text = gameSettingData.GetGameSettingKeys ();

			// Button i takes key i, and if there are fewer keys the remaining buttons keep their
			// labels. Both labels get the text because SetButtonsOpen shows only one of them,
			// depending on whether the button is selected.
			UETMPButton[] details = new UETMPButton[]{ btn_zhanghu,btn_shengyin,btn_yuyin,btn_huamian};
			for (int i=0; i<details.Length; i++) {
				if(text.Count>i){
					(details[i].transform.Find("text_s38").GetComponent<UGUITMPHDLabel> ()).text = text[i];
					(details[i].transform.Find("Text").GetComponent<UGUITMPHDLabel> ()).text = text[i];
				}
			}
			    
		}
		
		public override void Hide()
		{
			// A part object exists only after its tab has been opened once, which is why each one
			// is checked for null.
			if (zhanghuPartItem != null)
			{
				zhanghuPartItem.Hide();
			}
			if (shengyinPartItem != null)
			{
				shengyinPartItem.Hide();
			}
			if (yuyinPartItem != null)
			{
				yuyinPartItem.Hide();
			}
			if (huamianPartItem != null)
			{
				huamianPartItem.Hide();
			}

			base.Hide();
		}
		
		public override void OnDestroy()
		{
			if (zhanghuPartItem != null)
			{
				zhanghuPartItem.OnDestroy();
			}
			if (shengyinPartItem != null)
			{
				shengyinPartItem.OnDestroy();
			}
			if (yuyinPartItem != null)
			{
				yuyinPartItem.OnDestroy();
			}
			if (huamianPartItem != null)
			{
				huamianPartItem.OnDestroy();
			}
			base.OnDestroy();
		}
		
		//根据界面类型生成界面
		void pageinit(SettingPart part, List<gameSettingItem> lists)
		{
			// A part that is already open is only re-initialised with the new list. On its first
			// open the part object is created on its container, Create is called on it, and the
			// part is recorded in dicOpen.
			if (dicOpen.ContainsKey(part))//已打开
			{
				switch (part)
				{
				case SettingPart.SETTING_zhanghu:
					zhanghuPartItem.InitView(this, lists);
					break;
				case SettingPart.SETTING_shengyin:
					shengyinPartItem.InitView(this, lists);
					break;
				case SettingPart.SETTING_yuyin:
					yuyinPartItem.InitView(this, lists);
					break;
				case SettingPart.SETTING_huamian:
					huamianPartItem.InitView(this, lists);
					break;
				}
			}
			else
			{
				dicOpen.Add(part, true);
				switch (part)
				{
				case SettingPart.SETTING_zhanghu:
					GameObject zhanghuTr = this.con_zhanghu.gameObject;
					zhanghuPartItem = new UGUI_ugui_Setting_zhanghu();
					zhanghuPartItem.Create(zhanghuTr);
					zhanghuPartItem.InitView(this, lists);
					break;
				case SettingPart.SETTING_shengyin:
					GameObject shengyinTr = this.con_shengyin.gameObject;
					shengyinPartItem = new UGUI_ugui_Setting_shengyin();
					shengyinPartItem.Create(shengyinTr);
					shengyinPartItem.InitView(this, lists);
					break;
				case SettingPart.SETTING_yuyin:
					GameObject yuyinTr = this.con_yuyin.gameObject;
					yuyinPartItem = new UGUI_ugui_Setting_yuyin();
					yuyinPartItem.Create(yuyinTr);
					yuyinPartItem.InitView(this, lists);
					break;
				case SettingPart.SETTING_huamian:
					GameObject huamianTr = this.con_huamian.gameObject;
					huamianPartItem = new UGUI_ugui_Setting_huamian();
					huamianPartItem.Create(huamianTr);
					huamianPartItem.InitView(this, lists);
					break;
				}
			}
		}


		/// <summary>
		/// Only whether a key is present is read. The stored value is always true.
		/// </summary>
		Dictionary<SettingPart, bool> dicOpen = new Dictionary<SettingPart,bool>();

		/// <summary>
		/// 设置界面菜单栏选项，当前选项呈现被选择状态
		/// </summary>
		/// <param name="part">Part.</param>
		public void SetButtonsOpen(SettingPart part)
		{
			UETMPButton[] details = new UETMPButton[]{ btn_zhanghu,btn_shengyin,btn_yuyin,btn_huamian};
			for (int i=0; i<details.Length; i++) {
				// The array index is compared with the enum value, so SETTING_zhanghu through
				// SETTING_huamian must be 0 to 3 in this order. The selected button gets full
				// alpha and shows its Text label, while the others drop to alpha 0.01 and show
				// text_s38.
				if(i == (int)part)
				{
					Color opencolor = details[i].GetComponent<Image>().color;
					opencolor.a = 1.0f;
					details[i].GetComponent<Image>().color = opencolor;

					(details[i].transform.Find("text_s38")).gameObject.SetActive (false);
					(details[i].transform.Find("Text")).gameObject.SetActive (true);
				}else{
					Color opencolor = details[i].GetComponent<Image>().color;
					opencolor.a = 0.01f;
					details[i].GetComponent<Image>().color = opencolor;

					(details[i].transform.Find("text_s38")).gameObject.SetActive (true);
					(details[i].transform.Find("Text")).gameObject.SetActive (false);
				}
			}
		}

		public void SetPartOpen(SettingPart part)
		{
			UEContainer[] details = new UEContainer[]{ con_zhanghu,con_shengyin,con_yuyin, con_huamian};
			for (int i=0; i<details.Length; i++) {
				// Same index rule as SetButtonsOpen: only the container for part stays active.
				if (i == (int)part) {
					details[i].gameObject.SetActive(true);
				} else {
					details [i].gameObject.SetActive (false);
				}
			}
		}
	
		public GameSettingData gameSettingData
		{
			// Read from DataLayer on every access, not cached.
			get{ return DataLayer.Instance.gameSettingData;}
		}
	
		
		public override void On_ClickBtn_back(GameObject btnGo)
		{
			// Records the current quality scheme as a string before the hide message for the
			// controller is broadcast.
			BuryPointManager.Instance().strQualityLevel = GraphicsQualityConfig.GetQualityScheme().ToString();
			Messenger.Broadcast<string>(DgMsgID.eDispatchUIPanelHide, "UGUI_ugui_GameSettingCtrl");
		}

		public override void On_ClickBtn_zhanghu(GameObject btnGo)
		{
			SettingPart part = SettingPart.SETTING_zhanghu;
			turnToPart(part);
		}

		void turnToPart(SettingPart part)
		{
			// A null list returns here and leaves the current tab, container and button states
			// unchanged.
			List<gameSettingItem> lists = gameSettingData.getSettingPartData(part);
			if (lists == null)
			{
				return;
			}
			pageinit(part, lists);
			SetPartOpen(part);
			SetButtonsOpen(part);
			return;
		}

		public override void On_ClickBtn_shengyin(GameObject btnGo)
		{
			SettingPart part = SettingPart.SETTING_shengyin;
			turnToPart(part);
		}
		
		public override void On_ClickBtn_yuyin(GameObject btnGo)
		{
			SettingPart part = SettingPart.SETTING_yuyin;
			turnToPart(part);
		}

		public override void On_ClickBtn_huamian(GameObject btnGo)
		{
			SettingPart part = SettingPart.SETTING_huamian;
			turnToPart(part);
		}
	}
}
