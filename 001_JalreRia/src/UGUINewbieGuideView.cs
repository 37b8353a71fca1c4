/*
 * Runs the on-screen newbie guide: it takes guide-step events, shows the configured highlight
 * widgets, dialog and tips over the current screen, and removes them when the step ends or the
 * player leaves the screen the step targets. OnGuideUIEvent stores the incoming step in
 * m_nowUIGuide. It then either calls StartGuide at once or sets a wait flag, which OnUpdate polls
 * until the wait time has passed and the target UI reports it is ready. Each frame OnUpdate also
 * re-places widgets against an offset from the guide manager, reorders canvas sorting around the
 * guide, times out the step, forwards taps and hides the guide when another screen comes to the
 * front. HideGuideUI is the one teardown path and clears m_nowUIGuide, so every handler checks
 * that field for null first. A paged image dialog and a tap-counting skip prompt share the same
 * step state.
 */
#region U3D_Namespaces
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
#endregion

namespace JalreRia
{
    /// <summary>
    /// Holds at most one active step, in m_nowUIGuide. The root object m_objUI is toggled only
    /// through SetUIActive, so the guide manager's IsShowGuideUI flag always matches what is on
    /// screen.
    /// </summary>
    public class UGUINewbieGuideView : UGUIBase
    {
        /// <summary>
        /// Null whenever no step is showing; it is set only in OnGuideUIEvent and cleared only at
        /// the end of HideGuideUI.
        /// </summary>
        private GameData.GuideOneStepData m_nowUIGuide;
        private GameObject m_effectObj;
        private float m_effTime;
        private bool m_leftBtnDown;
        /// <summary>
        /// Taken when a step arrives. It drives both the UIWaitTime delay and the duration timeout,
        /// and it is zeroed after the timeout broadcast so the timeout fires once per step.
        /// </summary>
        private long m_StartTime;
        /// <summary>
        /// True while a step with a positive UIWaitTime waits for OnUpdate to call StartGuide;
        /// while it is set, OnUpdate does no other per-frame work.
        /// </summary>
        private bool m_bWaitStart;

        /// <summary>
        /// Timer for the skip tap count: while some taps are counted, CheckForcedSkipGuide resets
        /// the count when this counter's Update returns true.
        /// </summary>
        TimeCounter m_forcedSkipGuide_Counter;
        /// <summary>
        /// Background taps counted toward the skip prompt; ResetCounterData sets it back to zero.
        /// </summary>
        byte m_nCurCounterNum;


        private GameObject newFunc;
        private UETweenPosition twNewFuncTrackPos;
        private UETweenAlpha twNewFuncTrackAlpha;
        private UETweenScale twNewFuncScale;
        private UETweenAlpha twNewFuncContentAlpha;
        UETweenScale m_tsDialogScale;
        UETweenScale m_tsTipsScale;
        private UEImage newFuncSpr;
        private UETweenAlpha m_beautifulTwAlpha;
        private UETweenScale m_beautifulTwScal;

        private Canvas m_fingerPanel;
        /// <summary>
        /// Objects destroyed and cleared by HideGuideUI, together with the position map below.
        /// </summary>
        private readonly List<GameObject> m_dyAddUIObj = new List<GameObject>();
        private readonly Dictionary<string, GameData.MyVector3> m_dyUIPosition = new Dictionary<string, GameData.MyVector3>();

        private string m_LastShowUI = "";//最近显示的UI
        /// <summary>
        /// Set at the end of StartGuide and compared in CheckNowShowUI to decide whether a newly
        /// shown screen belongs to the current step.
        /// </summary>
        private string m_LastGuideShowUI = "";//引导目的显示的UI

        /// <summary>
        /// Reset interval passed to the skip timer each time ResetCounterData runs.
        /// </summary>
        private float m_fCounterTime = 1.0f;
        /// <summary>
        /// Tap count at which OnClickBgSpr opens the skip prompt and CheckForcedSkipGuide stops
        /// resetting the count.
        /// </summary>
        private byte m_nMaxCounterNum = 4;

        /// <summary>
        /// Original sortingOrder of each canvas in panelList, by the same index. OnUpdate records
        /// it before reordering, and HideGuideUI restores it.
        /// </summary>
        private List<int> m_panelDepth = new List<int>();

        /************ 龙穴盟约指引 ************/
        #region 龙穴盟约指引
        private Transform m_imgDialog;
        private GameObject m_imgDialogObj;
        /// <summary>
        /// One entry per child of the loaded prefab's Center node; curImgDialogPage indexes this
        /// array.
        /// </summary>
        private GameObject[] pageObjs;
        private UETMPText pageText;
        private UEButton pageUpBtn;
        private UEButton pageDownBtn;
        private UEButton completedBtn;
        /// <summary>
        /// Asset id of the dialog currently loaded, set when the load callback succeeds.
        /// </summary>
        private string curImgDialogStrID;
        private int curImgDialogPage;
        /************ 龙穴盟约指引 ************/
        #endregion

        const float m_cfRowHeight = 43.44f;
        private float m_fInitHeight;

        #region members



        /// <summary>
        /// Canvases under this view, sorted by sortingOrder. OnUpdate's reordering and
        /// HideGuideUI's restore both use this list, so its order must match m_panelDepth.
        /// </summary>
        List<Canvas> panelList = new List<Canvas>();

        /// <summary>
        /// Looked up under m_uiTrans on first access and cached; the lookup is tried again on every
        /// access while it returns null.
        /// </summary>
        public UEButton btn_skip
        {
            get
            {
                if (_btn_skip == null)
                {
                    _btn_skip = m_uiTrans.FindUEComponent<UEButton>("btn_skip");
                }
                return _btn_skip;
            }
        }
        UEButton _btn_skip;

        public UEImage img_bgSpr
        {
            get
            {
                if (_img_bgSpr == null)
                {
                    _img_bgSpr = m_uiTrans.FindUEComponent<UEImage>("bgSpr");
                }
                return _img_bgSpr;
            }
        }
        UEImage _img_bgSpr;

        #endregion

        /// <summary>
        /// Height of each text's dikuang background the first time it was sized, keyed by the child
        /// path. Later steps grow it from this original height rather than from a height already
        /// enlarged.
        /// </summary>
        Dictionary<string, float> m_dicBGInitHeight = new Dictionary<string, float>();

        /// <summary>
        /// Registers the guide event handler first. It wires the messenger listeners and caches
        /// children only when the view object exists, and OnDestroy removes the same four
        /// listeners.
        /// </summary>
        protected override bool OnCreate()
        {
            RegisterMsg<int, GameData.GuideOneStepData>((int)DgMsgID.DG_GUIDE_OCCUR, OnGuideUIEvent);
            if (m_objUI != null)
            {
                m_forcedSkipGuide_Counter = new TimeCounter(m_fCounterTime);
                Global.Messenger.AddListener(DgMsgID.DG_GAME_QUITLOGIN, OnReturnLogin);
                Global.Messenger.AddListener(DgMsgID.DG_GUIDEUI_HIDE, OnHideGuide);
                Global.Messenger.AddListener(DgMsgID.DG_GUIDE_UI_RESETPOS, OnResetEffPosition);
                Global.Messenger.AddListener(DgMsgID.DG_GUIDE_VETERAN_MODE, OnGuideVeteranMode);
                // The Arrow canvas is kept so the canvas reordering in OnUpdate can place it above
                // every other panel.
                m_fingerPanel = GetChild("guideLayer/OverItem/Arrow", true).GetComponent<Canvas>();
                m_tsDialogScale = GetChild("guideLayer/OverItem/Dialog", true).GetComponent<UETweenScale>();
                m_tsTipsScale = GetChild("guideLayer/OverItem/Tips", true).GetComponent<UETweenScale>();
                m_imgDialog = GetTransform("guideLayer/OverItem/ImageDialog", true);
                // A pointer-down on the background feeds the skip tap counter in OnClickBgSpr.
                img_bgSpr.AddPointerDownAction(OnClickBgSpr);
                btn_skip.AddClickAction(OnClickSkip);
            }
            return base.OnCreate();
        }
        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.DG_GAME_QUITLOGIN, OnReturnLogin);
            Global.Messenger.RemoveListener(DgMsgID.DG_GUIDEUI_HIDE, OnHideGuide);
            Global.Messenger.RemoveListener(DgMsgID.DG_GUIDE_UI_RESETPOS, OnResetEffPosition);
            Global.Messenger.RemoveListener(DgMsgID.DG_GUIDE_VETERAN_MODE, OnGuideVeteranMode);
            base.OnDestroy();
        }

        /// <summary>
        /// Applies the localized title sprite again on every show; StartGuide makes the same call
        /// before it plays the dialog.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            UEImage title = GetChild("guideLayer/OverItem/Dialog/Text/dikuang/title", true).GetComponent<UEImage>();
            if (title != null)
            {
                SetLanguageSprite(title, "nobattle", "xsyd_guideTitle");
            }
        }

        public override void Hide()
        {
            base.Hide();
            // Also destroys any open image dialog, so its loaded asset is released when the view
            // hides.
            CloseAuraShieldGuidePanel();
        }

        protected override void OnUpdate()
        {

            base.OnUpdate();
            // Waiting case: once TimeStamp minus m_StartTime reaches UIWaitTime, the step starts
            // only if the UI system reports ready and the step's target controller, when one is
            // found, reports ready too. For example, a start at 1000 with UIWaitTime 500 begins
            // checking at 1500 and goes on checking every frame until both checks pass.
            if (m_bWaitStart && m_nowUIGuide != null && GameData.TimeUtil.TimeStamp - m_StartTime >= m_nowUIGuide.UIWaitTime)
            {
                if (UIManager.Instance().GetLayer().GetUISystem().CheckNewBieGuideAllOK())
                {
                    UIController uic = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(UIManager.Instance().GetLayer().GetClassNameByAssetId(m_nowUIGuide.dyAddUIKey));
                    if (uic != null && uic.CheckNewBieGuideAllOK())
                    {
                        m_bWaitStart = false;
                        StartGuide();
                    }
                    else if (uic == null)
                    {
                        m_bWaitStart = false;
                        StartGuide();
                    }
                }

                // Returns whether or not the guide started, so the timeout, input and screen
                // checks wait for a later frame.
                return;
            }
            else if (m_bWaitStart)
            {
                return;
            }

            // This block runs once for each non-zero m_NowLocal from the guide manager, because
            // m_NowLocal is reset to zero at the end of the block.
            if (m_nowUIGuide != null && WorldManager.Instance().GuideManager.m_NowLocal != LVector3.zero)//pvp镜像邻居对号入座
            {
                // Only steps that have highlight children and a real first dynamic child are
                // placed here; an empty string or "0" means there is no dynamic child.
                if (m_nowUIGuide.uiChildList != null && m_nowUIGuide.uiChildList.Count > 0 && m_nowUIGuide.dyUIChildList != null && m_nowUIGuide.dyUIChildList.Count > 0 && m_nowUIGuide.dyUIChildList[0] != "" && m_nowUIGuide.dyUIChildList[0] != "0")
                {
                    int len = m_nowUIGuide.uiChildList.Count;
                    for (int i = 0; i < len; ++i)
                    {
                        if (m_nowUIGuide.uiChildList[i] == "bgSpr")
                            continue;
                        GameObject obj = GetChild(m_nowUIGuide.uiChildList[i], true);
                        if (obj != null)
                        {
                            // uiNotUseOffset and uiChildPositionList are read by the same index as
                            // uiChildList. A value of zero or less makes the configured position
                            // an offset from m_NowLocal: a local position of (100,50,0) plus
                            // (10,-20,0) puts the widget at (110,30,0).
                            if (m_nowUIGuide.uiNotUseOffset[i] <= 0)
                            {
                                Vector3 localPosition = WorldManager.Instance().GuideManager.m_NowLocal.ToVector3();
                                obj.transform.localPosition = localPosition;
                                obj.transform.localPosition += new Vector3(m_nowUIGuide.uiChildPositionList[i].x, m_nowUIGuide.uiChildPositionList[i].y, m_nowUIGuide.uiChildPositionList[i].z);
                            }
                            else
                            {
                                obj.transform.localPosition = new Vector3(m_nowUIGuide.uiChildPositionList[i].x, m_nowUIGuide.uiChildPositionList[i].y, m_nowUIGuide.uiChildPositionList[i].z);
                            }
                            obj.SetActive(true);
                            // Parents along the path and all descendants are switched on as well,
                            // or an inactive parent would keep the widget hidden.
                            ActiveFatherAndChild(obj, m_nowUIGuide.uiChildList[i]);
                        }
                    }
                    // For guideType 2 steps, the target controller gets the recover message before
                    // the canvases are reordered.
                    if (m_nowUIGuide.guideType == 2 && m_nowUIGuide.dyUIChildList != null && m_nowUIGuide.dyUIChildList.Count > 0 && m_nowUIGuide.dyUIChildList[0] != "" && m_nowUIGuide.dyUIChildList[0] != "0")
                    {
                        UIController uic1 = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(UIManager.Instance().GetLayer().GetClassNameByAssetId(m_nowUIGuide.dyAddUIKey));
                        if (uic1 != null)
                        {
                            uic1.ProcessMsg((int)DgMsgID.DG_GUIDE_EVENT_RECOVER_UI, MsgDispatchDir.MChild);
                        }
                    }

                    // Only active canvases are collected, because the call leaves out inactive
                    // ones. The ascending sort puts the lowest sortingOrder at index 0.
                    Canvas[] canv = m_objUI.GetComponentsInChildren<Canvas>();
                    panelList.Clear();
                    panelList.AddRange(canv);
                    panelList.Sort((panel0, panel1) => panel0.sortingOrder - panel1.sortingOrder);
                    //记录其他Panel的深度
                    if (panelList != null && panelList.Count > 0)
                    {
                        // The maximum skips index 0, the lowest canvas. For example, orders [5,
                        // 40, 80] give maxInBattleOrder 80, and all three are appended to
                        // m_panelDepth.
                        int maxInBattleOrder = 0;
                        for (int i = 0; i < panelList.Count; i++)
                        {
                            m_panelDepth.Add(panelList[i].sortingOrder);
                            if (i > 0 && maxInBattleOrder < panelList[i].sortingOrder)
                            {
                                maxInBattleOrder = panelList[i].sortingOrder;
                            }
                        }
                        // The view canvas is set to 60, or raised to that maximum when the maximum
                        // is larger.
                        page.SetCanvasOrder(60);
                        if (maxInBattleOrder > page.GetCanvasOrder())
                        {
                            page.SetCanvasOrder(maxInBattleOrder);
                        }
                        if (panelList != null)
                        {
                            for (int i = 0; i < panelList.Count; ++i)
                            {
                                // Canvases with an xsyduse child keep their distance below the
                                // view: with the view at 80 and a maximum of 80, a canvas at 40
                                // stays at 40. Every other canvas except the view and the arrow is
                                // stacked just above the view by its sorted index, so index 2 gets
                                // the view order plus 3.
                                if (panelList[i].gameObject.transform.Find("xsyduse") != null)
                                {
                                    panelList[i].sortingOrder = m_objUI.GetComponent<Canvas>().sortingOrder - (maxInBattleOrder - panelList[i].sortingOrder);
                                }
                                else if (panelList[i] != page.GetComponent<Canvas>() && panelList[i] != m_fingerPanel)
                                {
                                    panelList[i].sortingOrder = m_objUI.GetComponent<Canvas>().sortingOrder + (i + 1);
                                }
                            }
                            if (m_fingerPanel != null)
                            {
                                // The arrow canvas is placed above all of them, at the view order
                                // plus the number of canvases.
                                m_fingerPanel.sortingOrder = page.GetCanvasOrder() + panelList.Count;
                            }
                        }
                    }

                }

                //recover m_NowLocal;
                WorldManager.Instance().GuideManager.m_NowLocal = LVector3.zero;
            }

            // A duration of zero turns the timeout off. Once the skip broadcast is sent, the
            // zeroed m_StartTime stops it from firing again until the next step sets a new start
            // time.
            if (m_nowUIGuide != null && m_nowUIGuide.duration != 0 && m_StartTime != 0 && GameData.TimeUtil.TimeStamp - m_StartTime > m_nowUIGuide.duration)
            {
                Global.Messenger.Broadcast<int>(DgMsgID.DG_GUIDE_FORCED_SKIP, (int)DgMsgID.DG_GUIDE_FORCED_SKIP);
                m_StartTime = 0;
            }

            // The input, screen and skip-timer checks run every frame unless a step is waiting to
            // start.
            CheckPress();

            CheckNowShowUI();

            CheckForcedSkipGuide();
        }

        /*external func*/
        #region ****************** 龙穴盟约指引 ********************
        /// <summary>
        /// 显示龙穴盟约指引界面
        /// </summary>
        public void ShowAuraShieldGuidePanel(string strID)
        {
            // The asset loads through a callback, and the dialog stays hidden if nothing loads.
            // Center and the Top/PageText, Left/PageUp, Right/PageDown and Bottom/CompletetBtn
            // nodes are found by fixed paths inside the prefab.
            AssetManager.globalAssetManager.LoadAssetObject(strID, (Callback<string, UnityEngine.Object>)
                                               ((string str, UnityEngine.Object obj) =>
                                               {
                                                   if (obj == null)
                                                       return;
                                                   // Marking the asset as used lets
                                                   // CloseAuraShieldGuidePanel release it through
                                                   // UnloadAndRemoveUsedAsset.
                                                   AssetManager.AddToUsedAssets(this, strID);
                                                   curImgDialogStrID = strID;
                                                   m_imgDialog.Visible(true);
                                                   m_imgDialogObj = UnityEngine.Object.Instantiate(obj, m_imgDialog) as GameObject;
                                                   m_imgDialogObj.Visible(true);
                                                   Transform center = m_imgDialogObj.transform.Find("Center");
                                                   int length = center.childCount;
                                                   pageObjs = new GameObject[length];
                                                   for (int i = 0; i < length; i++)
                                                   {
                                                       pageObjs[i] = center.GetChild(i).gameObject;
                                                   }
                                                   curImgDialogPage = 0;
                                                   pageText = m_imgDialogObj.transform.Find("Top/PageText").GetComponent<UETMPText>();
                                                   pageUpBtn = m_imgDialogObj.transform.Find("Left/PageUp").GetComponent<UEButton>();
                                                   pageDownBtn = m_imgDialogObj.transform.Find("Right/PageDown").GetComponent<UEButton>();
                                                   completedBtn = m_imgDialogObj.transform.Find("Bottom/CompletetBtn").GetComponent<UEButton>();

                                                   // The dialog opens on the first page with no back
                                                   // button. The finish button is shown here only when
                                                   // there is a single page; otherwise OnClickPageDown
                                                   // shows it on the last page.
                                                   pageUpBtn.Visible(false);
                                                   if (length == 1)
                                                   {
                                                       pageDownBtn.Visible(false);
                                                       completedBtn.Visible(true);
                                                   }
                                                   pageUpBtn.AddClickAction(OnClickPageUp);
                                                   pageDownBtn.AddClickAction(OnClickPageDown);
                                                   completedBtn.AddClickAction(OnClickCompletedBtn);
                                                   SetPageShow(0);
                                               }));
        }

        /// <summary>
        /// 关闭龙穴盟约指引界面
        /// </summary>
        public void CloseAuraShieldGuidePanel()
        {
            // The null check makes later calls do nothing, such as the one from Hide after the
            // finish button has closed the dialog.
            if (m_imgDialogObj != null)
            {
                GameObject.Destroy(m_imgDialogObj);
                m_imgDialogObj = null;
                AssetManager.UnloadAndRemoveUsedAsset(this);
            }
        }
        #endregion
        //=========external func=

        public void OnGuideUIEvent(int eventid, GameData.GuideOneStepData data)
        {
            // Battle-start events only hide steps whose disAppearList holds 1000. DG_GUIDE_SHOW
            // follows the manager's IsShowNewBie flag, and DG_NEWERGUIDE_END hides the guide.
            // Every other event reads data, so data must not be null for those.
            if (m_objUI == null)
                return;
            if (eventid == (int)DgMsgID.DG_GAME_ENTER_BATTLE || eventid == (int)DgMsgID.DG_GAME_WORLD_FIGHT_START)
            {
                if (m_nowUIGuide != null && m_nowUIGuide.disAppearList.Contains(1000))//切换场景 aoi消失 战斗开始消失
                {
                    HideGuideUI();
                }
                return;
            }
            else if (eventid == (int)DgMsgID.DG_GUIDE_SHOW)
            {
                if (WorldManager.Instance().GuideManager.IsShowNewBie)
                {
                    SetUIActive(true);
                }
                else
                {
                    HideGuideUI();
                    SetUIActive(false);


                }
                return;
            }
            else if (eventid == (int)DgMsgID.DG_NEWERGUIDE_END)
            {
                HideGuideUI();
                return;
            }

            // The current step sent again with its start event is ignored, so a repeated trigger
            // doesn't restart its timers or animations.
            if (m_nowUIGuide != null && data.Id == m_nowUIGuide.Id && eventid == data.EventId)
                return;

            // Any other event first removes the current step. The event then either starts data as
            // the new step or, when it is the finish event, completes it.
            HideGuideUI();
            if (eventid == data.EventId)
            {
                m_nowUIGuide = data;
                int serialId = m_nowUIGuide.SerialId;
                m_StartTime = GameData.TimeUtil.TimeStamp;
                // guideType 1 shows the view and bgSpr at once, even while the step is still
                // waiting to start.
                if (m_nowUIGuide.guideType == 1)
                {
                    SetUIActive(true);
                    GameObject bgSpr = GetChild("bgSpr", true);
                    if (bgSpr != null)
                    {
                        bgSpr.SetActive(true);
                    }
                }
                WorldManager.Instance().GuideManager.StartGuide(data);
                // With a positive wait time, OnUpdate calls StartGuide later; otherwise the step
                // starts now.
                if (m_nowUIGuide.UIWaitTime > 0)
                {
                    m_bWaitStart = true;
                }
                else
                {
                    StartGuide();
                }
            }
            else if (eventid == data.FinishEvent)
            {
                // The view is already hidden by this point. The step is reported done and a
                // message is broadcast whose id and payload are 100000 plus the step Id, so step
                // 42 gives 100042.
                WorldManager.Instance().GuideManager.FinishGuideStep(data);
                //通知
                Global.Messenger.Broadcast<int>((DgMsgID)(100000 + data.Id), 100000 + data.Id);
            }
        }

        public void OnReturnLogin()
        {
            HideGuideUI();
        }

        public void OnHideGuide()
        {
            HideGuideUI();
        }

        /// <summary>
        /// Places each highlight widget relative to m_NowLocal by subtracting the local position of
        /// every node on its path, so the parents' offsets cancel out. For the path A/B with A at
        /// (10,0,0), B at (5,5,0) and m_NowLocal (100,100,0), fixpos is (85,95,0), B moves to
        /// (90,100,0), and then the configured offset is added.
        /// </summary>
        private void OnResetEffPosition()
        {
            if (m_nowUIGuide != null)
            {
                if (m_nowUIGuide.uiChildList != null && m_nowUIGuide.uiChildList.Count > 0)
                {
                    int len = m_nowUIGuide.uiChildList.Count;
                    for (int i = 0; i < len; ++i)
                    {
                        if (m_nowUIGuide.uiChildList[i] == "bgSpr")
                            continue;
                        GameObject obj = GetChild(m_nowUIGuide.uiChildList[i], true);
                        if (obj != null)
                        {
                            // uiRotateList may be shorter than uiChildList; a missing or zero
                            // entry resets the z rotation to 0.
                            if (m_nowUIGuide.uiRotateList.Count > i && m_nowUIGuide.uiRotateList[i] != 0)//新手退游自动恢复
                            {
                                obj.transform.localEulerAngles = new Vector3(0, 0, m_nowUIGuide.uiRotateList[i]);
                            }
                            else
                            {
                                obj.transform.localEulerAngles = new Vector3(0, 0, 0);
                            }
                            // The configured position is set first only when there is no dynamic
                            // child; the path correction below applies in either case.
                            if (m_nowUIGuide.dyUIChildList.Count == 0 || (m_nowUIGuide.dyUIChildList.Count > 0 && (m_nowUIGuide.dyUIChildList[0] == "" || m_nowUIGuide.dyUIChildList[0] == "0")))
                            {
                                obj.transform.localPosition = new Vector3(m_nowUIGuide.uiChildPositionList[i].x, m_nowUIGuide.uiChildPositionList[i].y, m_nowUIGuide.uiChildPositionList[i].z);
                            }

                            string[] _path = m_nowUIGuide.uiChildList[i].Split('/');
                            if (_path != null && _path.Length > 0)//经路径存在
                            {
                                int _pathLen = _path.Length;
                                Vector3 fixpos = WorldManager.Instance().GuideManager.m_NowLocal.ToVector3();
                                string _fullpath = "";
                                for (int p = 0; p < _pathLen; ++p)
                                {
                                    if (p > 0)
                                        _fullpath += "/";
                                    _fullpath += _path[p];
                                    GameObject posChild = GetChild(_fullpath, true);
                                    fixpos -= posChild.transform.localPosition;
                                }
                                obj.transform.localPosition += fixpos;
                                obj.transform.localPosition += new Vector3(m_nowUIGuide.uiChildPositionList[i].x, m_nowUIGuide.uiChildPositionList[i].y, m_nowUIGuide.uiChildPositionList[i].z);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the step when its series was made for a different guide mode than the current game
        /// setting.
        /// </summary>
        public void OnGuideVeteranMode()
        {
            if (m_nowUIGuide != null && m_nowUIGuide.mySerialData != null)
            {
                if (m_nowUIGuide.mySerialData.Guide_Mode != (int)GameSetManager.Instance().curGuide_Mode)
                    OnHideGuide();
            }
        }

        /// <summary>
        /// Hides the object and rewinds both tweens, switching them back on so they can play again
        /// the next time the object is shown.
        /// </summary>
        private void OnBeautifulFinish()
        {
            m_beautifulTwAlpha.gameObject.SetActive(false);
            m_beautifulTwAlpha.ResetToBeginning();
            m_beautifulTwAlpha.enabled = true;
            m_beautifulTwScal.ResetToBeginning();
            m_beautifulTwScal.enabled = true;
        }

        private void OnTwNewFuncTrackAlphaFinished()
        {
            Global.Messenger.Broadcast<int>(DgMsgID.DG_GUIDE_SECIRCLE, (int)DgMsgID.DG_GUIDE_SECIRCLE);
        }

        /// <summary>
        /// Counts taps only on guideType 1 steps whose series allows skipping (Skip == 1). Once the
        /// count reaches m_nMaxCounterNum the prompt opens; after that CheckForcedSkipGuide no
        /// longer resets the count, and only the dialog's answers clear it.
        /// </summary>
        private void OnClickBgSpr()
        {
            if (m_nowUIGuide != null && m_nowUIGuide.mySerialData != null)
            {
                if (m_nowUIGuide.guideType == 1 && m_nowUIGuide.mySerialData.Skip == 1)
                {
                    ++m_nCurCounterNum;
                    if (m_nCurCounterNum >= m_nMaxCounterNum)
                    {
                        //显示提示
                        ShowForcedSkipGuideTipsUI();
                    }
                }
            }
        }

        /// <summary>
        /// 强制跳过新手引导
        /// </summary>
        /// <param name="obj"></param>
        private void OnClickSkip(GameObject obj)
        {
            // Ends the whole series with no confirmation. It posts the series' final step id,
            // calls GMFinishGuide, unpauses entity AI and clears the hero's operation-limit key,
            // and any exception is logged instead of leaving the click handler.
            ResetCounterData();

            try
            {
                if (m_nowUIGuide != null)
                {
                    int finalStepID = WorldManager.Instance().GuideManager.GetFinalGuideStepID(m_nowUIGuide.SerialId);
                    BuryPointManager.Instance().SendStepPost(finalStepID);
                    WorldManager.Instance().GuideManager.GMFinishGuide(m_nowUIGuide.SerialId);

                    WorldManager.Instance().GetCurEntityMgr().SetAllEntityAIPause(false);
                    PlayerOperationLimitCom lsOperationCom = WorldManager.Instance().GetCurHero().OperationLimit;
                    if (lsOperationCom != null)
                    {
                        lsOperationCom.SetUseKey(null);
                    }
                }
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }
        }

        #region 龙穴盟约指引
        /// <summary>
        /// 上一页按钮
        /// </summary>
        private void OnClickPageUp()
        {
            // Moving back to the first page hides the back button. Any step back greys out and
            // disables the finish button, so it works only after the last page is reached again.
            curImgDialogPage--;
            if (curImgDialogPage <= 0)
            {
                curImgDialogPage = 0;
                pageUpBtn.Visible(false);
            }
            pageDownBtn.Visible(true);
            SetPageShow(curImgDialogPage);
            if (completedBtn.gameObject.activeSelf)
            {
                completedBtn.SetGray(true);
            }
            completedBtn.button.interactable = false;
        }

        /// <summary>
        /// 下一页按钮
        /// </summary>
        private void OnClickPageDown()
        {
            // Reaching the last index hides the next button and enables the finish button; with
            // three pages, moving from index 1 to index 2 shows it.
            curImgDialogPage++;
            if (curImgDialogPage >= pageObjs.Length - 1)
            {
                curImgDialogPage = pageObjs.Length - 1;
                pageDownBtn.Visible(false);
                completedBtn.Visible(true);
                completedBtn.SetGray(false);
                completedBtn.button.interactable = true;
            }
            pageUpBtn.Visible(true);
            SetPageShow(curImgDialogPage);
        }
        /// <summary>
        /// Clamps the page into range, shows only that page and writes a one-based label, so index
        /// 1 of 3 shows 2/3.
        /// </summary>
        private void SetPageShow(int page)
        {
            if (page < 0)
                page = 0;
            if (page >= pageObjs.Length)
                page = pageObjs.Length - 1;
            for (int i = 0; i < pageObjs.Length; i++)
            {
                if (page == i)
                {
                    pageObjs[i].Visible(true);
                }
                else
                {
                    pageObjs[i].Visible(false);
                }
            }
            pageText.text = string.Format("{0}/{1}", page + 1, pageObjs.Length);
        }

        /// <summary>
        /// The interactable check blocks finishing before the last page. Finishing hides the guide,
        /// destroys the dialog and resumes the game. It then completes the manager's current step,
        /// which StartGuide set, and broadcasts 100000 plus its Id, the same way as the finish
        /// event in OnGuideUIEvent.
        /// </summary>
        private void OnClickCompletedBtn()
        {
            if (!completedBtn.button.interactable)
                return;
            HideGuideUI();
            CloseAuraShieldGuidePanel();
            WorldManager.Instance().ResumeGame();
            //通知
            GameData.GuideOneStepData stepData = WorldManager.Instance().GuideManager.NowGuideOneStep;
            WorldManager.Instance().GuideManager.FinishGuideStep(stepData);
            Global.Messenger.Broadcast<int>((DgMsgID)(100000 + stepData.Id), 100000 + stepData.Id);
        }
        #endregion

        /// <summary>
        /// Turns the collider back on after 0.8 seconds if it still exists; it takes effect only
        /// when run as a coroutine.
        /// </summary>
        private IEnumerator ISetBox(BoxCollider collider)
        {
            yield return new WaitForSeconds(0.8f);
            if (collider != null)
                collider.enabled = true;
        }

        /// <summary>
        /// Walks up the slash path, so "a/b/c" switches on "a/b" and then "a". It then switches on
        /// every descendant of _go, inactive ones included, which repeats the direct-children loop.
        /// </summary>
        private void ActiveFatherAndChild(GameObject _go, string _childpath)
        {
            const char c = '/';
            while (_childpath.LastIndexOf(c) != -1)
            {
                _childpath = _childpath.Substring(0, _childpath.LastIndexOf(c));
                GameObject _fgo = GetChild(_childpath, true);
                if (_fgo != null)
                {
                    _fgo.SetActive(true);
                }
            }
            foreach (Transform t in _go.transform)
            {
                t.gameObject.SetActive(true);
            }
            Transform[] allchilds = _go.GetComponentsInChildren<Transform>(true);//true 查包括非激活的孩子
            int count = allchilds.Length;
            for (int i = 0; i < count; i++)
            {
                allchilds[i].gameObject.SetActive(true);
            }
        }


        /// <summary>
        /// Shows the view and the current step: it replays the dialog and tips tweens, fills in
        /// texts and background heights, places and shows the highlight widgets, plays the step
        /// sound and sends scroll and data messages to the target controller. m_nowUIGuide must not
        /// be null. At the end it records which screen the step belongs to, for CheckNowShowUI.
        /// </summary>
        public void StartGuide()
        {
            UEImage title = GetChild("guideLayer/OverItem/Dialog/Text/dikuang/title", true).GetComponent<UEImage>();
            if (title != null)
            {
                SetLanguageSprite(title, "nobattle", "xsyd_guideTitle");
            }
            SetUIActive(true);
            // Each tween is rewound before it plays, so every new step animates from the start.
            m_tsDialogScale.ResetToBeginning();
            m_tsDialogScale.Play(true);
            m_tsDialogScale.DOPlayForward();
            m_tsTipsScale.ResetToBeginning();
            m_tsTipsScale.Play(true);
            m_tsTipsScale.DOPlayForward();
            // A new step clears any partial skip tap count.
            ResetCounterData();
            // Published to the manager so OnClickCompletedBtn can find the step it completes.
            WorldManager.Instance().GuideManager.NowGuideOneStep = m_nowUIGuide;
            if (m_nowUIGuide.guideType == 1)
            {
                GameObject bgSpr = GetChild("bgSpr", true);
                if (bgSpr != null)
                {
                    bgSpr.SetActive(true);
                }
            }

            // For childUIType 4, dyAddUIKey is the asset loaded into the paged image dialog.
            if (m_nowUIGuide.childUIType == 4)//显示龙穴盟约指引图片
            {
                ShowAuraShieldGuidePanel(m_nowUIGuide.dyAddUIKey);
            }

            if (m_nowUIGuide.uiChildList != null && m_nowUIGuide.uiChildList.Count > 0)
            {
                int len = m_nowUIGuide.uiChildList.Count;
                for (int i = 0; i < len; ++i)
                {
                    GameObject obj = GetChild(m_nowUIGuide.uiChildList[i], true);
                    if (obj != null)
                    {
                        // Only children that have a UETMPText get the localized UIContent; an
                        // empty UIContent leaves their text as it is.
                        if (m_nowUIGuide.UIContent != "" && obj.GetComponent<UETMPText>() != null)
                        {
                            obj.GetComponent<UETMPText>().text = GameData.DataLayer.Instance.languageData.GetLanguageText(m_nowUIGuide.UIContent);
                            if (obj.GetComponent<TextMeshProUGUI>() != null)
                            {
                                float _textHigh = obj.GetComponent<TextMeshProUGUI>().preferredHeight;
                                // The background grows by one row height for each extra line. A
                                // preferredHeight of 100 gives 3 lines (100 / 43.44 is 2 with a
                                // remainder), so the height grows by 2 × 43.44 = 86.88.
                                int _currnetLineNum = GetTextLineCont(_textHigh);
                                GameObject _dikuang = obj.FindGameObject("dikuang");
                                if (_dikuang != null)
                                {
                                    RectTransform cpobj = _dikuang.GetComponent<RectTransform>();
                                    UnityEngine.Vector2 _initSize = cpobj.GetUISize();

                                    float fInitHeight = 0;
                                    // The first height seen is cached per path, so later steps
                                    // start from it. A cached 0 counts as missing and is replaced
                                    // by the current height.
                                    if (m_dicBGInitHeight.TryGetValue(m_nowUIGuide.uiChildList[i], out fInitHeight) && fInitHeight != 0)//存在就取
                                    {
                                        _initSize.y = fInitHeight + (_currnetLineNum - 1) * m_cfRowHeight;
                                    }
                                    else
                                    {
                                        m_dicBGInitHeight[m_nowUIGuide.uiChildList[i]] = _initSize.y;
                                        _initSize.y += (_currnetLineNum - 1) * m_cfRowHeight;
                                    }
                                    cpobj.SetUISize(_initSize);
                                }

                            }
                        }
                        if (m_nowUIGuide.uiRotateList.Count > i && m_nowUIGuide.uiRotateList[i] != 0)//新手退游自动恢复
                        {
                            obj.transform.localEulerAngles = new Vector3(0, 0, m_nowUIGuide.uiRotateList[i]);
                        }
                        else
                        {
                            obj.transform.localEulerAngles = new Vector3(0, 0, 0);
                        }
                        // With no dynamic child, the widget is placed and shown now. With one, it
                        // stays hidden until OnUpdate places it against m_NowLocal.
                        if (m_nowUIGuide.dyUIChildList.Count == 0 || (m_nowUIGuide.dyUIChildList.Count > 0 && (m_nowUIGuide.dyUIChildList[0] == "" || m_nowUIGuide.dyUIChildList[0] == "0")))
                        {
                            obj.transform.localPosition = new Vector3(m_nowUIGuide.uiChildPositionList[i].x, m_nowUIGuide.uiChildPositionList[i].y, m_nowUIGuide.uiChildPositionList[i].z);
                            obj.SetActive(true);
                            ActiveFatherAndChild(obj, m_nowUIGuide.uiChildList[i]);//路径是兼容支线节点
                        }
                        else
                        {
                            obj.SetActive(false);
                        }
                    }
                }
            }

            //增加引导音效
            if (m_nowUIGuide.SoundGuide != null && !m_nowUIGuide.SoundGuide.Equals("0"))
            {
                // A null or "0" SoundGuide means no sound; HideGuideUI stops the audio under the
                // same condition.
                WwiseManager.Instance.PlayAudio(m_nowUIGuide.SoundGuide);
            }

            // Each scroll event with a real widget path sends DG_GUIDE_EVENT_UPDATE_CENTER to the
            // target controller with that path and pivot; empty or "0" paths are skipped.
            if (m_nowUIGuide.dyUIScrollViewEventList != null && m_nowUIGuide.dyUIScrollViewEventList.Count > 0)
            {
                UIController uicpid = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(UIManager.Instance().GetLayer().GetClassNameByAssetId(m_nowUIGuide.dyAddUIKey));
                if (uicpid != null)
                {
                    int sLen = m_nowUIGuide.dyUIScrollViewEventList.Count;
                    for (int i = 0; i < sLen; ++i)
                    {
                        if (m_nowUIGuide.dyUIScrollViewEventList[i].strWidgetPath == "" || m_nowUIGuide.dyUIScrollViewEventList[i].strWidgetPath == "0")
                            continue;
                        uicpid.ProcessMsg((int)DgMsgID.DG_GUIDE_EVENT_UPDATE_CENTER, m_nowUIGuide.dyUIScrollViewEventList[i].strWidgetPath, m_nowUIGuide.dyUIScrollViewEventList[i].widgetPivot, MsgDispatchDir.MChild);//通知
                    }
                }

            }

            // Each real dynamic entry is sent to the target controller together with the
            // guideLayer transform. For the group record events, the entry is a format string
            // filled with NowPvmGroupId, so "x{0}" with group 7 becomes "x7". An entry of exactly
            // "1" is replaced by the step Id, and any other entry is sent as it is.
            if (m_nowUIGuide.dyUIChildList != null && m_nowUIGuide.dyUIChildList.Count > 0 && m_nowUIGuide.dyUIChildList[0] != "0" && m_nowUIGuide.dyUIChildList[0] != "")
            {
                UIController uic = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(UIManager.Instance().GetLayer().GetClassNameByAssetId(m_nowUIGuide.dyAddUIKey));
                if (uic != null)
                {
                    int dLen = m_nowUIGuide.dyUIChildList.Count;
                    for (int d = 0; d < dLen; ++d)
                    {
                        if (m_nowUIGuide.dyUIChildList[d] == "" || m_nowUIGuide.dyUIChildList[d] == "0")
                            continue;

                        if (m_nowUIGuide.EventId == (int)DgMsgID.DG_GUIDE_PVE_GROUP_BATTLE_RECORD || m_nowUIGuide.EventId == (int)DgMsgID.DG_GUIDE_STP_GROUP_DAMAGE_RECORD)
                        {
                            uic.ProcessMsg((int)DgMsgID.DG_GUIDE_EVENT_UPDATE_DATA, string.Format(m_nowUIGuide.dyUIChildList[d], WorldManager.Instance().GuideManager.NowPvmGroupId), m_uiTrans.Find("guideLayer"), MsgDispatchDir.MChild);//暂时方案,guide引导通知显示战力

                        }
                        else if (m_nowUIGuide.EventId == (int)DgMsgID.DG_GUIDE_STP_GROUP_DAMAGE_RECORD || m_nowUIGuide.EventId == (int)DgMsgID.DG_GUIDE_TREASURE_DATA_RECORD)
                        {
                            uic.ProcessMsg((int)DgMsgID.DG_GUIDE_EVENT_UPDATE_DATA, string.Format(m_nowUIGuide.dyUIChildList[d], WorldManager.Instance().GuideManager.NowPvmGroupId), m_uiTrans.Find("guideLayer"), MsgDispatchDir.MChild);//暂时方案,guide引导通知显示战力

                        }
                        else
                        {
                            m_nowUIGuide.dyUIChildList[d].Contains("hezuo");
                            string str = m_nowUIGuide.dyUIChildList[d];
                            if (m_nowUIGuide.dyUIChildList[d].Equals("1"))
                            {
                                str = m_nowUIGuide.Id + "";
                            }
                            uic.ProcessMsg((int)DgMsgID.DG_GUIDE_EVENT_UPDATE_DATA, str, m_uiTrans.Find("guideLayer"), MsgDispatchDir.MChild);//暂时方案,guide引导通知显示战力
                        }
                    }
                }

            }

            // Steps with FinishEvent 0 are completed as soon as they start; their widgets stay up
            // until HideGuideUI runs.
            if (m_nowUIGuide.FinishEvent == 0)//finishevent=0直接完成
            {
                WorldManager.Instance().GuideManager.FinishGuideStep(m_nowUIGuide);
            }

            // Records the screen the step belongs to. That is the latest history entry, or the one
            // before it when the latest is the loading, power tips or task-done overlay, and it is
            // replaced by the class name of dyAddUIKey when a key is set.
            m_LastGuideShowUI = UIHistory.GetLastShowKey(0);
            if (m_LastGuideShowUI == "UIRoomLoadingCtrl" || m_LastGuideShowUI == "UGUI_Power_TipsCtrl" || m_LastGuideShowUI == "UITaskDoneTipCtrl")
                m_LastGuideShowUI = UIHistory.GetLastShowKey(1);
            if (m_nowUIGuide.dyAddUIKey != "" && m_nowUIGuide.dyAddUIKey != "0")
                m_LastGuideShowUI = UIManager.Instance().GetLayer().GetClassNameByAssetId(m_nowUIGuide.dyAddUIKey);
        }

        /// <summary>
        /// Rounds height divided by row height up to a whole number and returns 0 for a zero
        /// height: 87 gives 3, and 43 gives 1.
        /// </summary>
        private int GetTextLineCont(float fTextHeight)
        {
            int iLineCont = 0;//行数
            if (fTextHeight != 0)
            {
                iLineCont = (int)(fTextHeight / m_cfRowHeight);
                if (fTextHeight % m_cfRowHeight != 0)
                    iLineCont++;
            }

            return iLineCont;
        }

        /// <summary>
        /// The one teardown path: it hides bgSpr and the highlight widgets, destroys dynamic
        /// objects, restores canvas orders, has the target controller recover, stops the sound and
        /// may re-enable the joystick. Finally it clears m_nowUIGuide and calls
        /// SetCheckGuideStop(true) on the manager. It does nothing when no step is active.
        /// </summary>
        private void HideGuideUI()
        {
            if (m_nowUIGuide == null)
                return;

            if (m_nowUIGuide.guideType == 1)
            {
                GameObject bgSpr = GetChild("bgSpr", true);
                if (bgSpr != null)
                {
                    bgSpr.SetActive(false);
                }
            }
            m_effectObj = null;
            m_bWaitStart = false;
            if (m_nowUIGuide.uiChildList != null && m_nowUIGuide.uiChildList.Count > 0)
            {
                int len = m_nowUIGuide.uiChildList.Count;
                for (int i = 0; i < len; ++i)
                {
                    GameObject obj = GetChild(m_nowUIGuide.uiChildList[i], true);
                    if (obj != null)
                    {
                        obj.SetActive(false);
                    }
                }
            }

            if (m_dyAddUIObj != null && m_dyAddUIObj.Count > 0)
            {
                for (int u = 0; u < m_dyAddUIObj.Count; ++u)
                {
                    // Detached first, so it leaves the hierarchy before DestroyImmediate removes
                    // it.
                    m_dyAddUIObj[u].transform.SetParent(null);
                    GameObject.DestroyImmediate(m_dyAddUIObj[u]);
                }
                m_dyAddUIObj.Clear();
                m_dyUIPosition.Clear();
            }

            // Depths are restored by index only when the target controller is found; m_panelDepth
            // and panelList are cleared either way.
            if (m_nowUIGuide.dyUIChildList != null && m_nowUIGuide.dyUIChildList.Count > 0 && m_nowUIGuide.dyUIChildList[0] != "" && m_nowUIGuide.dyUIChildList[0] != "0")
            {
                UIController uic = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(UIManager.Instance().GetLayer().GetClassNameByAssetId(m_nowUIGuide.dyAddUIKey));
                if (uic != null)
                {
                    //恢复原先panel的深度
                    if (panelList != null && panelList.Count > 0)
                    {
                        for (int i = 0; i < panelList.Count; i++)
                        {
                            if (i < m_panelDepth.Count)
                            {
                                panelList[i].sortingOrder = m_panelDepth[i];
                            }
                        }
                    }
                    uic.ProcessMsg((int)DgMsgID.DG_GUIDE_EVENT_RECOVER_UI, MsgDispatchDir.MChild);
                }
            }
            m_panelDepth.Clear();
            panelList.Clear();
            // isBegin is reset on the step data itself before the reference is dropped.
            m_nowUIGuide.isBegin = false;
            //关闭引导音效
            if (m_nowUIGuide.SoundGuide != null && !m_nowUIGuide.SoundGuide.Equals("0"))
            {
                WwiseManager.Instance.StopAudio();
            }

            // For these disappear events, a broadcast of true re-enables the joystick.
            if (m_nowUIGuide.DisAppearEvent == "209" || m_nowUIGuide.DisAppearEvent == "201" || m_nowUIGuide.DisAppearEvent == "203" || m_nowUIGuide.DisAppearEvent == "205")  //引导关闭时通知摇杆能否打开
            {
                Global.Messenger.Broadcast<bool>(DgMsgID.DG_GUIDE_ENABLE_JOYSTICK, true);
            }

            m_nowUIGuide = null;

            // Runs after m_nowUIGuide is cleared, so any handler it triggers sees no active step.
            WorldManager.Instance().GuideManager.SetCheckGuideStop(true);
        }

        /// <summary>
        /// Yes/no dialog built from prompt texts: confirm runs OnConfirmOK, and cancel only resets
        /// the tap count.
        /// </summary>
        private void ShowForcedSkipGuideTipsUI()
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DG_SHOW_TIPS_DIALOG, "UE_Common_tipsDialogCtrl", new System.Object[] { GameModel.TipsDialogType.YESNO, new GameModel.TipsDialogUIData(GameData.PromptData.GetPrompt("ForcedSkipGuide"), OnConfirmOK, OnConfirmCancel, GameData.PromptData.GetPrompt("TipText"), false) });
        }

        void OnConfirmCancel()
        {
            ResetCounterData();
        }

        /// <summary>
        /// Same series skip as OnClickSkip, but it logs the series and final step ids and reaches
        /// entities through CurLSGame's entity world.
        /// </summary>
        void OnConfirmOK()
        {
            ResetCounterData();

            try
            {
                //强制跳过
                if (m_nowUIGuide != null)
                {
                    //获取步骤ID
                    int finalStepID = WorldManager.Instance().GuideManager.GetFinalGuideStepID(m_nowUIGuide.SerialId);
                    BuryPointManager.Instance().SendStepPost(finalStepID);
                    LSLog.Log(LSLogTag.LogDebug, "SerialId : " + m_nowUIGuide.SerialId + "-----FinalID : " + finalStepID);
                    WorldManager.Instance().GuideManager.GMFinishGuide(m_nowUIGuide.SerialId);

                    if (WorldManager.Instance().CurLSGame != null)
                    {
                        WorldManager.Instance().CurLSGame.Main_EntityWorld.EntityCollection.SetAllEntityAIPause(false);
                    }
                    var operationLimitComp = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.EntitySelf.OperationLimitComp;
                    if (operationLimitComp != null)
                    {
                        operationLimitComp.SetUseKey(null);
                    }
                }
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }
        }

        /// <summary>
        /// Clears the tap count and restarts the skip timer with the same interval.
        /// </summary>
        private void ResetCounterData()
        {
            m_nCurCounterNum = 0;
            m_forcedSkipGuide_Counter.Reset(m_fCounterTime);
        }

        /// <summary>
        /// Runs each frame for skippable guideType 1 steps. While some taps are counted and the
        /// limit has not been reached, the timer's Update returning true drops the count back to
        /// zero.
        /// </summary>
        private void CheckForcedSkipGuide()
        {
            if (m_nowUIGuide != null && m_nowUIGuide.mySerialData != null)
            {
                if (m_nowUIGuide.guideType == 1 && m_nowUIGuide.mySerialData.Skip == 1)
                {
                    if (m_nCurCounterNum >= m_nMaxCounterNum)
                        return;
                    if (m_nCurCounterNum > 0 && m_forcedSkipGuide_Counter.Update())
                    {
                        ResetCounterData();
                    }
                }
            }
        }

        /// <summary>
        /// Broadcasts DG_GUIDE_INPUTDOWN when a single touch ends, or on the frame after the left
        /// mouse button goes down, whether or not it was released. Only the touch case returns
        /// true. The flag makes the mouse broadcast fire once for each press.
        /// </summary>
        private bool CheckPress()
        {
            if (Input.touchCount == 1)
            {
                Touch t = Input.GetTouch(0);
                if (t.phase == TouchPhase.Ended)
                {
                    Global.Messenger.Broadcast<int>(DgMsgID.DG_GUIDE_INPUTDOWN, (int)DgMsgID.DG_GUIDE_INPUTDOWN);
                    return true;
                }
            }
            if (Input.GetMouseButtonDown(0))
            {
                m_leftBtnDown = true;
            }
            else if (m_leftBtnDown)
            {
                m_leftBtnDown = false;
                Global.Messenger.Broadcast<int>(DgMsgID.DG_GUIDE_INPUTDOWN, (int)DgMsgID.DG_GUIDE_INPUTDOWN);
            }
            return false;
        }

        /// <summary>
        /// Works only while the game is in its Gaming state. With no step active, it just tracks
        /// the latest screen. The luck-pack screen hides the guide, and so does going from it to
        /// the level map. When another loaded screen newly comes to the front and is not one of the
        /// listed overlays, the guide hides, unless that screen is the one StartGuide recorded, in
        /// which case the view is shown again.
        /// </summary>
        private void CheckNowShowUI()
        {
            if (WorldManager.Instance().GetGameChildStateID() != GameData.GameStateType.Gaming)
                return;
            if (m_nowUIGuide == null)
            {
                m_LastShowUI = UIHistory.GetLastShowKey(0);
                return;
            }

            string nowShowUI = UIHistory.GetLastShowKey(0);
            if (nowShowUI == "UILuckPackCtrl")
            {
                m_LastShowUI = nowShowUI;
                HideGuideUI();
                SetUIActive(false);
                return;
            }
            else if (nowShowUI == "UILevelMapCtrl" && m_LastShowUI == "UILuckPackCtrl")
            {
                HideGuideUI();
                SetUIActive(false);
                return;
            }

            UIController uic = m_system.GetUIControllerById(nowShowUI);
            if (uic != null && uic.IsViewLoadedComplete() && nowShowUI != m_LastShowUI)
            {
                m_LastShowUI = nowShowUI;
                if (m_LastShowUI != "UIEffectCtrl" && m_LastShowUI != "UE_Common_tipsDialogCtrl" && m_LastShowUI != "UDisConnectionCtrl" && m_LastShowUI != "UICircleCtrl" && m_LastShowUI != "UIPlayerUpgradeCtrl" && m_LastShowUI != "UIGuideVeteranModeCtrl" && m_LastShowUI != "UIChatSimpleCtrl" && m_LastShowUI != "UGUINewbieGuideCtrl" && m_LastShowUI != "UIAdvertisingCtrl" && m_LastShowUI != "UICommonTextCtrl" && m_LastShowUI != "UILoopLoginRewardPanelCtrl" && m_LastShowUI != "UGUI_Power_TipsCtrl" && m_LastShowUI != "UITaskDoneTipCtrl")
                {
                    if (m_LastShowUI != m_LastGuideShowUI)
                    {
                        HideGuideUI();
                        SetUIActive(false);
                    }
                    else
                    {
                        SetUIActive(true);
                    }
                }
            }
        }

        /// <summary>
        /// Ignored when the view object does not exist; otherwise the manager's IsShowGuideUI flag
        /// is kept equal to the object's active state.
        /// </summary>
        public void SetUIActive(bool isActive)
        {
            if (m_objUI != null)
            {
                m_objUI.SetActive(isActive);
                WorldManager.Instance().GuideManager.IsShowGuideUI = isActive;
            }
        }
    }
}
