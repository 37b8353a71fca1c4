/*
 * Runs the scrolling marquee notice. Notice strings are queued in the chat model, capped at twenty
 * entries. The head entry is converted through language keys and inline layout settings, then
 * scrolled from x 1000 to -1000. When the tween finishes, the next entry plays or the UI hides.
 * Anti-addiction notices open the UI and block normal notices until one scroll ends. Update
 * inserts a recurring championship notice on a timer, and guild-battle notices are pushed in by
 * message.
 */
using GameData;
using GameModel;
using System;
using System.Collections.Generic;
using UEGUI;
using System.Text.RegularExpressions;
using UnityEngine;

namespace JalreRia
{
    public class UE_ugui_main_MoveTip : UE_ugui_main_MoveTip_base
{
	/// <summary>
	/// Cap on the chat model's notice queue; once it holds this many, one entry is removed before
	/// each add.
	/// </summary>
	private int m_noticeMaxCount = 20;
	
	
	private UEGUI.UETweenPosition noticeTween;
	
	/// <summary>
	/// The raw text of the notice now scrolling, before conversion.
	/// </summary>
	private string m_strNotice = "";
	
	/// <summary>
	/// When false, PlayNotice still consumes and scrolls notices, but it does not activate the
	/// marquee objects.
	/// </summary>
	private bool m_showNotice = true;
	
	private TimeCounter Kof_NoticeCounter; // 系统公告
    private string Kof_GameStr;
    private int Kof_NoticeDeltaTime;
	
	/// <summary>
	/// True from an anti-addiction notice until the next tween finishes; while true, normal notices
	/// are dropped.
	/// </summary>
	private bool isAntiAddictionNotice;
	
	
	private MiscData miscData
    {
        get
        {
            return DataLayer.Instance.miscData;
        }
    }
	/// <summary>
	/// The marquee root starts hidden. The championship text and interval are prepared here, before
	/// the first Update needs them.
	/// </summary>
	public override bool Create()
	{
		this.OnCreate();
		this.rt_zoumadeng.gameObject.SetActive(false);
		base.m_system.AddUIListener<GuildPkNoticeDataConfig>(DgMsgID.GUILD_PK_NOTICE_INSERT, this.InsertGuildPkNoticeFromClinet);
		base.m_system.AddUIListener<bool>(DgMsgID.NOTICE_SHOW_SET, this.SetNoticeShow);
		base.m_system.AddUIListener<string>(DgMsgID.ANTI_ADDICTION_NOTICE, this.OnAntiAddictionNotice);
		Global.Messenger.AddListener(DgMsgID.LANGUAGE_UPDATE, this.SetMoveTipDefaultState);
		this.InitKofNoticeData();
		return base.Create();
	}
	
	public override void Show(object arg = null)
	{
		base.Show(arg);
        // The tween is only fetched while shown, and ShowNotice dereferences it, so notices need a
        // prior visible Show. The finished list is cleared before adding, so repeated shows keep
        // one callback.
        if (this.IsShow)
        {
            //跳马灯
            noticeTween = txt_zoumadeng_h28.GetComponent<UETweenPosition>();
            noticeTween.enabled = false;
            noticeTween.onFinished.Clear();
            noticeTween.onFinished.Add(new UEGUI.UEEventDelegate(new UEGUI.UEEventDelegate.Callback(OnNoticeTwFinish)));
            txt_zoumadeng_h28.text = "";
        }
      
        //设置消息状态
        if (chatModel.GetNoticeNtf().Count > 0)
        {
            PlayNotice();
        }
        else
        {
            SetMoveTipDefaultState();
        }
	}
	
	public override void Update()
	{
		base.Update();
		
		this.InsertKofNoticeFromClinet();
	}
	public override void Hide()
	{
		// Hides the UI object before base hide.
		SetMoveTipDefaultState();
		base.Hide();
	}
	
	public override void Destroy()
	{
		Global.Messenger.RemoveListener<GuildPkNoticeDataConfig>(DgMsgID.GUILD_PK_NOTICE_INSERT, this.InsertGuildPkNoticeFromClinet);
		Global.Messenger.RemoveListener<bool>(DgMsgID.NOTICE_SHOW_SET, this.SetNoticeShow);
		Global.Messenger.RemoveListener<string>(DgMsgID.ANTI_ADDICTION_NOTICE, this.OnAntiAddictionNotice);
		Global.Messenger.RemoveListener(DgMsgID.LANGUAGE_UPDATE, this.SetMoveTipDefaultState);
		base.Destroy();
	}
	
	public void SetMoveTipDefaultState()
	{
		if (this.m_objUI != null)
		{
			this.m_objUI.gameObject.SetActive(false);
		}
	}
	
	public void OnShowNtfNotice(string noticeStr, bool isShowSystem, bool insertFront)
	{
		//显示消息通知
		this.OnShowNtfNoticeTrue(noticeStr, insertFront);
        if (isShowSystem)
        {
            //添加系统消息
            chatModel.AddSystemMsg(noticeStr);
        }
	}
	
	/// <summary>
	/// A notice is dropped when the UI is missing, the queue is null, the player's level is below
	/// the configured notice level, or an anti-addiction notice is active.
	/// </summary>
	private void OnShowNtfNoticeTrue(string noticeStr, bool insetFront = false)
	{
		if (this.m_objUI == null || chatModel.GetNoticeNtf() == null || playerData.GetPlayerAttrInt(PlayerAttrID.ePA_Level) < gameConfigData.nGameNoticeShowLevel)
		{
			return;
		}
		//屏蔽正常公告
		if (this.isAntiAddictionNotice)
		{
			return;
		}
		this.ShowNotice(noticeStr, insetFront);
	}
	
	/// <summary>
	/// Skips the level and flag checks. Disabling the tween makes ShowNotice start playback
	/// immediately instead of waiting for the current scroll.
	/// </summary>
	private void OnAntiAddictionNotice(string noticeStr)
	{
		if (!this.IsShow)
		{
			Global.Messenger.Broadcast<string>(DgMsgID.UI_OPEN, "UE_ugui_main_MoveTipCtrl");
		}
		this.isAntiAddictionNotice = true;
		if (this.noticeTween != null)
		{
			this.noticeTween.enabled = false;
		}
		this.ShowNotice(noticeStr, false);
	}
	
	private void ShowNotice(string noticeStr, bool insetFront = false)
	{
		// At 20 queued entries, one is removed through RomoveNoticeNtf (the same call PlayNotice
		// uses after reading entry 0), and then the new one is added.
		if (chatModel.GetNoticeNtf().Count >= this.m_noticeMaxCount)
		{
			chatModel.RomoveNoticeNtf();
		}
		
		chatModel.AddNoticeNtf(noticeStr, insetFront);
		// A disabled tween means nothing is scrolling, so playback starts now; otherwise the
		// notice waits for OnNoticeTwFinish.
		if (!this.noticeTween.enabled)
		{
			this.PlayNotice();
		}
	}
	
	/// <summary>
	/// An empty or missing queue hides the UI; otherwise the next entry plays. Any finished scroll
	/// then closes the controller if the anti-addiction flag was set, and clears the flag.
	/// </summary>
	public void OnNoticeTwFinish()
	{
		List<string> noiticeList = chatModel.GetNoticeNtf();
		if (this.m_objUI == null || noiticeList == null || noiticeList.Count == 0)
		{
			if (this.m_objUI != null)
			{
				m_objUI.gameObject.SetActive(false);
			}
		}
	    else
	    {
	        PlayNotice();
	    }
		if (this.isAntiAddictionNotice)
		{
			Global.Messenger.Broadcast<string>(DgMsgID.UI_CLOSE, "UE_ugui_main_MoveTipCtrl");
			this.isAntiAddictionNotice = false;
		}
	}
	
	public void SetNoticeShow(bool show)
	{
		this.m_showNotice = show;
		if (!show && this.m_objUI != null)
		{
			this.m_objUI.gameObject.SetActive(false);
		}
	}

    /// <summary>
    /// Regex.Split keeps capture groups in its result, so "Win key_item_12_name now" splits into
    /// "Win ", "item", "12", "name", " now", and groups 1 to 3 rebuild "key_item_12_name". Without
    /// a match the array has one element and the whole message is returned.
    /// </summary>
    private string RegexTextKey(string msg)
    {
        Regex r = new Regex("key_(\\w+)_(\\d+)_([a-z\\d_]+)");
        string[] res = r.Split(msg);
        string key = msg;
        if (res.Length > 3)
        {
            string start = res[1];
            string id = res[2];
            string end = res[3];
            key = string.Format("key_{0}_{1}_{2}", start, id, end);
        }

        return key;
    }

    private string ConvertText(string text,bool regex = false)
    {
        // index makes the cache clear at most once per call, on the first key not found in the
        // cache, so the cache holds only recently looked-up keys.
        int index = 1;
        while (text.Contains("key_"))
        {
            string key;
            if (regex)
            {
                // The regex key is lower-cased before lookup and replacement.
                key = RegexTextKey(text).ToLower();
            }
            else
                key = text;

            string value = null;
            if (!m_RecoderKeyValue.TryGetValue(key, out value))
            {
                if (index == 1)
                {
                    m_RecoderKeyValue.Clear();
                    ++index;
                }
                value = DataLayer.Instance.languageData.GetLanguageText(key);
                m_RecoderKeyValue.Add(key, value);
            }
            if (value == null)
            {
                LSLog.LogError("配置表中未找到多语言Value:" + text);
                value = "";
            }

            // Stops the loop when a translation itself contains "key_", because replacing with it
            // would leave the text matching forever.
            if (value.Contains("key_"))
            {
                LSLog.Log(LSLogTag.eLST_Test, "配置表中未找到多语言key:" + value);
                break;
            }
            text = text.Replace(key, value);
        }

        return SpecialSetting(text);
    }

    /// <summary>
    /// Text is split on '|'. A segment containing both ';' and '=' is applied as layout settings
    /// and dropped; the other segments are joined without the bars. For example,
    /// "font=30;posY=5|Hello" applies font 30 and y 5 and returns "Hello". A lone "font=30" has no
    /// ';' and stays as text.
    /// </summary>
    public string SpecialSetting(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return "";
        }
        if (text.Contains("|"))
        {
            string newText = "";
            string[] list = text.Split('|');
            for (int i = 0; i < list.Length; i++)
            {
                if(list[i].Contains(";") && list[i].Contains("="))
                {
                    ParseSettingInfo(list[i]);
                }
                else
                {
                    newText += list[i];
                }
            }
            text = newText;

        }
        return text;
    }

    /// <summary>
    /// Each ';' piece must be exactly "name=int". Other shapes, including an empty piece after a
    /// trailing ';', are logged as format errors; a non-integer value makes int.Parse throw.
    /// Unknown names are ignored.
    /// </summary>
    void ParseSettingInfo(string info)
    {
        string[] list = info.Split(';');
        foreach (var e in list)
        {
            var _list = e.Trim().Split('=');
            if (_list.Length == 2)
            {
                var key = _list[0];
                var value = int.Parse(_list[1]);
                // The position is read per piece, so posX keeps the current y and posY keeps the
                // current x.
                var vPos = txt_zoumadeng_h28.transform.localPosition;
                switch (key)
                {
                    case "font":
                        //字体大小
                        txt_zoumadeng_h28.GetComponent<TMPro.TextMeshProUGUI>().fontSize = value;

                        break;
                    case "spacingX":
                        //间隔
                        txt_zoumadeng_h28.GetComponent<TMPro.TextMeshProUGUI>().characterSpacing = value;
                        break;
                    case "posX":
                        //x轴偏移
                        txt_zoumadeng_h28.transform.localPosition = new Vector3(value, vPos.y, vPos.z);
 
                        break;
                    case "posY":
                        //y轴偏移
                        txt_zoumadeng_h28.transform.localPosition = new Vector3(vPos.x, value, vPos.z);

                        break;
                }
            }
            else
            {
                LSLog.LogError("UI适配多语言表配置格式错误:" + info);
            }
        }

    }
    
    
	/// <summary>
	/// Requires a non-empty queue because it reads entry 0. The entry is removed after conversion,
	/// so the queue holds only notices still waiting.
	/// </summary>
	private void PlayNotice()
	{
		if(m_showNotice)
        {
			this.m_objUI.gameObject.SetActive(true);
            this.rt_zoumadeng.gameObject.SetActive(true);
        }
		List<string> noiticeList = chatModel.GetNoticeNtf();
		this.m_strNotice = noiticeList[0];
    
		txt_zoumadeng_h28.text = ConvertText(this.m_strNotice,true);
		
		chatModel.RomoveNoticeNtf();
		
		// From x is set and the tween reset before the target is set. Both ends keep the current y
		// and z.
		this.noticeTween.from = new Vector3(1000f, this.noticeTween.transform.localPosition.y, this.noticeTween.transform.localPosition.z);
		this.noticeTween.ResetToBeginning();
		this.noticeTween.to = new Vector3(-1000f, this.noticeTween.transform.localPosition.y, this.noticeTween.transform.localPosition.z);
		float mVX = this.noticeTween.from.x;
		float mVY = this.noticeTween.to.x;
		// The duration makes the speed 120 units per second: |1000 - (-1000)| / 120 ≈ 16.7 seconds
		// per pass.
		this.noticeTween.duration = Mathf.Abs((mVX - mVY) / 120);
		this.noticeTween.enabled = true;
		this.noticeTween.PlayForward();
	}

    //系统插入公告
    private void InsertKofNoticeFromClinet()
    {
        if (!IsShow)
        {
            return;
        }
        // Fires only while shown, with the manager present, the championship flag set and the
        // counter reporting it is due. It then re-arms the counter with the configured interval.
        if (GameNoticeManager.Instance() != null && GameNoticeManager.Instance()._Kof_GameNotice && this.Kof_NoticeCounter != null && this.Kof_NoticeCounter.Update())
        {
            this.OnShowNtfNotice(this.Kof_GameStr, true, false);
            this.Kof_NoticeCounter.Reset((float)this.Kof_NoticeDeltaTime);
        }
    }

    //插入工会战公告
    private void InsertGuildPkNoticeFromClinet(GuildPkNoticeDataConfig data)
    {
        // The notice goes to system chat even when the marquee is hidden. It is shown at the front
        // of the queue and marked noticed only while visible.
        if (data != null)
        {
            chatModel.AddSystemMsg(data.finalNoticeContent);
        }
		if (!this.IsShow)
		{
			return;
		}
        if (GameNoticeManager.Instance() != null)
        {
			this.OnShowNtfNoticeTrue(data.finalNoticeContent, true);
			data.isNoticed = true;
        }
    }

    private void InitKofNoticeData()
    {
        this.Kof_NoticeCounter = new TimeCounter(0f);

        // The end time is split as value / 100 and value % 100: 2130 becomes "21:30", and 2100
        // becomes just "21" because the remainder is 0.
        int num = miscData._nKof_EndTime / 100;
        int num2 = miscData._nKof_EndTime % 100;
        string text = (num2 <= 0) ? num.ToString() : (num.ToString() + ":" + num2.ToString());
        this.Kof_GameStr = string.Format(PromptData.GetPrompt("Championship_GameNotice"), text);
        this.Kof_NoticeDeltaTime = miscData._nKof_GameNoticeTime;
    }

	
    GameConfigData gameConfigData { get { return DataLayer.Instance.gameConfigData; } }
    PlayerModel playerData { get { return ModelLayer.Instance.playerModel; } }
    GuildPkModel guildPkData { get { return ModelLayer.Instance.guildPkModel; } }
    ChatModel chatModel { get { return ModelLayer.Instance.chatModel; } }
    LanguageData languageData { get { return DataLayer.Instance.languageData; } }
    /// <summary>
    /// Language key to translated text cache used by ConvertText; cleared as described there.
    /// </summary>
    Dictionary<string, string> m_RecoderKeyValue = new Dictionary<string, string>();
    }
}
