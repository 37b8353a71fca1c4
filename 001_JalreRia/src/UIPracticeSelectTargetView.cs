/*
 * Drives the practice-court GM screen. It builds a grid of HeroCells from the semicolon-separated
 * boss list in practice config entry 1, lets the user pick one, and replaces the current target
 * with it. It also wires a panel of debug toggles and buttons that act directly on the live
 * battle's monsters and player team. Time scale, pause and a two-phase damage timer are plain
 * fields: the click handlers change them and OnUpdate applies them each frame. OnCreate must run
 * before Show, because it creates the sub-panels, cells and control references that everything
 * else reads.
 */
using System;
using System.Collections.Generic;
using BattleLogic;
using Global;
using GameData;
using GameModel;
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UIPracticeSelectTargetView : UGUIBase
    {
        public UIHitSuccessPlayView uiRecordPanel;
        public UIDamageDetailPanel uiDamageDetailPanel;
        public UICopyCollectionPanel uiCopyCollectionPanel;

        private List<HeroCell> heroList = new List<HeroCell>();
        /// <summary>
        /// Root of the target picker popup.
        /// </summary>
        private GameObject setectPanel;

        /// <summary>
        /// The highlighted cell in the picker, or null when none is picked.
        /// </summary>
        private HeroCell selectCell;

        private UIPlayTween btn_GMPanelTween;

        private UEScrollView scrollView;
        private Transform grid;
        /// <summary>
        /// Raw boss list entries, kept as strings and parsed again on each UpdateView.
        /// </summary>
        private string[] m_AllList;

        /// <summary>
        /// Target game speed. OnUpdate copies it into Time.timeScale whenever the two differ, so
        /// handlers only need to change this field.
        /// </summary>
        private float timeScale = 1f;
        /// <summary>
        /// Speed saved when pausing and restored on unpause.
        /// </summary>
        private float lastTimeScale = 1f;
        private bool pause = false;
        private UETMPText labTime;


        private PracticeCourtData pcData
        {
            get { return DataLayer.Instance.practiceCourtData; }
        }

        private AttrExchangeData attrData
        {
            get { return DataLayer.Instance.attrExchangeData; }
        }

        // Mode
        private PracticeCourtModel pcModel
        {
            get { return ModelLayer.Instance.practiceCourtModel; }
        }

        #region 倒计时
        /// <summary>
        /// Length in seconds of the ready phase that runs before the countdown starts.
        /// </summary>
        private float READY_TIME_INTERVAL = 3;
        private int INIT_TIMER_MIN = 0;
        /// <summary>
        /// Default countdown of 0 min 30 s. It fills the inputs at creation and is the fallback for
        /// text that does not parse.
        /// </summary>
        private int INIT_TIMER_SEC = 30;
        private float curTimer = 0;
        /// <summary>
        /// Remaining countdown seconds, set from the inputs and decremented in OnUpdate.
        /// </summary>
        private float timerInterval = 0;
        /// <summary>
        /// These flags mark the ready phase and the countdown phase of the damage timer.
        /// </summary>
        private bool isStartReaderTimer = false;
        private bool isStartTimer = false;
        #endregion

        /// <summary>
        /// Order matters here: the grid is filled with clones before HeroCells are built over its
        /// children, and the dropdown options are filled before RefreshMonsterFiveElePop sets its
        /// index.
        /// </summary>
        protected override bool OnCreate()
        {
            // 战斗记录
            uiRecordPanel = new UIHitSuccessPlayView();
            ((UIBase)this.uiRecordPanel).SetObjUI(((Component)this.m_uiTrans).gameObject);
            this.uiRecordPanel.OnCreate();

            setectPanel = GetChild("centerAnchor/center/tanchuang");
            setectPanel.Visible(false);

            // 伤害详情
            damageDetailPanel = GetChild("centerAnchor/center/shanghaitongji");
            uiDamageDetailPanel = new UIDamageDetailPanel(m_uiTrans, damageDetailPanel.transform, this);
            damageDetailPanel.Visible(false);

            // 副本合集
            copyCollectionPanel = GetChild("centerAnchor/center/fubenheji");
            copyCollectionPanel.Visible(false);
            uiCopyCollectionPanel = new UICopyCollectionPanel(m_uiTrans, copyCollectionPanel.transform, this);

            scrollView = GetChild("centerAnchor/center/tanchuang/ScrollView1").GetComponent<UEScrollView>();
            grid = GetChild("centerAnchor/center/tanchuang/ScrollView1/Viewport/Content").transform;
            GameObject item = GetChild("centerAnchor/center/tanchuang/ScrollView1/Viewport/Content/wujiang");

            // GM
            m_btnMonsterBully = new StatusGMButton(GetChild("toprightAnchor/topright/GMxin/tanchu/mingling01/bati").transform);

            m_btnShowHitBox = new StatusGMButton(GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/gongjihe").transform);

            m_btnGamePause = new StatusGMButton(GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/bofang").transform);

            m_btnStartDamageTimer = new StatusGMButton(GetChild("toprightAnchor/topright/GMxin/tanchu/mingling03/dingshianniu").transform);

            m_btnZeroConsume = new StatusGMButton(GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/mannumanlan").transform);

            m_AllList = tablemgr.Instance.g_oTblPracticleConfig.Get(1).m_strBossList.Split(';');

            // Cloning starts at index 1 because the template item already sits under grid; a list
            // such as "101;102;103" adds two clones.
            for (int i = 1; i < m_AllList.Length; i++)
            {
                GameObject go = UnityEngine.Object.Instantiate(item, grid.transform);
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
            }

            // Every child of grid, the template included, becomes a HeroCell in child order, and
            // UpdateView matches that order to m_AllList by index.
            for (int i = 0; i < grid.childCount; i++)
            {
                heroList.Add(new HeroCell(grid.GetChild(i), this));
            }

            GetChild("centerAnchor/center/tanchuang/closeBtn").GetComponent<UETMPButton>().AddClickAction(OnClickClosePanel);
            GetChild("centerAnchor/center/tanchuang/tianjia").GetComponent<UETMPButton>().AddClickAction(OnClickTrueSelect);

            m_GM_Panel = GetChild("toprightAnchor/topright/GMxin/tanchu").transform;
            m_GM_Panel.Visible(false);

            playFlag = GetChild("toprightAnchor/topright/GM/bofang/checkmark");
            pauseFlag = GetChild("toprightAnchor/topright/GM/bofang/background");

            labTime = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/sulv/biankuang/shu").GetComponent<UETMPText>();

            m_popChangeMonsterFiveEle =
                GetChild("toprightAnchor/topright/GMxin/tanchu/mingling01/shuxing/shuxing").GetComponent<UETMPDropdown>();
            m_inputChangeMonsterLv = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling01/jishu/Input01")
                .GetComponent<UETMPInputField>();

            m_inputTimerMin =
                GetChild("toprightAnchor/topright/GMxin/tanchu/mingling03/dingshiInput/Input01").GetComponent<UETMPInputField>();
            m_inputTimerSec =
                GetChild("toprightAnchor/topright/GMxin/tanchu/mingling03/dingshiInput/Input02").GetComponent<UETMPInputField>();

            m_inputAddBuff = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling01/buff/Input01").GetComponent<UETMPInputField>();

            m_btnShowDamageDetail = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/shanghaidayin").GetComponent<UETMPButton>();

            btnShowHitBox = GetChild("toprightAnchor/topright/GM/gongjihe/background");
            btnHideHitBox = GetChild("toprightAnchor/topright/GM/gongjihe/checkmark");

            m_btnReplaceMonster = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/tihuan").GetComponent<UETMPButton>();
            m_btnAddSpeed = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/sulv/jiasu").GetComponent<UETMPButton>();
            m_btnMinusSpeed = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/sulv/jiansu").GetComponent<UETMPButton>();
            m_btnRefreshSpeed = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/sulv/huifu").GetComponent<UETMPButton>();
            m_btnAddBuff = this.GetChild("toprightAnchor/topright/GMxin/tanchu/mingling01/buff").GetComponent<UETMPButton>();
            m_btnCopyCollection = GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/fubenheji");
            startTimerNode = GetChild("centerAnchor/center/daojishi");
            m_labTimerHint = this.GetChild("centerAnchor/center/daojishi/shijian").GetComponent<UETMPText>();

            m_popChangeMonsterFiveEle.dropdown.ClearOptions();
            List<TMPro.TMP_Dropdown.OptionData> lstOption = new List<TMPro.TMP_Dropdown.OptionData>();
            // Options follow the dictionary's key order. OnFiveElePopValueChange turns the chosen
            // index back into a key through GetFiveEleDesByIndex.
            foreach (var key in pcData.fiveEleShowDesDic.Keys)
            {
                TMPro.TMP_Dropdown.OptionData temp = new TMPro.TMP_Dropdown.OptionData(key);
                lstOption.Add(temp);
            }

            m_popChangeMonsterFiveEle.dropdown.options = lstOption;
            // SetValueWithoutNotify keeps setup from firing OnFiveElePopValueChange.
            m_popChangeMonsterFiveEle.dropdown.SetValueWithoutNotify(0);
            m_btnAddSpeed.GetComponent<UETMPButton>().AddClickAction(OnClickAddTime);
            m_btnMinusSpeed.GetComponent<UETMPButton>().AddClickAction(OnClickSubTime);
            m_btnRefreshSpeed.GetComponent<UETMPButton>().AddClickAction(OnClickResumeTime);
            m_btnReplaceMonster.GetComponent<UETMPButton>().AddClickAction(OnClickShowPanel);
            m_btnShowDamageDetail.GetComponent<UETMPButton>().AddClickAction(OnClickOpenDamagePanel);
            m_btnAddBuff.GetComponent<UETMPButton>().AddClickAction(OnClickAddBuff);
            m_btnCopyCollection.GetComponent<UETMPButton>().AddClickAction(OnClickOpenCopyCollection);
            m_btnMonsterBully.AddClick(OnClickMonsterBully);
            m_btnShowHitBox.AddClick(OnClickHitBox);
            m_btnGamePause.AddClick(OnClickPauseAndPlay);
            m_btnStartDamageTimer.AddClick(OnClickStartDamageTimer);
            m_btnZeroConsume.AddClick(OnClickZeroConsume);

            m_inputChangeMonsterLv.text = monsterGMLv.ToString();
            m_inputChangeMonsterLv.AddValueChangedAction(OnChangeMonsterLvSubmit);

            m_inputTimerMin.text = INIT_TIMER_MIN.ToString();
            m_inputTimerSec.text = INIT_TIMER_SEC.ToString();

            m_inputAddBuff.text = string.Empty;
            m_inputAddBuff.AddValueChangedAction(OnChangeAddBuff);

            m_popChangeMonsterFiveEle.AddValueChangedAction(OnFiveElePopValueChange);

            GetChild("toprightAnchor/topright/GMxin/shouqi/jiantou").GetComponent<UETMPButton>().AddClickAction(OnShowGMPanel);

            // Syncs the dropdown with the live monsters once all controls exist.
            RefreshMonsterFiveElePop();

            return base.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            this.uiRecordPanel.Show(null);
            UpdateView();
            UpdateTimeView();
            UpdateHitBoxState();

            // The zero-consume debug flag is cleared on every show.
            DebugModel.bPracticeZeroConsume = false;

            // This is a one-shot request: the collection panel opens once and the flag is cleared,
            // so later shows skip it.
            if (CopyEntryCtrl.gmEnterCopy == GMEnterCopy.OpenCopyCollection)
            {
                uiCopyCollectionPanel.Show();
                CopyEntryCtrl.gmEnterCopy = GMEnterCopy.None;
            }
        }

        private void UpdateView()
        {
            for (int i = 0; i < heroList.Count; i++)
            {
                try
                {
                    // Cells past the end of the list get -1, which HeroCell.UpdateView hides. A
                    // non-numeric entry throws in int.Parse and is logged, and that cell keeps its
                    // old state.
                    int tempid = i < m_AllList.Length ? int.Parse(m_AllList[i]) : -1;
                    heroList[i].UpdateView(tempid);
                    heroList[i].UpdateSelect(false);
                }
                catch
                {
                    UnityEngine.Debug.LogError(string.Format("Catch Exception! m_AllList[{0}] is : {1} Check practicleConfig.txt Please ！", i, m_AllList[i]));
                }
            }
        }

        private void OnShowGMPanel(GameObject obj)
        {
            if (m_GM_Panel.gameObject.activeSelf)
            {
                m_GM_Panel.Visible(false);
            }
            else
            {
                m_GM_Panel.Visible(true);
            }
        }

        /// <summary>
        /// RestStatus does not fire the toggle callbacks. Time scale and monster level are
        /// therefore restored here by calling their handlers directly, and passing the text through
        /// OnChangeMonsterLvSubmit reapplies level 1 to every monster.
        /// </summary>
        public void ResetGMToolState()
        {
            m_btnMonsterBully.RestStatus();
            m_btnShowHitBox.RestStatus();
            m_btnGamePause.RestStatus();
            m_btnStartDamageTimer.RestStatus();
            OnClickResumeTime(null);
            monsterGMLv = 1;
            m_inputChangeMonsterLv.text = monsterGMLv.ToString();
            OnChangeMonsterLvSubmit(m_inputChangeMonsterLv.text);
        }

        public void RefreshMonsterFiveElePop()
        {
            // Takes the last non-null monster in the collection and uses its curFiveElements as
            // the dropdown index. With no monsters, the dropdown is left unchanged.
            List<LSEntity> list = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntityCollection.Monsters;
            LSEntity targetEntity = null;
            foreach (LSEntity monster in list)
            {
                if (null != monster)
                {
                    targetEntity = monster;
                }
            }

            if (null != targetEntity)
            {
                m_popChangeMonsterFiveEle.dropdown.SetValueWithoutNotify(targetEntity.Attribute.curFiveElements);
            }
        }

        public void OnChangeMonsterLvSubmit(string value)
        {
            List<LSEntity> list = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntityCollection.Monsters;
            // Reads the input field, not the value argument. If parsing fails, TryParse leaves
            // monsterGMLv at 0, so the box is rewritten to "0".
            if (int.TryParse(m_inputChangeMonsterLv.text, out monsterGMLv))
            {
                foreach (LSEntity monster in list)
                {
                    monster.Attribute.RefreshPracticeCourtAttr(monsterGMLv);
                }
            }
            else
            {
                m_inputChangeMonsterLv.text = monsterGMLv.ToString();
            }
        }

        /// <summary>
        /// Parses the timer inputs into seconds. For example, min "1" with sec "abc" writes 30 back
        /// into the sec box and gives 90 seconds.
        /// </summary>
        public void OnInputTimerValueChange()
        {
            int min;
            int sec;
            if (!int.TryParse(m_inputTimerSec.text, out sec))
            {
                sec = INIT_TIMER_SEC;
                m_inputTimerSec.text = sec.ToString();
            }

            if (!int.TryParse(m_inputTimerMin.text, out min))
            {
                min = INIT_TIMER_MIN;
                m_inputTimerMin.text = min.ToString();
            }

            timerInterval = min * 60 + sec;
        }

        public void OnFiveElePopValueChange(int value)
        {
            string mes = pcData.GetFiveEleDesByIndex(value);
            // The element is applied only when the index maps to a known key, and it is set on
            // every monster.
            if (!string.IsNullOrEmpty(mes) && pcData.fiveEleShowDesDic.ContainsKey(mes))
            {
                List<LSEntity> list = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntityCollection.Monsters;
                foreach (LSEntity monster in list)
                {
                    monster.Attribute.curFiveElements = pcData.fiveEleShowDesDic[mes];
                }
            }
        }

        public void OnClickOpenDamagePanel(GameObject obj)
        {
            m_GM_Panel.Visible(false);
            uiDamageDetailPanel.Show();
        }

        public void OnClickAddBuff(GameObject obj)
        {
            int buffId = 0;
            var mainPlayer = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf;
            if (mainPlayer == null) return;

            // Nothing happens for non-numeric text or when there is no player entity. The buff
            // starts at the current frame and is attributed to the player's BuddyID.
            if (Int32.TryParse(m_inputAddBuff.text, out buffId))
            {
                WwiseManager.Instance.PlayAudio((uint)buffId);
                SBuffAddContext addBuffContext = SBuffAddContext.New();
                addBuffContext.nBuffID = buffId;
                addBuffContext.nStartFrame = WorldManager.Instance().CurLSGame.GameModel.CurFrameIndex;
                addBuffContext.eTypeUse = eUseType.ByPractice;
                addBuffContext.addPath = new List<eSrcPath>();
                addBuffContext.addPath.Add(eSrcPath.UI);
                addBuffContext.triggerNetID = mainPlayer.BuddyID;
                addBuffContext.nBufferDamage = 0;
                addBuffContext.nOrgAllDamage = 0;
                mainPlayer.GetComponent<LSBuff>().OnAddBuff(addBuffContext);
            }
        }

        public void OnChangeAddBuff(string value)
        {
            int buffId = 0;
            // Normalizes a numeric id, so "007" becomes "7"; non-numeric text is left as typed.
            if (Int32.TryParse(m_inputAddBuff.text, out buffId))
            {
                m_inputAddBuff.text = buffId.ToString();
            }
        }

        /// <summary>
        /// Clicking the selected cell again deselects it, and clicking another moves the highlight,
        /// so only one cell is highlighted at a time.
        /// </summary>
        public void OnClickIcon(HeroCell cell)
        {
            if (selectCell == cell)
            {
                selectCell.UpdateSelect(false);
                selectCell = null;
                return;
            }

            if (selectCell != null)
            {
                selectCell.UpdateSelect(false);
            }

            selectCell = cell;
            selectCell.UpdateSelect(true);
        }
        public void OnClickShowPanel(GameObject obj)
        {
            // Speed goes back to 1, and monster AI is stopped through the practice game delegate
            // while the picker is open.
            OnClickResumeTime(null);
            (WorldManager.Instance().CurLSGame.GameDelegate as LSDelegate_Practice).OnStopMonsterAi(true);
            selectCell = null;
            m_GM_Panel.Visible(false);
            this.setectPanel.SetActive(true);
        }

        public void OnClickClosePanel(GameObject obj)
        {
            if (selectCell != null)
            {
                selectCell.UpdateSelect(false);
                selectCell = null;
            }

            this.setectPanel.SetActive(false);
            m_GM_Panel.Visible(true);
        }

        public void OnClickTrueSelect(GameObject obj)
        {
            if (selectCell == null)
            {
                UIErrorCtrl.Open("请选一个目标!");
                return;
            }

            // With a cell picked, sends game message 209 carrying its heroId to the current game.
            // It then closes the picker, resets the GM tools and resyncs the dropdown to the
            // monsters now present.
            if (null != WorldManager.Instance().CurLSGame)
            {
                WorldManager.Instance().CurLSGame.ProcessGameMsg<int>(null, 209,
                    selectCell.heroId);
                OnClickClosePanel(null);
                ResetGMToolState();
                RefreshMonsterFiveElePop();
            }
        }

        /// <summary>
        /// Sets the steady state of every current monster to the toggle value.
        /// </summary>
        public void OnClickMonsterBully(GameObject button, bool selectStatus)
        {
            List<LSEntity> entitys = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntityCollection.Monsters;
            foreach (var temp in entitys)
            {
                temp.SteadyComp.ForceSetSteady(selectStatus);
            }
        }

        public void OnClickOpenCopyCollection(GameObject obj)
        {
            m_GM_Panel.Visible(false);
            uiCopyCollectionPanel.Show();
        }

        public void OnClickZeroConsume(GameObject button, bool selectStatus)
        {
            // Turning it on refills once, resetting skill cooldowns and filling energy for every
            // player-team entity. The DebugModel flag follows the toggle in both directions.
            if (selectStatus)
            {
                List<LSEntity> entitys = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetAllEntitys();
                foreach (var temp in entitys)
                {
                    temp.LsSkill.ResetSkillCD();
                    temp.CollectEnergyComp.SetFullEnergy();
                    temp.Attribute.SetFullTeamCurEnergy();
                }
            }

            DebugModel.bPracticeZeroConsume = selectStatus;
        }



        protected override void OnUpdate()
        {
            base.OnUpdate();
            uiRecordPanel.OnUpdate();

            // The label is refreshed only when the applied speed actually changes.
            if (Time.timeScale != this.timeScale)
            {
                Time.timeScale = timeScale;
                UpdateTimeView();
            }

            // Time.deltaTime is scaled by Time.timeScale, so both timer phases slow down with game
            // speed and stop at speed 0.
            if (isStartReaderTimer)
            {
                curTimer += Time.deltaTime;
                // After the ready phase ends, input is enabled again and the countdown and damage
                // timers are signalled to start.
                if (curTimer >= READY_TIME_INTERVAL)
                {
                    curTimer = 0;
                    isStartTimer = true;
                    isStartReaderTimer = false;
                    startTimerNode.SetActive(true);
                    WorldManager.Instance().CurLSGame.EnableInputCommand = true;

                    Messenger.Broadcast(DgMsgID.WwiseMusicStateChange, "UICountDownCtrl");
                    Messenger.Broadcast(DgMsgID.ResumeTimerForDeadline);
                    Messenger.Broadcast(DgMsgID.StartDamageTimerFireMonster);
                }
            }

            if (isStartTimer)
            {
                timerInterval -= Time.deltaTime;
                // The remaining time is cast to int for display, so 89.6 seconds shows as 89.
                m_labTimerHint.text = TimeUtil.formatLongTime((int)timerInterval, eTimeFormat.MinuteSecond);

                // When the countdown runs out, the toggle is reset without its callback and the
                // deadline timer is paused. The damage detail panel is then hidden if open and
                // shown again.
                if (timerInterval <= 0)
                {
                    isStartTimer = false;
                    startTimerNode.SetActive(false);
                    m_btnStartDamageTimer.RestStatus();
                    Messenger.Broadcast(DgMsgID.PauseTimerForDeadline);

                    // 关闭倒计时 自动打开计时界面
                    if (uiDamageDetailPanel.IsShow)
                    {
                        uiDamageDetailPanel.Hide();
                    }

                    OnClickOpenDamagePanel(null);
                }
            }
        }

        public void OnClickStartDamageTimer(GameObject obj, bool selectStatus)
        {
            // Before starting, pause and zero-consume are switched off by simulating clicks on
            // their buttons, so each button's visuals and state change together. Cooldowns are
            // then reset and energy cleared, so every run starts from the same state.
            if (selectStatus)
            {
                if (pause)
                {
                    m_btnGamePause.OnStatusGMButtonClick(null);
                }

                if (DebugModel.bPracticeZeroConsume)
                {
                    m_btnZeroConsume.OnStatusGMButtonClick(null);
                }

                UpdateDamageTimerInterval();

                List<LSEntity> entitys = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetAllEntitys();
                foreach (var temp in entitys)
                {
                    temp.LsSkill.ResetSkillCD();
                    temp.CollectEnergyComp.ClearEnergy();
                }

                Messenger.Broadcast(DgMsgID.InitTimerForDeadlineView);
                Messenger.Broadcast(DgMsgID.StartCountDownForMeetMonster);
                Messenger.Broadcast(DgMsgID.ResumeCountDownForMeetMonster, "UICountDownCtrl");
                isStartReaderTimer = true;
                // Input stays disabled for the whole ready phase; OnUpdate or a stop click turns
                // it back on.
                WorldManager.Instance().CurLSGame.EnableInputCommand = false;


                // Damage records from the previous run are cleared.
                uiDamageDetailPanel.OnClickClearData(null);
            }
            else
            {
                // Stopping cancels either phase. Input is re-enabled only if the ready phase had
                // disabled it.
                startTimerNode.SetActive(false);
                Messenger.Broadcast(DgMsgID.PauseTimerForDeadline);
                isStartTimer = false;
                if (isStartReaderTimer)
                {
                    isStartReaderTimer = false;
                    curTimer = 0;
                    WorldManager.Instance().CurLSGame.EnableInputCommand = true;
                }
            }
        }
        public void OnClickAddTime(GameObject obj)
        {
            // Steps of 0.1 with no upper limit; small float drift is hidden by the F1 label.
            timeScale += 0.1f;
        }

        public void OnClickSubTime(GameObject obj)
        {
            // Clamped at 0, the same value that pause uses.
            timeScale -= 0.1f;
            if (timeScale < 0)
            {
                timeScale = 0.0f;
            }
        }

        public void OnClickPauseAndPlay(GameObject obj, bool selectStatus)
        {
            // Flips its own pause flag. At speed 1.5, pausing stores 1.5 and sets 0, and unpausing
            // restores 1.5.
            pause = !pause;
            if (pause)
            {
                lastTimeScale = timeScale;
                timeScale = 0.0f;
            }
            else
            {
                timeScale = lastTimeScale;
            }
        }

        public void OnClickResumeTime(GameObject obj)
        {
            // Sets speed back to 1, clears pause and leaves lastTimeScale as it was.
            timeScale = 1f;
            pause = false;
        }

        private void UpdateTimeView()
        {
            // Shows the applied Time.timeScale with one decimal. pauseFlag is visible while
            // running and playFlag while paused.
            labTime.text = $"{Time.timeScale:F1}";
            pauseFlag.SetActive(!pause);
            playFlag.SetActive(pause);
        }

        /// <summary>
        /// Text for min or sec that does not parse falls back to 0 or 30 and is written back to the
        /// box. For example, "2" and "15" give 135 seconds.
        /// </summary>
        private void UpdateDamageTimerInterval()
        {
            int min;
            int sec;

            if (!int.TryParse(m_inputTimerSec.text, out sec))
            {
                sec = INIT_TIMER_SEC;
                m_inputTimerSec.text = sec.ToString();
            }
            if (!int.TryParse(m_inputTimerMin.text, out min))
            {
                min = INIT_TIMER_MIN;
                m_inputTimerMin.text = min.ToString();
            }

            timerInterval = min * 60 + sec;
        }

        public void OnClickHitBox(GameObject obj, bool selectStatus)
        {
            // The flag is flipped here and selectStatus is not read; the collision visual and both
            // indicator objects follow the flag.
            hitBoxState = !hitBoxState;
            WorldManager.Instance().CurLSGame.Main_EntityWorld.CollisionManager.Visual.SetBoxShowOrHide(hitBoxState);

            UpdateHitBoxState();
        }

        private void UpdateHitBoxState()
        {
            btnShowHitBox.Visible(!hitBoxState);
            btnHideHitBox.Visible(hitBoxState);
        }

        /// <summary>
        /// Level applied to every monster by OnChangeMonsterLvSubmit; ResetGMToolState sets it back
        /// to 1.
        /// </summary>
        private int monsterGMLv = 1;
        private UEGUI.UETMPInputField m_inputChangeMonsterLv;
        private UEGUI.UETMPInputField m_inputTimerMin;
        private UEGUI.UETMPInputField m_inputTimerSec;
        private UEGUI.UETMPInputField m_inputAddBuff;
        private UEGUI.UETMPButton m_btnReplaceMonster;
        private UEGUI.UETMPButton m_btnRefreshSpeed;

        private UEGUI.UETMPButton m_btnAddSpeed;
        private UEGUI.UETMPButton m_btnMinusSpeed;
        private UEGUI.UETMPButton m_btnShowDamageDetail;
        private UEGUI.UETMPButton m_btnAddBuff;

        private StatusGMButton m_btnMonsterBully;
        private StatusGMButton m_btnShowHitBox;
        private StatusGMButton m_btnGamePause;
        private StatusGMButton m_btnStartDamageTimer;
        private StatusGMButton m_btnZeroConsume;

        /// <summary>
        /// Root of the GM panel. It is hidden when the picker, damage or collection panels are
        /// opened from it.
        /// </summary>
        public Transform m_GM_Panel;

        private GameObject pauseFlag;

        private GameObject playFlag;

        private bool hitBoxState = false;
        private GameObject btnShowHitBox;
        private GameObject btnHideHitBox;
        private GameObject m_btnCopyCollection;
        private GameObject copyCollectionPanel;
        private GameObject damageDetailPanel;
        private GameObject startTimerNode;
        private UEGUI.UETMPText m_labTimerHint;
        private UETMPDropdown m_popChangeMonsterFiveEle;
    }
}
