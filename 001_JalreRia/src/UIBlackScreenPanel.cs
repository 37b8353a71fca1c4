/*
 * Runs a timed black-screen sequence: an optional 0.5 s fade-in image, then a hold on the black
 * image for the configured duration, then an optional 0.5 s fade-out image, then a close request.
 * Show reads the settings from an optional LSVector argument and starts the chain. Each stage
 * creates a one-shot timer whose callback starts the next stage. When a fade is turned off, its
 * stage calls the next one directly. The stages switch the black, start and end child objects on
 * and off.
 */
using UnityEngine;
using UnityEngine.Events;
using GameModel;
using UEGUI;
using BattleLogic;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
    internal class UIBlackScreenPanel : UE_ugui_blackscreen
    {

        private TimerManager timerMgr = TimerManager.GetInstance();
        private TimerInfo timer;
        private float duration;
        private bool showFadeIn;
        private bool showFadeOut;
        private GameObject goBlack;
        private GameObject goStart;
        private GameObject goEnd;

        protected override bool OnCreate()
        {
            InitView();
            return base.OnCreate();
        }

        private void InitView()
        {
            if (img_bg_black != null)
            {
                goBlack = img_bg_black.gameObject;
                goBlack.SetActive(true);
            }
            var startTrans = cont_Container.transform.Find("start");
            if (startTrans != null)
            {
                goStart = startTrans.gameObject;
                goStart.SetActive(false);
            }
            var endTrans = cont_Container.transform.Find("end");
            if (endTrans != null)
            {
                goEnd = endTrans.gameObject;
                goEnd.SetActive(false);
            }
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            InitData(arg);
            ScreenFadeIn();
        }

        private void InitData(object arg)
        {
            // Holds for 2 seconds when no argument is given; the fade flags then keep their
            // previous values, which start out false.
            duration = 2;
            if (arg != null)
            {
                // x and z work as flags, turned on only by values above 1; y is the duration
                // scaled by 10000, so y = 15000 gives a 1.5 second hold.
                LSVector vec = (LSVector)arg;
                showFadeIn = vec.x > 1;
                duration = vec.y / 10000f;
                showFadeOut = vec.z > 1;
            }
            // Resets the children so a panel shown again starts from the black image.
            goBlack.SetActive(true);
            goStart.SetActive(false);
            goEnd.SetActive(false);
        }

        private void ScreenFadeIn()
        {
            // BlackScreenFadeInDone is broadcast at the start, whether or not the fade-in is shown.
            Global.Messenger.Broadcast(DgMsgID.BlackScreenFadeInDone);
            if (showFadeIn)
            {
                // When the 0.5 s fade-in ends, ScreenDuration starts the hold.
                timer = timerMgr.CreateTimer(TimerType.Common, 0.5f, false, ScreenDuration);
                goBlack.SetActive(false);
                goStart.SetActive(true);
            }
            else
            {
                ScreenDuration();
            }
        }

        private void ScreenDuration()
        {
            // The timer field keeps only the most recent timer; each stage overwrites the
            // reference from the stage before.
            timer = timerMgr.CreateTimer(TimerType.Common, duration, false, ScreenFadeOut);
            goBlack.SetActive(true);
            goStart.SetActive(false);
        }

        private void ScreenFadeOut()
        {
            if (showFadeOut)
            {
                timer = timerMgr.CreateTimer(TimerType.Common, 0.5f, false, ScreenClose);
                goBlack.SetActive(false);
                goEnd.SetActive(true);
            }
            else
            {
                ScreenClose();
            }
        }

        private void ScreenClose()
        {
            // Asks the UI system to close the controller named by this string.
            Global.Messenger.Broadcast(DgMsgID.UI_CLOSE, "UIBlackScreenCtrl");
            // BlackScreenFadeOutDone is sent after the close request, once the whole sequence is done.
            Global.Messenger.Broadcast(DgMsgID.BlackScreenFadeOutDone);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
