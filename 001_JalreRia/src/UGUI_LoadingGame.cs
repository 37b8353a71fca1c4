/*
 * Drives the loading overlay found under a fixed scene path. The constructor finds the UI root,
 * binds its progress bar and labels, and subscribes to loading messages. UpdateStateChange
 * messages set a localized stage label and decide whether the percentage label is visible.
 * ShowLoadingProgress messages move the slider, and AccelerateProgress sets a flag that OnUpdate
 * later uses to fill and hide the bar. Unity does not call OnUpdate here, so an owner must call it
 * each frame for the finish step and the countdown to run.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using GameData;
using TMPro;

namespace JalreRia
{
    class UGUI_LoadingGame : UGUIBase
    {
        private UnityEngine.UI.Slider barSlider = null;
        private GameObject processBarObj;
        private TextMeshProUGUI labSpeed;
        private TextMeshProUGUI dowloadLab;
        private TextMeshProUGUI labProcessBar;

        UISprite m_gameNameSpr;

        /// <summary>
        /// False after every stage change; the first progress update after that re-activates the
        /// bar object and sets this back to true.
        /// </summary>
        private bool bProcess = false;

        /// <summary>
        /// Seconds left on the countdown that OnUpdate decrements while m_bCountDownOver is true.
        /// </summary>
        private float m_CountDownTime;
        /// <summary>
        /// When true, OnUpdate counts m_CountDownTime down and OnCloseHandler sends the timeout
        /// message.
        /// </summary>
        private bool m_bCountDownOver = false;
        private bool m_bAllLoadingPicLoadOK = false;

        public enum SelectType
        {
            NoNet = 0,
            NoWifiNet
        };
        SelectType m_typeSelect = SelectType.NoNet;

        /// <summary>
        /// Set by the AccelerateProgress message; OnUpdate clears it when it runs
        /// DoGameInitFinished.
        /// </summary>
        private bool m_bDoTimeCount = false;

        /// <summary>
        /// Root of the overlay, looked up once by scene path in the constructor; it is null if that
        /// path does not exist.
        /// </summary>
        private GameObject m_objUI;
        public UGUI_LoadingGame()
        {
            m_nMaxCount = 1;
            m_listAllTime = new List<float>();
            //加载资源
            m_objUI = GameObject.Find("UILayer/Canvas/ugui_download");

            //创建
            this.OnCreate();
            // NULL matches no case in InitStateChange, so this call only resets bProcess to false.
            InitStateChange(UpdateState.NULL);
        }

        int m_nMaxCount;
        List<float> m_listAllTime;
        //创建UI
        protected override bool OnCreate()
        {
            // GetUIObject returns true whether or not m_objUI was found, so the four listeners are
            // registered in either case.
            bool bUI = GetUIObject();
            if (bUI)
            {
                // Listeners go on the UI layer's UISystem, and each one routes a single message id
                // to a handler below.
                UISystem system = UIManager.Instance().GetLayer().GetUISystem();
                system.AddUIListener(DgMsgID.AllLoadingPicLoadOK, OnAllLoadingPicLoadOK);
                system.AddUIListener<float>(DgMsgID.ShowLoadingProgress, UpdataGameProgress);
                system.AddUIListener<UpdateState>(DgMsgID.UpdateStateChange, InitStateChange);
                system.AddUIListener(DgMsgID.AccelerateProgress, OnGameInitFinish);
            }
            return bUI;
        }

        public override void OnDestroy()
        {
            // Unsubscribes the same four handlers through Global.Messenger, drops the bar
            // references and hides the overlay; m_objUI must be non-null for the final SetActive
            // call.
            Global.Messenger.RemoveListener(DgMsgID.AllLoadingPicLoadOK, OnAllLoadingPicLoadOK);
            Global.Messenger.RemoveListener<float>(DgMsgID.ShowLoadingProgress, UpdataGameProgress);
            Global.Messenger.RemoveListener<UpdateState>(DgMsgID.UpdateStateChange, InitStateChange);
            Global.Messenger.RemoveListener(DgMsgID.AccelerateProgress, OnGameInitFinish);
            barSlider = null;
            processBarObj = null;
            m_objUI.SetActive(false);
        }

        //根据当前UI框架形式查找UI控件
        public bool GetUIObject()
        {
            bool bGetObject = false;

            if (m_objUI != null)
            {
                // Child paths are fixed. Transform.Find returns null for a missing path, and the
                // chained gameObject or GetComponent access then fails, so the prefab must contain
                // all five nodes.
                processBarObj = this.m_objUI.transform.Find("safetyarea/center/processBar").gameObject;
                barSlider = this.m_objUI.transform.Find("safetyarea/center/processBar/loading").GetComponent<UnityEngine.UI.Slider>();
                labProcessBar = this.m_objUI.transform.Find("safetyarea/center/processBar/loading/lab4").GetComponent<TextMeshProUGUI>();
                dowloadLab = this.m_objUI.transform.Find("safetyarea/center/processBar/lab1").GetComponent<TextMeshProUGUI>();
                labSpeed = this.m_objUI.transform.Find("safetyarea/center/processBar/wangsu").GetComponent<TextMeshProUGUI>();
                // The speed label is hidden and the slider zeroed, so the bar starts empty and
                // visible.
                labSpeed.gameObject.SetActive(false);
                barSlider.value = 0;

                processBarObj.SetActive(true);
            }

            bGetObject = true;
            return bGetObject;
        }

        public override void Show(object arg = null)
        {
            // Only activates the root; the bar and labels keep whatever the last messages set.
            if (m_objUI != null)
            {
                m_objUI.SetActive(true);
            }
            
        }

        private void InitStateChange(UpdateState state)
        {
            // Each stage picks its label from GameConfig.strLanguage, choosing among kr, zh-Hant,
            // zh-Hans and en; any other language leaves the previous label text in place. The
            // percentage label is shown for InitResources, PatchResources and Shader and hidden
            // for ConfigDone and Init. Other states change neither label.
            switch (state)
            {
                case UpdateState.ConfigDone:
                     if (GameConfig.strLanguage.Equals("kr"))
                     {
                         dowloadLab.SetText("데이터 파일 로딩 중");
                     }
                     else if (GameConfig.strLanguage.Equals("zh-Hant"))
                     {
                         dowloadLab.SetText("正在載入資料檔案");
                     }
                     else if (GameConfig.strLanguage.Equals("zh-Hans"))
                     {
                         dowloadLab.SetText("正在加载数据文件");
                     }
                     else if (GameConfig.strLanguage.Equals("en"))
                     {
                         dowloadLab.SetText("Loading data files");
                     }
                    labProcessBar.enabled = false;
                    break;
                case UpdateState.InitResources:
                    if (GameConfig.strLanguage.Equals("kr"))
                    {
                        dowloadLab.SetText("게임 데이터 해석 중");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hant"))
                    {
                        dowloadLab.SetText("正在解析遊戲資料");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hans"))
                    {
                        dowloadLab.SetText("正在解析游戏数据");
                    }
                    else if (GameConfig.strLanguage.Equals("en"))
                    {
                        dowloadLab.SetText("Analyzing game data");
                    }
                    labProcessBar.enabled = true;
                    break;
                case UpdateState.PatchResources:
                    if (GameConfig.strLanguage.Equals("kr"))
                    {
                        dowloadLab.SetText("리소스 압축 해제 중");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hant"))
                    {
                        dowloadLab.SetText("正在解壓資源");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hans"))
                    {
                        dowloadLab.SetText("正在解压资源");
                    }
                    else if (GameConfig.strLanguage.Equals("en"))
                    {
                        dowloadLab.SetText("Unzipping resource");
                    }
                    labProcessBar.enabled = true;
                    break;
                case UpdateState.Init:
                    if (GameConfig.strLanguage.Equals("kr"))
                    {
                        dowloadLab.SetText("게임 초기화 중");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hant"))
                    {
                        dowloadLab.SetText("正在初始化遊戲");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hans"))
                    {
                        dowloadLab.SetText("正在初始化游戏");
                    }
                    else if (GameConfig.strLanguage.Equals("en"))
                    {
                        dowloadLab.SetText("Initializing");
                    }
                    labProcessBar.enabled = false;
                    break;
                case UpdateState.Shader:
                    if (GameConfig.strLanguage.Equals("kr"))
                    {
                        dowloadLab.SetText("");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hant"))
                    {
                        dowloadLab.SetText("編譯著色器");
                    }
                    else if (GameConfig.strLanguage.Equals("zh-Hans"))
                    {
                        dowloadLab.SetText("编译着色器");
                    }
                    else if (GameConfig.strLanguage.Equals("en"))
                    {
                        dowloadLab.SetText("Compiling Shader");
                    }
                    labProcessBar.enabled = true;
                    break;
            }
            // Resetting this makes the next progress update re-activate the bar, even if
            // DoGameInitFinished had hidden it.
            bProcess = false;
        }

        private void OnGameInitFinish()
        {
            // Only sets a flag; the finishing work waits for the next OnUpdate call that passes
            // the frame-time check.
            m_bDoTimeCount = true;
        }

        //更新游戏进度
        private void UpdataGameProgress(float ratio)
        {
            if (!bProcess)
            {
                bProcess = true;
                processBarObj.SetActive(true);
            }
            // Negative ratios clamp to 0, and values above 1 are not clamped here. For example,
            // 0.4567 becomes "45.67%", shown with two decimals.
            if (ratio <= 0)
                ratio = 0;
            barSlider.value = ratio;
            labProcessBar.SetText((ratio * 100f).ToString("f2") + "%");
        }

        public void OnUpdate()
        {
            if (m_bCountDownOver)
            {
                // Uses scaled delta time, so the countdown stalls while Time.timeScale is 0.
                m_CountDownTime -= UnityEngine.Time.deltaTime;
                if (m_CountDownTime <= 0)
                {
                    m_bCountDownOver = false;
                    // The flag is cleared in the same step, so the timeout is broadcast once and
                    // later frames skip this block.
                    Global.Messenger.Broadcast(DgMsgID.SlowesrTimeOut);
                }
            }

            // A frame longer than one second of unscaled time counts as a stall and is skipped.
            // The flag stays set, so a later normal frame performs the finish.
            if (m_bDoTimeCount)
            {
                //战斗加载起相机后会有离线时间因此增加判断
                if (UnityEngine.Time.unscaledDeltaTime > 1.0f)
                    return;
                m_bDoTimeCount = false;
                DoGameInitFinished();
            }
        }
        private void DoGameInitFinished()
        {
            // After loading, fills the bar, hides it and forces a full garbage collection.
            barSlider.value = 1;
            processBarObj.SetActive(false);
            System.GC.Collect();
        }

        private void OnAllLoadingPicLoadOK()
        {
            m_bAllLoadingPicLoadOK = true;
        }

        private void OnCloseHandler(GameObject param)
        {
            // Closing while the countdown runs sends the same timeout message that OnUpdate sends
            // when the countdown expires.
            if (m_bCountDownOver)
            {
                Global.Messenger.Broadcast(DgMsgID.SlowesrTimeOut);
            }
        }

    }


}
