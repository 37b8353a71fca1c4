/*
 * Drives a lobby screen where the player picks a copy from a dropdown, switches between a Normal
 * and a Hard variant, browses server-sent rooms four per page, and creates, quick-joins or
 * matchmakes into a room. Show stores the copy id and asks the lobby controller for the room list,
 * and UpdateView redraws everything from the model. Later redraws follow a fixed order:
 * SetLevelBtnStatus sets m_levelType, SetCopyDetail uses it to choose m_copylist, and
 * ShowDropDownList fills the dropdown from that list. The refresh button is locked by a
 * five-second countdown that Update runs down.
 */
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
  public class UGUI_WestJourneyLobbyView : UE_ugui_westernJourney_lobby
  {
    /// <summary>
    /// One view slot per room on a page, so the array length of 4 is the page size.
    /// SetRoomListDetail and UpdateView repeat the literal 4 and must change with it.
    /// </summary>
    private UGUI_WesternLobbyRoomItem[] lobbyRoomItems = new UGUI_WesternLobbyRoomItem[4];
    /// <summary>
    /// Copy ids offered in the dropdown, in option order, so a dropdown index maps straight to an
    /// entry here. SetCopyDetail rebuilds it from the Normal or Hard list.
    /// </summary>
    private List<int> m_copylist = new List<int>();
    /// <summary>
    /// Seconds left before the refresh button works again. It is reset to 5 when a countdown starts
    /// and again when one ends.
    /// </summary>
    private float countDownTimes = 5f;
    /// <summary>
    /// Id of the copy currently shown. Zero means none is set yet, and UpdateView draws nothing in
    /// that case.
    /// </summary>
    private int m_copy;
    private GameModel.LevelTeamType m_levelType;
    private GameObject mnorHightLight;
    private GameObject mhardHightLight;
    private Transform firstPt;
    private Transform secondPt;
    private GridLayoutGroup firstGrid;
    private GridLayoutGroup secondGrid;
    private GameObject noneShowMark;
    private UETMPDropdown copyDropDown;
    private UETMPText countText;
    private bool isCountDown;
    private List<protocol.LobbyRoomUnitInfo> roomlist;
    /// <summary>
    /// Zero-based page of the room list being shown. totalIndex is the page count.
    /// </summary>
    private int currentIndex;
    private int totalIndex;
    private UEButton m_matchBtn;

    /// <summary>
    /// Looks up the widgets under the left, center and bottom-right containers. It builds one room
    /// item per slot, wiring "westernitem1" to "westernitem4" through index + 1, and hooks the
    /// match button and the dropdown listener before returning base.Create's result.
    /// </summary>
    public override bool Create()
    {
      m_matchBtn= this.cont_bottomright.transform.FindChild<UEButton>("pipei", true);
      m_matchBtn.AddClickAction(On_Click_MatchBtn);
      this.copyDropDown = this.cont_left.transform.FindChild<UETMPDropdown>("guankaxuanze/sort", true);
      this.mnorHightLight = this.cont_left.transform.FindChildGO("datingxinxi/shangqieye/Jbtn/highlight", true);
      this.mhardHightLight = this.cont_left.transform.FindChildGO("datingxinxi/shangqieye/Hbtn/highlight", true);
      this.firstPt = this.cont_left.transform.FindChildGO("datingxinxi/jiangli/shoutongjiangli/shoutong", true).transform;
      this.secondPt = this.cont_left.transform.FindChildGO("datingxinxi/jiangli/tongguanjiangli/tongguan", true).transform;
      this.firstGrid = this.firstPt.GetComponent<GridLayoutGroup>();
      this.secondGrid = this.secondPt.GetComponent<GridLayoutGroup>();
      this.countText = this.cont_center.transform.FindChild<UETMPText>("fangjianxinxi/daojishi_h48", true);
      this.noneShowMark = this.cont_center.transform.FindChildGO("fangjianxinxi/duiwuxinxi/wu", true);
      for (int index = 0; index < this.lobbyRoomItems.Length; ++index)
      {
        GameObject gameObject = this.cont_center.transform.FindChildGO(string.Format("fangjianxinxi/duiwuxinxi/westernitem{0}", (object)(index + 1)), true);
        this.lobbyRoomItems[index] = new UGUI_WesternLobbyRoomItem(gameObject, this);
      }
      this.copyDropDown.AddValueChangedAction(new UnityEngine.Events.UnityAction<int>(this.OnDropDownValue));
      return base.Create();
    }

    public override void Destroy()
    {
      base.Destroy();
    }

    /// <summary>
    /// A non-null arg must be a boxed int copy id. With a null arg the previous m_copy is kept and
    /// its room list is requested again.
    /// </summary>
    public override void Show(object arg = null)
    {
      base.Show(arg);
      Global.Messenger.Broadcast<object[]>(DgMsgID.ShowTopBtnGroup, new object[1]
      {
        (object) GameData.UIShowType.Purchase
      });
      if (arg != null)
        m_copy = (int) arg;
      UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SLobbyRoomInfoListRequest(this.m_copy);
    }

    /// <summary>
    /// The dialog-model message is broadcast before base.Hide runs.
    /// </summary>
    public override void Hide()
    {
      Global.Messenger.Broadcast(DgMsgID.ShowDialogModel);
      base.Hide();
    }

    /// <summary>
    /// Runs the refresh countdown only while isCountDown is set. Above one second it shows whole
    /// seconds with "f0", so 3.4 shows "3". At or below one second it switches to "f1", so 0.6
    /// shows "0.6". When the time reaches zero, the mask and text are hidden, the flag is cleared
    /// and the time goes back to 5. The text is then written as "5" on that same frame, while it is
    /// already hidden.
    /// </summary>
    public override void Update()
    {
      base.Update();
      if (!this.isCountDown)
        return;
      this.countDownTimes -= Time.deltaTime;
      if ((double) this.countDownTimes <= 0.0)
      {
        this.isCountDown = false;
        this.img_shuaxinmask.Visible(false);
        this.countText.Visible(false);
        this.countDownTimes = 5f;
      }
      if ((double) this.countDownTimes <= 1.0)
        this.countText.text = this.countDownTimes.ToString("f1");
      else
        this.countText.text = this.countDownTimes.ToString("f0");
    }

    /// <summary>
    /// No bounds check here. SetRoomListDetail hides the left arrow on page 0 and the right arrow
    /// on the last page, which keeps currentIndex within 0..totalIndex-1.
    /// </summary>
    public override void On_ClickBtn_leftjiantou(GameObject btnGo)
    {
      --this.currentIndex;
      this.SetRoomListDetail(this.currentIndex);
    }

    public override void On_ClickBtn_rightjiantou(GameObject btnGo)
    {
      ++this.currentIndex;
      this.SetRoomListDetail(this.currentIndex);
    }

    public override void On_ClickBtn_tiaozheng(GameObject btnGo)
    {
      UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
    }

    /// <summary>
    /// Asks the server to quick-join a room for the current copy, using the match id derived from
    /// m_copy.
    /// </summary>
    public override void On_ClickBtn_ksjr(GameObject btnGo)
    {
      int matchid = GameData.DataLayer.Instance.matchModuleData.CalculateMatchId(this.m_copy, 1, 0);
      UGUI_WesterJourneyCtrl.Instance.ReqC2SLobbyQuickJoinLobbyRoomRequest(matchid, this.m_copy);
    }

    /// <summary>
    /// Ignores clicks while a countdown runs. Otherwise it starts the five-second lock, shows the
    /// mask and timer, and re-requests the room list for m_copy.
    /// </summary>
    public override void On_ClickBtn_shuaxin(GameObject btnGo)
    {
      if (this.isCountDown)
        return;
      this.isCountDown = true;
      this.countDownTimes = 5f;
      this.img_shuaxinmask.Visible(true);
      this.countText.Visible(true);
      UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SLobbyRoomInfoListRequest(this.m_copy);
    }

    /// <summary>
    /// Does nothing if the Normal variant is already selected. Otherwise it maps the current Hard
    /// id to its Normal id, redraws in the fixed order and requests that copy's rooms.
    /// </summary>
    public override void On_ClickBtn_jiandan(GameObject btnGo)
    {
      if (this.m_levelType == GameModel.LevelTeamType.Normal)
        return;
      this.m_copy = GameModel.ModelLayer.Instance.teamCopyModel.GetNormalByHardCopyID(this.m_copy);
      this.SetLevelBtnStatus();
      this.SetCopyDetail();
      this.ShowDropDownList();
      UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SLobbyRoomInfoListRequest(this.m_copy);
    }

    /// <summary>
    /// The lock icon img_suo acts as the gate. SetLevelBtnStatus shows it while in Normal mode when
    /// the matching Hard copy is locked, and then this click only shows a tip. Otherwise it maps
    /// the current id to its Hard id, redraws and requests rooms like On_ClickBtn_jiandan.
    /// </summary>
    public override void On_ClickBtn_kunnan(GameObject btnGo)
    {
      if (this.m_levelType == GameModel.LevelTeamType.Hard)
        return;
      if (this.img_suo.IsActive())
      {
        string languageText = GameData.DataLayer.Instance.languageData.GetLanguageText("key_hardMode_NotUnLocked");
        Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UGUI_Prompt_TipsCtrl", (object) languageText);
      }
      else
      {
        this.m_copy = GameModel.ModelLayer.Instance.teamCopyModel.GetHardByNormalCopyID(this.m_copy);
        this.SetLevelBtnStatus();
        this.SetCopyDetail();
        this.ShowDropDownList();
        UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SLobbyRoomInfoListRequest(this.m_copy);
      }
    }

    public override void On_ClickBtn_back(GameObject btnGo)
    {
      Global.Messenger.Broadcast<string>(DgMsgID.CloseCurUI, "UGUI_WestJourneyLobbyCtrl");
    }

    /// <summary>
    /// Confirm callback for the create-room dialog. It sends the same create request as the direct
    /// branch of On_ClickBtn_chuanjian.
    /// </summary>
    private void OnHandlerCreate()
    {
      int id1 = GameData.DataLayer.Instance.matchModuleData.CalculateMatchId(this.m_copy, 1, 0);
      Tableload.StrucCTblCopy strucCtblCopy = tablemgr.Instance.g_oTblCopy.Get(this.m_copy);
      UGUI_WesternJourneyRoomCtrl.Instance.ReqC2SLobbyCreateLobbyRoomRequest(strucCtblCopy.m_nFightScore, id1);
    }

    /// <summary>
    /// Remaining tries are the daily maximum minus today's battle count. With max 3 and 3 used, the
    /// result is 0, so a two-button dialog warns first. Its confirm button still creates the room
    /// through OnHandlerCreate, and cancel does nothing. With tries left, the request is sent at
    /// once with the copy's recommended fight score and match id.
    /// </summary>
    public override void On_ClickBtn_chuanjian(GameObject btnGo)
    {
      if (GameData.DataLayer.Instance.miscData._nLevelTeam_MaxBattleTimes - GameModel.ModelLayer.Instance.teamCopyModel.LevelTeamInfo.today_battle_times <= 0)
      {
        string languageText = GameData.DataLayer.Instance.languageData.GetLanguageText("key_xixing_warningtips_2");
        Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UE_Common_tipsDialogCtrl", (object) new object[2]
        {
          (object) GameModel.TipsDialogType.TwoButton,
          (object) new GameModel.TipsDialogUIData(languageText, new Callback(this.OnHandlerCreate), (Callback) null, GameData.PromptData.GetPrompt("TipText"), false)
        });
      }
      else
      {
        int id = GameData.DataLayer.Instance.matchModuleData.CalculateMatchId(this.m_copy, 1, 0);
        Tableload.StrucCTblCopy strucCtblCopy = tablemgr.Instance.g_oTblCopy.Get(this.m_copy);
        UGUI_WesternJourneyRoomCtrl.Instance.ReqC2SLobbyCreateLobbyRoomRequest(strucCtblCopy.m_nFightScore, id);
      }
    }

    public override void On_ClickBtn_helpbtn(GameObject btnGo)
    {
      Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UGUI_RegulationCtrl", (object) GameData.RuleType.LevelTeam);
    }

    /// <summary>
    /// Confirm callback for the matchmaking dialog. It sends the same waiting-room request as the
    /// direct branch of On_Click_MatchBtn.
    /// </summary>
    private void OnHandlerMatch()
    {
      int match_id = GameData.DataLayer.Instance.matchModuleData.CalculateMatchId(this.m_copy, 1, 0);
      UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SMatchmakingCreateWaitingRoomRequest(match_id);
    }

    /// <summary>
    /// Uses the same remaining-tries check as On_ClickBtn_chuanjian but a different warning text.
    /// Confirming the dialog still starts matchmaking through OnHandlerMatch.
    /// </summary>
    private void On_Click_MatchBtn(GameObject btnGo)
    {
      if (GameData.DataLayer.Instance.miscData._nLevelTeam_MaxBattleTimes - GameModel.ModelLayer.Instance.teamCopyModel.LevelTeamInfo.today_battle_times <= 0)
      {
        string languageText = GameData.DataLayer.Instance.languageData.GetLanguageText("key_xixing_warningtips_1");
        Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UE_Common_tipsDialogCtrl", (object) new object[2]
        {
          (object) GameModel.TipsDialogType.TwoButton,
          (object) new GameModel.TipsDialogUIData(languageText, new Callback(this.OnHandlerMatch), (Callback) null, GameData.PromptData.GetPrompt("TipText"), false)
        });
      }
      else
      {
        int match_id = GameData.DataLayer.Instance.matchModuleData.CalculateMatchId(this.m_copy, 1, 0);
        UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SMatchmakingCreateWaitingRoomRequest(match_id);
      }
    }

    /// <summary>
    /// Maps the chosen option to a copy id through m_copylist. An index past the list's end falls
    /// back to id 0. On any refused choice m_copy is unchanged, but the dropdown keeps the option
    /// just picked, since nothing here resets it.
    /// </summary>
    private void OnDropDownValue(int index)
    {
      if (this.m_copylist == null || this.m_copylist.Count == 0)
        return;
      int num = 0;
      if (index < this.m_copylist.Count)
        num = this.m_copylist[index];
      Tableload.StrucCTblCopy strucCtblCopy = tablemgr.Instance.g_oTblCopy.Get(num);
      int playerAttrInt = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.TSStageID);
      // In Normal mode the only requirement is that the player's stage attribute is at least the
      // copy's m_nLevelReq. With a requirement of 12 and a stage of 10, the choice is refused with
      // a level tip.
      if (this.m_levelType == GameModel.LevelTeamType.Normal)
      {
        if (strucCtblCopy.m_nLevelReq > playerAttrInt)
        {
          string message = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LevelTeamLevelLimit_Desc"), (object) strucCtblCopy.m_nLevelReq);
          Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UGUI_Prompt_TipsCtrl", (object) message);
          return;
        }
        this.m_copy = num;
        this.SetCopyDetail();
        this.ShowDropDownList();
        this.SetLevelBtnStatus();
      }
      else
      {
        // In Hard mode the chosen id is mapped to its Normal counterpart, and that id is used to
        // check the Hard lock. If locked, the tip names the Normal copy's title. Otherwise the
        // same level requirement as the Normal branch is checked.
        int andByCopyId = GameModel.ModelLayer.Instance.teamCopyModel.GetNormalByHardCopyID(num);
        if (GameModel.ModelLayer.Instance.teamCopyModel.GetLevelTeamHardLockByCopyID(andByCopyId))
        {
          Tableload.StrucCTblCopy strucCtblCopy2 = tablemgr.Instance.g_oTblCopy.Get(andByCopyId);
          string message = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_west_lock_reason"), (object) GameData.DataLayer.Instance.languageData.GetLanguageText(strucCtblCopy2.m_strLanguageTitle));
          Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UGUI_Prompt_TipsCtrl", (object) message);
        }
        else if (playerAttrInt < strucCtblCopy.m_nLevelReq)
        {
          string message = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LevelTeamLevelLimit_Desc"), (object) strucCtblCopy.m_nLevelReq);
          Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIByString, "UGUI_Prompt_TipsCtrl", (object) message);
        }
        else
        {
          this.m_copy = num;
          this.SetCopyDetail();
          this.ShowDropDownList();
          this.SetLevelBtnStatus();
        }
      }
    }

    /// <summary>
    /// Options are cleared first so that an empty m_copylist leaves an empty dropdown, not stale
    /// entries.
    /// </summary>
    private void ShowDropDownList()
    {
      this.copyDropDown.dropdown.ClearOptions();
      if (this.m_copylist == null || this.m_copylist.Count == 0)
        return;
      List<string> stringList = new List<string>();
      int num1 = 0;
      // Builds one localized title per id and remembers the position of m_copy. If m_copy is not
      // in the list, selection falls back to option 0.
      for (int index = 0; index < this.m_copylist.Count; ++index)
      {
        Tableload.StrucCTblCopy strucCtblCopy = tablemgr.Instance.g_oTblCopy.Get(this.m_copylist[index]);
        if (this.m_copylist[index] == this.m_copy)
          num1 = index;
        string languageText = GameData.DataLayer.Instance.languageData.GetLanguageText(strucCtblCopy.m_strLanguageTitle);
        stringList.Add(languageText);
      }
      this.copyDropDown.dropdown.ClearOptions();
      this.copyDropDown.dropdown.AddOptions(stringList);
      // Selects without notify so that OnDropDownValue is not re-entered by this update.
      this.copyDropDown.dropdown.SetValueWithoutNotify(num1);
    }

    /// <summary>
    /// Stops early, and leaves m_copylist as it was, when the copy has no table row or no PVM copy
    /// info. Otherwise it fills the icon, title, recommended score and the player's fighting power,
    /// coloured against that score, then the two reward rows.
    /// </summary>
    private void SetCopyDetail()
    {
      Tableload.StrucCTblCopy strucCtblCopy = tablemgr.Instance.g_oTblCopy.Get(this.m_copy);
      if (strucCtblCopy == null)
        return;
      GameData.sCopyInfo pvmInfo = null;
      GameData.DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(this.m_copy, ref pvmInfo);
      if (pvmInfo == null)
        return;
      this.SetSprite(this.img_guanka, "copyicon_atlas", pvmInfo.copyBg, false);
      this.txt_guanqia_s42.text = GameData.DataLayer.Instance.languageData.GetLanguageText(strucCtblCopy.m_strLanguageTitle);
      this.txt_tuijianzhanli_h40.text = strucCtblCopy.m_nFightScore.ToString();
      this.txt_zishenzhanli_h40.text = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(GameData.PlayerAttrID.FightingPowerF).ToString();
      this.txt_zishenzhanli_h40.color = IconPluginView.GetPowerColor(GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(GameData.PlayerAttrID.FightingPowerF), strucCtblCopy.m_nFightScore);
      List<GameData.ItemData> listItems1 = GameData.RewardData.GetListItems(strucCtblCopy.m_strFirstFreeShowPrize);
      List<GameData.ItemData> listItems2 = GameData.RewardData.GetListItems(strucCtblCopy.m_strStageClearBonus);
      // Each reward parent is hidden while pooled icons are added at 0.6 scale, then shown again.
      // SetLayoutHorizontal is called so the grid lays the new children out.
      if (listItems1 != null)
      {
        this.firstPt.Visible(false);
        for (int index = 0; index < listItems1.Count; ++index)
          UEItemIcon.GetItemIconInPool(this.firstPt, new Vector3(0.6f, 0.6f, 1f)).Show(listItems1[index], true);
        this.firstPt.Visible();
        this.firstGrid.SetLayoutHorizontal();
      }
      if (listItems2 != null)
      {
        this.secondPt.Visible(false);
        for (int index = 0; index < listItems2.Count; ++index)
          UEItemIcon.GetItemIconInPool(this.secondPt, new Vector3(0.6f, 0.6f, 1f)).Show(listItems2[index], true);
        this.secondPt.Visible();
        this.secondGrid.SetLayoutHorizontal();
      }
      // Chooses the dropdown list by the m_levelType set in SetLevelBtnStatus, so that method must
      // run first for the list to match the copy. The model list is copied, not shared.
      if (this.m_levelType == GameModel.LevelTeamType.Normal)
        this.m_copylist = new List<int>((IEnumerable<int>) GameModel.ModelLayer.Instance.teamCopyModel.levelTeamNormalList);
      else
        this.m_copylist = new List<int>((IEnumerable<int>) GameModel.ModelLayer.Instance.teamCopyModel.levelTeamHardList);
    }

    /// <summary>
    /// Mode is decided by membership: an id found in levelTeamNormalList is Normal, and every other
    /// id is treated as Hard. In Normal mode the lock icon shows whether the paired Hard copy is
    /// locked. In Hard mode it shows the lock state of the current copy.
    /// </summary>
    private void SetLevelBtnStatus()
    {
      if (GameModel.ModelLayer.Instance.teamCopyModel.levelTeamNormalList.Contains(this.m_copy))
      {
        this.m_levelType = GameModel.LevelTeamType.Normal;
        this.img_XixinglixianBG01.Visible(false);
        this.img_kuang01.Visible();
        this.img_kuang02.Visible(false);
        this.mnorHightLight.Visible();
        this.mhardHightLight.Visible(false);
        this.img_suo.Visible(false);
        int andByCopyId = GameModel.ModelLayer.Instance.teamCopyModel.GetHardByNormalCopyID(this.m_copy);
        this.img_suo.Visible(GameModel.ModelLayer.Instance.teamCopyModel.GetCopyHardLock(andByCopyId));
      }
      else
      {
        this.m_levelType = GameModel.LevelTeamType.Hard;
        this.img_XixinglixianBG01.Visible();
        this.img_kuang01.Visible(false);
        this.img_kuang02.Visible();
        this.mnorHightLight.Visible(false);
        this.mhardHightLight.Visible();
        this.img_suo.Visible(GameModel.ModelLayer.Instance.teamCopyModel.GetCopyHardLock(this.m_copy));
      }
    }

    /// <summary>
    /// Does nothing before the first UpdateView has loaded roomlist. Arrows are hidden for zero or
    /// one page. For more pages, page 0 hides only the left arrow and the last page hides only the
    /// right one.
    /// </summary>
    private void SetRoomListDetail(int index = 0)
    {
      if (this.roomlist == null)
        return;
      if (this.totalIndex == 0 || this.totalIndex == 1)
      {
        this.btn_leftjiantou.Visible(false);
        this.btn_rightjiantou.Visible(false);
      }
      else
      {
        this.btn_leftjiantou.Visible();
        this.btn_rightjiantou.Visible();
        if (index == 0)
        {
          this.btn_leftjiantou.Visible(false);
          this.btn_rightjiantou.Visible();
        }
        else if (index == this.totalIndex - 1)
        {
          this.btn_leftjiantou.Visible();
          this.btn_rightjiantou.Visible(false);
        }
      }
      // With no pages the empty-room mark is shown and the page counter is hidden. Otherwise the
      // counter reads index+1 over the page total, such as "2/3".
      if (this.totalIndex == 0)
      {
        this.noneShowMark.Visible();
        this.img_yema.Visible(false);
        this.txt_yema_h30.Visible(false);
        this.txt_yema_h30.text = "0/0";
      }
      else
      {
        this.noneShowMark.Visible(false);
        this.img_yema.Visible();
        this.txt_yema_h30.Visible();
        this.txt_yema_h30.text = string.Format("{0}/{1}", (object) (index + 1), (object) this.totalIndex);
      }
      // Slot i of page p shows room 4*p+i. With 9 rooms on page 2, slot 0 shows room 8 and slots 1
      // to 3 are hidden.
      for (int index1 = 0; index1 < this.lobbyRoomItems.Length; ++index1)
      {
        int index2 = 4 * index + index1;
        if (index2 < this.roomlist.Count)
        {
          this.lobbyRoomItems[index1].Show();
          this.lobbyRoomItems[index1].SetView(this.roomlist[index2]);
        }
        else
          this.lobbyRoomItems[index1].Hide();
      }
    }

    private void SetTextColor(long power, int standard)
    {
      if ((double) power >= (double) standard + (double) standard * 0.3)
        this.txt_zishenzhanli_h40.color = new Color(0.6901961f, 0.9843137f, 0.5607843f);
      else if ((double) power >= (double) standard + (double) standard * 0.2 && (double) power < (double) standard + (double) standard * 0.3)
        this.txt_zishenzhanli_h40.color = new Color(0.3960784f, 0.972549f, 0.3803922f);
      else if ((double) power >= (double) standard + (double) standard * 0.1 && (double) power < (double) standard + (double) standard * 0.2)
        this.txt_zishenzhanli_h40.color = new Color(0.01176471f, 0.8156863f, 0.5215687f);
      else if ((double) power >= (double) standard && (double) power < (double) standard + (double) standard * 0.1)
        this.txt_zishenzhanli_h40.color = new Color(1f, 1f, 1f);
      else if ((double) power >= (double) standard - (double) standard * 0.1 && (double) power < (double) standard)
        this.txt_zishenzhanli_h40.color = new Color(0.9803922f, 0.5490196f, 0.3764706f);
      else if ((double) power >= (double) standard - (double) standard * 0.2 && (double) power < (double) standard - (double) standard * 0.1)
        this.txt_zishenzhanli_h40.color = new Color(1f, 0.3686275f, 0.4431373f);
      else if ((double) power >= (double) standard - (double) standard * 0.3 && (double) power < (double) standard - (double) standard * 0.2)
        this.txt_zishenzhanli_h40.color = new Color(0.8117647f, 0.1490196f, 0.3058824f);
      else
        this.txt_zishenzhanli_h40.color = new Color(0.8117647f, 0.1490196f, 0.3058824f);
    }

    /// <summary>
    /// Redraws from the model, typically after room or battle data changes, and returns early while
    /// m_copy is 0. It fills the remaining-tries text, then runs the fixed redraw order and returns
    /// to page 0.
    /// </summary>
    public void UpdateView()
    {
      if (this.m_copy == 0)
        return;
      string languageText = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_RechargeOnceProgress_Desc");
      this.txt_cishu_h34.text = string.Format(languageText, (object) (GameData.DataLayer.Instance.miscData._nLevelTeam_MaxBattleTimes - GameModel.ModelLayer.Instance.teamCopyModel.LevelTeamInfo.today_battle_times), (object) GameData.DataLayer.Instance.miscData._nLevelTeam_MaxBattleTimes);
      this.SetLevelBtnStatus();
      this.SetCopyDetail();
      this.ShowDropDownList();
      this.currentIndex = 0;
      this.roomlist = GameModel.ModelLayer.Instance.teamCopyModel.GetRoomList();
      // Page count is the ceiling of rooms over 4: 9 rooms give 2 pages with remainder 1, so 3
      // pages, and 0 rooms give 0 pages.
      this.totalIndex = this.roomlist.Count % 4 == 0 ? this.roomlist.Count / 4 : this.roomlist.Count / 4 + 1;
      this.SetRoomListDetail();
    }
  }
}
