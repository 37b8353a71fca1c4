/*
 * Plays a scripted dialogue from the dialogue table entry that Show's argument names, one unit at
 * a time. Show resets the state and shows the first unit. Each unit goes through
 * UpdateNextDialogView, which fills showData from the unit's actor and its own fields, sets the
 * widgets for the unit's type, and starts its music and voice. Update then reveals the text one
 * character per interval. When the reveal ends, a counter drives auto-advance, and the end of the
 * voice restarts that counter. Clicks, choices, skip or reaching the last unit go to ClosePanel,
 * which runs the param callbacks and broadcasts the close; Hide clears the world's dialogue state.
 * Shown units pile up in playedList for the history scroll view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BattleLogic;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

namespace JalreRia
{
    /// <summary>
    /// InitData resets this state on every Show except showData, so a showData field that the next
    /// unit does not overwrite keeps its earlier value.
    /// </summary>
    public class UIPlotDialogPanel : UE_ugui_dialogue_content
    {
        /// <summary>
        /// A near-invisible black used for the fullscreen background of units flagged bIsSimple, in
        /// place of normalColor, which OnCreate captures from the image.
        /// </summary>
        private Color simpleColor = new Color(0, 0, 0, 1f / 255f);
        private Color normalColor;
        private PlotDialogParam param;
        private CityPlotDialogInfo dialogInfo;
        /// <summary>
        /// Keys into dialogInfo.dictDialogUnit, starting at 1; the dialogue ends once this reaches
        /// dialogInfo.nMaxUnit.
        /// </summary>
        private int curUnitId = 1;
        private CityPlotDialogUnit curShowUnit;
        /// <summary>
        /// Units already left behind, in the order shown; the unit on screen joins only when the
        /// next one replaces it, so it is never in this list.
        /// </summary>
        private List<CityPlotDialogUnit> playedList = new List<CityPlotDialogUnit>();
        private List<UEButton> btnSelectList;
        private bool bPause = false;
        private bool bEndResumeBgm = true;
        private bool bAuto = false;
        private bool bCanCheckAutoNext = false;
        /// <summary>
        /// True while the text is still being revealed; clicks and auto-advance act on the reveal
        /// first.
        /// </summary>
        private bool bInLabAnimation = false;
        /// <summary>
        /// Characters revealed so far.
        /// </summary>
        private int curLength = 0;
        /// <summary>
        /// Time gathered toward the next character.
        /// </summary>
        private float curTime = 0f;
        private DialogShowData showData;
        private Dictionary<GameObject, UIDialogHistoryUnit> dictHistoryItem = new Dictionary<GameObject, UIDialogHistoryUnit>();
        private string nickName;
        /// <summary>
        /// 0 means no voice is playing; StopLabAnimation reads it to choose the auto-advance wait.
        /// </summary>
        private uint playingId = 0;  //播放的语音id
        /// <summary>
        /// Polled by CheckAutoNext; reset by StopLabAnimation and by the end-of-voice callback.
        /// </summary>
        private TimeCounter autoNextCounter = new TimeCounter();
        /// <summary>
        /// At this rate a 50-character line takes about 3 seconds to reveal.
        /// </summary>
        private float interval = 0.06f;  //0.06s - 16.67个字

        private TMPro.TextMeshProUGUI _txt_left_content;
        /// <summary>
        /// Looked up under m_uiTrans on first use and cached after that.
        /// </summary>
        private TMPro.TextMeshProUGUI txt_left_content
        {
            get
            {
                if (_txt_left_content == null)
                {
                    _txt_left_content = m_uiTrans.FindComponent<TextMeshProUGUI>("down/bg_dialogue_content/left_txt_content");
                }
                return _txt_left_content;
            }
        }
        private TMPro.TextMeshProUGUI _txt_right_content;
        private TMPro.TextMeshProUGUI txt_right_content
        {
            get
            {
                if (_txt_right_content == null)
                {
                    _txt_right_content = m_uiTrans.FindComponent<TextMeshProUGUI>("down/bg_dialogue_content/right_txt_content");
                }
                return _txt_right_content;
            }
        }

        protected override bool OnCreate()
        {
            lscv_scrollview.SetItemCall(OnScrollViewUpdate);
            // The template button is index 0 and three copies follow, so four choice buttons exist
            // in all; ShowSelectList hides the ones a unit does not use.
            btnSelectList = new List<UEButton>() { btn_select };
            btnSelectList[0].AddClickAction(OnClickSelectBtn);
            //选项按钮复制(最多3个选项)
            for (int i = 1; i <= 3; i++)
            {
                GameObject obj = Instantiate(btn_select.gameObject, cont_select_area.transform);
                btnSelectList.Add(obj.GetComponent<UEButton>());
                btnSelectList[i].AddClickAction(OnClickSelectBtn);
            }
            //屏幕图片串点击
            img_bg_fullscreen.AddClickAction(OnClickNext);
            //设置场景层摄像机的渲染
            SetLayer(m_objUI, CameraLayer.Getlayer(CameraLayer.ScenarioLayer), true);

            //记录对话背景图的颜色
            normalColor = img_bg_fullscreen.image.color;

            // The history button stays hidden, so ShowDialogHistory is reached only through
            // On_btn_history.
            Visible(btn_history, false);

            return base.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // arg must be a PlotDialogParam, because InitData reads param.nDialogID and ClosePanel
            // reads its callbacks.
            param = (PlotDialogParam)arg;

            //通知国战层面对话状态
            if (WorldManager.Instance().m_CityGame != null)
            {
                WorldManager.Instance().m_CityGame.nCurDialogNpcID = param.nNpcId;
                Global.Messenger.Broadcast(DgMsgID.NPC_HEAD_SHOW_CHANGE);

                if (!WorldManager.Instance().IsInScenario())
                {
                    Global.Messenger.Broadcast(DgMsgID.OPEN_FUNCTION_UI);
                    Global.Messenger.Broadcast(DgMsgID.ENTIY_CACHE_VISIBLE_CHANGE, true);
                }
            }

            // This order matters: InitData loads dialogInfo and GetPlayerName sets nickName, and
            // UpdateNextDialogView needs both to build the first unit.
            InitData();
            GetPlayerName();
            UpdateNextDialogView(false);
        }

        private void GetPlayerName()
        {
            nickName = ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.PLAYER_ATTR_NAME);
        }
        private void InitData()
        {
            Visible(cont_history_area, false);
            curUnitId = 1;
            curShowUnit = null;
            playedList.Clear();
            dialogInfo = DataLayer.Instance.citySceneData.GetPlotDialogInfo(param.nDialogID);
            // The first unit's bReturnBgm decides, for the whole dialogue, whether the scenario
            // music stops at the end.
            var firstUnit = dialogInfo.dictDialogUnit.Values.FirstOrDefault();
            bEndResumeBgm = firstUnit.bReturnBgm;
            bPause = false;
            bAuto = false;
            bInLabAnimation = false;
            bCanCheckAutoNext = false;
            playingId = 0;
        }

        private void UpdateNextDialogView(bool add)
        {
            // With add false, curUnitId is shown as it stands: the first unit, or a choice's
            // target. With add true, the next id in sequence is shown.
            if (add) 
            {
                curUnitId ++;
            }
            //确认UnitId有效性
            if (dialogInfo.dictDialogUnit.ContainsKey(curUnitId) == false)
            {
                LSLog.LogError("对话列表不包括对话ID ：" + curUnitId);
                return;
            }

            if (curShowUnit != null)
            {
                playedList.Add(curShowUnit);
            }
            curShowUnit = dialogInfo.dictDialogUnit[curUnitId];
            curTime = 0f;
            curLength = 0;
            bInLabAnimation = true;
            bCanCheckAutoNext = false;
            // ParseUnitData must run first, since SetDialogHalfInfo and CheckCameraFollow read the
            // showData it fills.
            ParseUnitData();
            SetDialogState();
            SetDialogHalfInfo();
            CheckCameraFollow();
            //播放语音及音乐
            PlayDialogueMusic();
            PlayDialogueVoice();
        }

        private void SetDialogState()
        {
            img_bg_fullscreen.image.color = curShowUnit.bIsSimple ? simpleColor : normalColor;
            txt_content.text = "";


            // The sides cross over. A LEFT unit shows the left half-body with the right name and
            // right text; a RIGHT unit shows the right half-body with the left name and left text;
            // ASIDE uses the central txt_content.
            Visible(cont_select_area, curShowUnit.type == DialogUnitType.SELECT);
            Visible(img_bsx_left, curShowUnit.type == DialogUnitType.LEFT && curShowUnit.bIsSimple == false);
            Visible(img_bg_left_name, curShowUnit.type == DialogUnitType.RIGHT);
            Visible(img_bsx_right, curShowUnit.type == DialogUnitType.RIGHT && curShowUnit.bIsSimple == false);
            Visible(img_bg_right_name, curShowUnit.type == DialogUnitType.LEFT);
            Visible(txt_left_content, curShowUnit.type == DialogUnitType.RIGHT);
            Visible(txt_right_content, curShowUnit.type == DialogUnitType.LEFT);
            Visible(txt_content, curShowUnit.type == DialogUnitType.ASIDE);
            txt_left_content.text = "";
            txt_right_content.text = "";

            Visible(imgbg, !string.IsNullOrEmpty(curShowUnit.strDialogBg));
            Visible(btn_skip, curShowUnit.bCanSkip);
            Visible(btn_auto, bAuto == false);
            Visible(btn_cancelauto, bAuto == true);
        }

        /// <summary>
        /// Starts showData from the unit's actor in the current game. If there is no game or no
        /// actor, it returns and showData keeps its earlier values.
        /// </summary>
        private void ParseActorData()
        {
            if (WorldManager.Instance().CurLSGame != null)
            {
                LSEntity actor = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySeekHelper.GetActorByID(curShowUnit.actorType, curShowUnit.actorId);
                if (actor == null)
                    return;
                // speaker is the actor's main object, which CheckCameraFollow can target.
                showData.speaker = actor.Visual.MainObj;
                showData.speakerName = actor.Attribute.HeroName.GetLanguageStr();

                // With a fashion avatar, the half-body comes from the avatar's nCharactHead.
                // Otherwise it comes from the actor's UHalfPic.
                int avatarId = actor.FashionAvatarID;
                if (avatarId != 0)
                {
                    AvatarTemplate avatarInfo = DataLayer.Instance.avaterData.GetAvatarInfoById(avatarId);
                    if (avatarInfo != null)
                    {
                        //如果是变异体，直接使用默认头像
                        if (actor.Attribute.GetAttr(AttrID.IS_MUTANTORG) == 1)
                        {
                            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(avatarInfo.HeroTplId);
                            avatarInfo = DataLayer.Instance.avaterData.GetAvatarInfoById(heroData.m_DefaultAvatar);
                        }
                        // The third ';'-separated field is the half-body name; for example "a;b;c"
                        // gives "c". With fewer than three fields, the earlier value stays.
                        string[] strs = avatarInfo.nCharactHead.Split(';');
                        if (strs.Length >= 3)
                            showData.speakerHalf = strs[2];
                    }
                }
                else
                {
                    showData.speakerHalf = actor.Attribute.UHalfPic;
                }
            }
        }

        private void ParseUnitData()
        {
            if (curShowUnit == null)
                return;

            ParseActorData();

            // The unit's own name and icon override the actor's. A name equal to "#nickName" shows
            // the player's name.
            if (!string.IsNullOrEmpty(curShowUnit.strName))
            {
                showData.speakerName = curShowUnit.strName.Equals("#nickName") ? nickName : curShowUnit.strName.GetLanguageStr();
            }
            if (!string.IsNullOrEmpty(curShowUnit.strIcon))
            {
                showData.speakerHalf = curShowUnit.strIcon;
            }
            // Every "#nickName" in the translated label becomes the player's name. An empty label
            // leaves the previous content in showData.
            if (string.IsNullOrEmpty(curShowUnit.strLabel) == false)
            {
                showData.dialogContent = curShowUnit.strLabel.GetLanguageStr();
                showData.dialogContent = showData.dialogContent.Replace("#nickName", nickName);
            }
            if (!string.IsNullOrEmpty(curShowUnit.strDialogBg))
            {
                SetSprite(imgbg.image, curShowUnit.strDialogBg);
            }
        }

        /// <summary>
        /// 根据对话类型显示场景角色信息
        /// </summary>
        private void SetDialogHalfInfo()
        {
            // Only the widgets made visible in SetDialogState are filled here.
            switch (curShowUnit.type)
            {
                case DialogUnitType.SELECT:
                    {
                        ShowSelectList();
                    }
                    break;
                case DialogUnitType.LEFT:
                    {
                        SetSprite(img_bsx_left.image, "halfbody_atlas", showData.speakerHalf);
                        txt_right_name.text = showData.speakerName;
                    }
                    break;
                case DialogUnitType.RIGHT:
                    {
                        SetSprite(img_bsx_right.image, "halfbody_atlas", showData.speakerHalf);
                        txt_left_name.text = showData.speakerName;
                    }
                    break;
                case DialogUnitType.ASIDE:
                    {
                        ShowAsideView();
                    }
                    break;
            }
        }

        private void ShowAsideView()
        {

        }

        /// <summary>
        /// 检测摄像机跟随对象
        /// </summary>
        private void CheckCameraFollow()
        {
            // The camera follows only when camFollow is 1 and an actor was found.
            if (curShowUnit.camFollow == 1 && showData.speaker != null)
            {
                CameraManager.Instance.SetCameraTarget(showData.speaker);
            }
        }

        private void ShowSelectList()
        {
            // Choice i is on button i; choices past the fourth get no button.
            for (int i = 0; i < btnSelectList.Count; i++)
            { 
                if (i < curShowUnit.choiceList.Count)
                {
                    Visible(btnSelectList[i], true);
                    btnSelectList[i].title.text = curShowUnit.choiceList[i].Key.GetLanguageStr();
                }
                else
                {
                    Visible(btnSelectList[i], false);
                }
            }
        }

        public override void Update()
        {
            base.Update();
            // bPause is set while the history is open and from Hide, so both the reveal and
            // auto-advance freeze.
            if (bPause || curShowUnit == null)
                return;
            CheckLabAni();
            CheckAutoNext();
        }

        private void CheckLabAni()
        {
            if (bInLabAnimation == true)
            {
                curTime += Time.unscaledDeltaTime;
                // A long frame reveals several characters at once. For example, 0.13 s at 0.06 s
                // per character reveals two, with 0.01 s carried over.
                while (curTime > interval)
                {
                    curTime -= interval;
                    // The reveal stops one step after the last character. For a 10-character line,
                    // the 11th step calls StopLabAnimation.
                    curLength++;
                    if (curLength <= showData.dialogContent.Length)
                    {
                        txt_content.text = showData.dialogContent.Substring(0, curLength);
                        // All three texts are written; only the one visible for the unit's type
                        // shows.
                        txt_left_content.text = showData.dialogContent.Substring(0, curLength);
                        txt_right_content.text = showData.dialogContent.Substring(0, curLength);
                    }
                    else
                    {
                        StopLabAnimation();
                        break;
                    }
                }
            }
        }

        private void CheckAutoNext()
        {
            if (bAuto == true && curShowUnit.type != DialogUnitType.SELECT)//不能是选择分支，因为选择分支会影响到剧情流程
            {
                // bCanCheckAutoNext is set only when the reveal ends, so auto-advance waits for
                // the full text. Clearing it first keeps this from firing twice.
                if (bCanCheckAutoNext == true && autoNextCounter.Update())
                {
                    bCanCheckAutoNext = false;
                    CheckEndOrNext();
                }
            }
        }

        /// <summary>
        /// 通过判定后，检测结束或者下一段对话，通常会触发自动对话
        /// </summary>
        private void CheckEndOrNext()
        {
            // Past the last unit the dialogue ends; otherwise the next id is shown.
            if (curUnitId >= dialogInfo.nMaxUnit)
            {
                // Cleared so the scenario music is stopped at most once.
                if (bEndResumeBgm)
                {
                    bEndResumeBgm = false;
                    WwiseManager.Instance.StopScenarioBgm();
                }

                ClosePanel(false);
            }
            else
            {
                UpdateNextDialogView(true);
            }
        }

        //停止对话截断动画
        private void StopLabAnimation()
        {
            bInLabAnimation = false;
            txt_content.text = showData.dialogContent;
            txt_left_content.text = showData.dialogContent;
            txt_right_content.text = showData.dialogContent;
            curLength = 0;
            curTime = 0f;
            bCanCheckAutoNext = true;
            // While a voice plays, the wait is 20 and not the unit's own. When the voice ends,
            // PlayVoiceCallBack resets the wait to waitNextTime or advances at once.
            autoNextCounter.Reset(playingId > 0 ? 20 : curShowUnit.waitNextTime);
        }

        private void OnScrollViewUpdate(GameObject go, int realIndex)
        {
            // Rows outside playedList are hidden, so a pooled cell never shows a stale unit.
            if (realIndex >= 0 && realIndex < playedList.Count)
            {
                Visible(go, true);
                UIDialogHistoryUnit unit;
                // One wrapper is cached per pooled GameObject, so each row is built only once.
                if (!dictHistoryItem.TryGetValue(go, out unit))
                {
                    unit = new UIDialogHistoryUnit(go);
                    dictHistoryItem.Add(go, unit);
                }
                unit.Show(playedList[realIndex]);
            }
            else
            {
                Visible(go, false);
            }
        }

        private void ShowDialogHistory()
        {
            bPause = true;
            Visible(cont_history_area, true);
            if (playedList.Count > 0)
            {
                Visible(lscv_scrollview, true);
                Visible(cont_empty, false);
                // RefillCells rebuilds the rows through OnScrollViewUpdate for indices 0 to
                // itemCount-1.
                lscv_scrollview.itemCount = playedList.Count;
                lscv_scrollview.RefillCells();
            }
            else
            {
                Visible(lscv_scrollview, false);
                Visible(cont_empty, true);
            }
        }

        private void HideDialogHistory()
        {
            bPause = false;
            Visible(cont_history_area, false);
        }

        private void PlayDialogueMusic()
        {
            WwiseManager.Instance.PlayScenarioBgm(curShowUnit.strMusic);
        }

        private void PlayDialogueVoice()
        {
            // The returned id stays nonzero until the end-of-voice callback clears it.
            playingId = WwiseManager.Instance.PlayVoice(curShowUnit.strVoiceId, PlayVoiceCallBack);
        }

        private void PlayVoiceCallBack(object in_cookie, AkCallbackType in_type, AkCallbackInfo in_info)
        {
            // If the text is already fully shown and auto is on, the dialogue advances right away.
            // Otherwise the counter restarts with the unit's own wait.
            if (in_type == AkCallbackType.AK_EndOfEvent)
            {
                playingId = 0;
                autoNextCounter.Reset(curShowUnit.waitNextTime);
                if (bCanCheckAutoNext && bAuto)
                {
                    bCanCheckAutoNext = false;
                    CheckEndOrNext();
                }
            }
        }

        public void ClosePanel(bool bDiscontinue)
        {
            // Breaking off runs discontinueCallBack and finishing runs endCallBack; at most one of
            // them runs per call.
            if (bDiscontinue == true && param.discontinueCallBack != null)
            {
                param.discontinueCallBack(param);
            }
            if (bDiscontinue == false && param.endCallBack != null)
            {
                param.endCallBack(param);
            }

            // Clearing these keeps a pending voice callback or a counter tick from advancing again
            // after the close.
            bEndResumeBgm = false;
            bCanCheckAutoNext = false;
            // The panel closes through a broadcast naming its controller, not by hiding itself.
            Global.Messenger.Broadcast(DgMsgID.UI_CLOSE, "UIPlotDialogCtrl");
        }

        public override void Hide()
        {
            base.Hide();
            // param is cleared only after base.Hide, and Show sets it again on the next open.
            param = null;
            if (WorldManager.Instance().m_CityGame != null)
            { 
                WorldManager.Instance().m_CityGame.nCurDialogNpcID = 0;
                Global.Messenger.Broadcast(DgMsgID.NPC_HEAD_SHOW_CHANGE);

                if (!WorldManager.Instance().IsInScenario())
                {
                    Global.Messenger.Broadcast(DgMsgID.CLOSE_FUNCTION_UI);
                    Global.Messenger.Broadcast(DgMsgID.ENTIY_CACHE_VISIBLE_CHANGE, false);
                }
            }
            StopVoice(); //在对话UI销毁的停止播放当前音效
        }
        private void StopVoice() //在对话销毁的时候直接停止语音播放
        {
            // Pausing stops Update from revealing or advancing while the view is gone.
            bPause = true;
            WwiseManager.Instance.PlayAudio("Stop_Vo");
        }
        private void OnClickSelectBtn(BaseEventData data)
        {
            //获取真实的Index
            int realIndex = -1;
            // The clicked button is found by its GameObject; a click matching no button does
            // nothing.
            for (int i = 0; i < btnSelectList.Count; i++)
            {
                if (data.selectedObject == btnSelectList[i].gameObject)
                {
                    realIndex = i;
                    break;
                }
            }
            if (realIndex != -1)
            {
                var pair = curShowUnit.choiceList[realIndex];
                int nextIndex = pair.Value;
                // A choice value of SELECT_END breaks the dialogue off. CONTINUE advances as a
                // click would. Values from OPEN_UI_START up close the dialogue as finished and go
                // to HandleJumpUI.
                if (nextIndex == (int)SelectType.SELECT_END)
                {
                    ClosePanel(true);
                }
                else if (nextIndex == (int)SelectType.CONTINUE)
                {
                    CheckEndOrNext();
                }
                else if (nextIndex >= (int)SelectType.OPEN_UI_START)//选项跳UI
                {
                    ClosePanel(false);
                    HandleJumpUI(nextIndex);
                }
                else
                {
                    // Any other value is a unit id to jump to. For example, 7 shows unit 7, and
                    // the next unit after it is 8.
                    curUnitId = pair.Value;
                    UpdateNextDialogView(false);
                }
            }
        }

        private void HandleJumpUI(int value)
        {
            switch ((SelectType)value)
            {
                case SelectType.CONVERSE:
                    break;
            }
        }

        /// <summary>
        /// Auto mode shows only the button that switches it back off.
        /// </summary>
        public override void On_btn_auto(GameObject obj)
        {
            bAuto = true;
            Visible(btn_auto, bAuto == false);
            Visible(btn_cancelauto, bAuto == true);

        }

        public override void On_btn_history(GameObject obj)
        {
            ShowDialogHistory();
        }

        public override void On_btn_cancelauto(GameObject obj)
        {
            bAuto = false;
            Visible(btn_auto, bAuto == false);
            Visible(btn_cancelauto, bAuto == true);
        }

        public override void On_btn_return(GameObject obj)
        {
            HideDialogHistory();
        }
        //跳过对话按钮
        public override void On_btn_skip(GameObject obj)
        {
            ClosePanel(false);
        }

        //点击img_bg_fullscreen区域，跳过对话
        private void OnClickNext(GameObject obj)
        {
            // The first click completes the text; a click after that advances.
            if (bInLabAnimation)
            {
                StopLabAnimation();
                return;
            }
            if (curShowUnit.type != DialogUnitType.SELECT)//选项对话继续的行为需要手动选择，不会自动对话
            {
                CheckEndOrNext();
            }
        }
    }

    /// <summary>
    /// One row of the dialogue history, bound to a pooled scroll view cell.
    /// </summary>
    public class UIDialogHistoryUnit : UE_dialog_infolog
    {
        CityPlotDialogUnit info;
        public UIDialogHistoryUnit(GameObject go)
        {
            Create(go);
        }

        public void Show(CityPlotDialogUnit unitInfo)
        {
            info = unitInfo;
            txt_name.text = GetSpeakerName(unitInfo);
            txt_dialogue_cont.text = unitInfo.strLabel.GetLanguageStr();
        }

        /// <summary>
        /// Follows ParseUnitData's order: the unit's name first, then the actor's hero name, and an
        /// empty string when neither is found.
        /// </summary>
        private string GetSpeakerName(CityPlotDialogUnit unit)
        {
            if (!string.IsNullOrEmpty(unit.strName))
            {
                string nickName = ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.PLAYER_ATTR_NAME);
                return unit.strName.Equals("#nickName") ? nickName : unit.strName.GetLanguageStr();
            }
            if (WorldManager.Instance().CurLSGame != null)
            {
                LSEntity actor = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySeekHelper.GetActorByID(unit.actorType, unit.actorId);
                if (actor != null)
                {
                    return actor.Attribute.HeroName.GetLanguageStr();
                }
            }
            return "";
        }

        public override void On_btn_voice(GameObject obj)
        {
            // Replays this unit's voice by its id; a unit without a voice does nothing.
            if (info != null && string.IsNullOrEmpty(info.strVoiceId) == false)
            {
                WwiseManager.Instance.PlayAudio(info.strVoiceId);
            }
        }
    }

}
