/*
 * Loading overlay that fades a black background in and then back out. Show resets the step flags
 * and plays the alpha tween forward. When that fade finishes, OnAlphaFinished marks the first step
 * complete and broadcasts ENTER_STAGE_STEP_EFF. OnUpdate, or OnResComplete, then calls
 * OnHideEffect: entering a stage also waits for CLIENT_RES_COMPLETE, while entering the lobby does
 * not. OnHideEffect reverses the tween, and because bStepEff1 is now false, that second finish
 * broadcasts UI_LOADING_CLOSE. Hide is empty, so the overlay only closes through this fade.
 */
using Global;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    class UIRoomLoading : UGUIBase
    {
        UETweenAlpha bgTA;
        bool bStage;    //true：进关卡；false：进大厅
        bool bStepEff1, bStepCompEff1, bResComplete;
        /// <summary>
        /// OnUpdate counts this down by frame time and checks the flags only once it reaches 0;
        /// Show and the first fade's finish both set it to 0.
        /// </summary>
        float countDownTime = 1;
        protected override bool OnCreate()
        {
            Global.Messenger.AddListener(DgMsgID.CLIENT_RES_COMPLETE, OnResComplete);
            if (GetUIObject())
            {
                SetLayer(m_objUI, CameraLayer.Getlayer(CameraLayer.ScenarioLayer), true);
                return true;
            }
            return false;
        }

        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.CLIENT_RES_COMPLETE, OnResComplete);
            base.OnDestroy();
        }

        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                bgTA = m_uiTrans.Find("BgBlack").GetComponent<UETweenAlpha>();
                bgTA.duration = 0.2f;
                UEEventDelegate.Add(bgTA.onFinished, OnAlphaFinished);
                bgTA.enabled = false;
                // The overlay starts hidden with its tween disabled until Show runs.
                IsShow = false;
                m_objUI.SetActive(false);
            }
            return true;
        }

        protected override void OnUpdate()
        {
            if (!IsShow)
                return;
            if (countDownTime > 0)
            {
                countDownTime -= Time.deltaTime;
                return;
            }
            if (bStage)
            {
                if (bStepEff1 && bStepCompEff1 && bResComplete)
                    OnHideEffect();
            }
            else
            {
                if (bStepEff1 && bStepCompEff1)
                    OnHideEffect();
            }
        }

        void OnAlphaFinished()
        {
            if (bStepEff1)
            {
                countDownTime = 0f;
                bStepCompEff1 = true;
                Global.Messenger.Broadcast(DgMsgID.ENTER_STAGE_STEP_EFF);
            }
            if (!bStepEff1)
            {
                Global.Messenger.Broadcast(DgMsgID.UI_LOADING_CLOSE);
            }
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A null argument means entering a stage; any other argument must be a bool.
            bStage = arg == null ? true : (bool)arg;
            bgTA.enabled = true;
            bStepCompEff1 = false;
            bStepEff1 = true;
            bResComplete = false;
            countDownTime = 0;
            bgTA.PlayForward();
        }

        public override void Hide()
        {
        }

        void OnResComplete()
        {
            bResComplete = true;
            // Covers resources arriving after the first fade, so the overlay can close without
            // waiting for OnUpdate.
            if (bStepEff1 && bStepCompEff1 && bResComplete && countDownTime <= 0f)
                OnHideEffect();
        }

        void OnHideEffect()
        {
            bStepEff1 = false;
            bgTA.enabled = true;
            bgTA.PlayReverse();

            UISystem.bStartProcess = false;
        }
    }
}
