/*
 * Drives the matchmaking overlay: an elapsed-seconds counter while waiting, a cancel button and a
 * success animation. Create looks up the child objects and hooks OnScaleFinish to the finish of
 * the scale tween. Show stores the cancel type from its argument and starts matching, and Update
 * advances the counter once per second while matching. PlayMatchSuccess hides the waiting parts
 * and plays the tween, whose finish hides the view and moves the world state. Hide resets the
 * matching state.
 */
using UnityEngine;
using UnityEngine.UI;


using UEGUI;

using Global;

using GameModel;

namespace JalreRia
{
    public class UGUI_matchView : UGUIBase
    {
        private UEButton m_cancelMatchBtn;
        private GameObject m_countDown;
        private Text m_countDownText;
        private GameObject m_matched;
        private UETweenScale m_ueScale;
        private bool isMatching = false;
        /// <summary>
        /// The counter starts at 1 and is shown as-is, so the first second reads 1.
        /// </summary>
        private int matchingTime = 0;
        private float matchDeltaTime = 0f;
        private GameObject matchingText;
        UEEventDelegate m_eventDelegate;
        /// <summary>
        /// This keeps its previous value when Show gets a null arg. A value of 0 cancels through
        /// the lobby controller; any other value cancels through the room controller.
        /// </summary>
        int cancelType ;//0--世界大乱斗 1--神魔之战
        public void StarMatching()
        {
            // m_countDown is null until Create runs, so before then this call does nothing.
            if (m_countDown == null)
                return;

            // ResetMatch also hides the done image and the countdown root; the root is shown again
            // just below.
            ResetMatch();
            isMatching = true;
            matchingTime = 1;
            matchDeltaTime = 0f;

            m_countDown.Visible(true);
            m_cancelMatchBtn.Visible(true);
            m_countDownText.Visible(true);
            matchingText.Visible(true);
        }

        public void ResetMatch()
        {
            isMatching = false;
            m_countDown.Visible(false);
            matchingTime = 1;
            matchDeltaTime = 0f;
            m_matched.Visible(false);
        }

        void MatchUpdate()
        {
            if (!isMatching)
                return;
            // Frame times add up, and once the total passes one second the counter goes up by one
            // and the excess is dropped. Example: frames of 0.3s reach 1.2s on the fourth frame,
            // so the counter goes to 2 and the 0.2s is discarded.
            matchDeltaTime += Time.deltaTime;
            if (matchDeltaTime > 1.0f)//如果一秒
            {
                matchingTime++;//秒数加1
                matchDeltaTime = 0f; //delta时间设置为0
            }
            // The text is rewritten every frame while matching, not only when the second changes.
            m_countDownText.text = matchingTime.ToString();
         }

        public override bool Create()
        {
            matchingText = UIExtention.FindChildGO(m_uiTrans.transform, "safetyarea/center/cont_countDown/matching", true);
            m_cancelMatchBtn = m_uiTrans.transform.FindChild<UEButton>("safetyarea/center/cont_countDown/cancel");
            m_cancelMatchBtn.AddClickAction(On_Click_CancelMatchBtn);
            m_countDown = UIExtention.FindChildGO(m_uiTrans.transform, "safetyarea/center/cont_countDown", true);
            m_countDownText = m_uiTrans.transform.FindChild<Text>("safetyarea/center/cont_countDown/countDown");
            m_matched = UIExtention.FindChildGO(m_uiTrans.transform, "safetyarea/center/cont_countDown/done", true);
            m_ueScale = m_matched.GetComponent<UETweenScale>();
            m_eventDelegate = new UEEventDelegate(OnScaleFinish);
            // The delegate is kept in a field; OnScaleFinish runs when the tween on the done image
            // finishes.
            m_ueScale.onFinished.Add(m_eventDelegate);

            
            return base.Create();
        }

        public void PlayMatchSuccess()
        {
            if (m_countDown == null)
                return;

            //播动画
            m_ueScale.ResetToBeginning();
            m_countDownText.Visible(false);
            m_cancelMatchBtn.Visible(false);
            matchingText.Visible(false);
            m_matched.Visible(true);
            // The localized sprite is set only when the done object has a UEImage.
            if (m_matched.GetComponent<UEImage>() != null)
            {
                SetLanguageSprite(m_matched.GetComponent<UEImage>(), "nobattle", "txt_pipeichenggong");
            }
           
            m_ueScale.PlayForward();


        }

        public void OnScaleFinish()
        {
            // Hide also calls ResetMatch through this class's override.
            Hide();
            // The room view's visibility picks the path: if it is showing, ON_START_GAME is
            // broadcast and state 132 is requested with false; otherwise it is requested with
            // true.
            if (UGUI_WesternSceneRoomCtrl.Instance.viewer != null && UGUI_WesternSceneRoomCtrl.Instance.viewer.IsShow)
            {
                Messenger.Broadcast(DgMsgID.ON_START_GAME);
                WorldManager.Instance().ProMsgToState(132, false);
            }
            else
                WorldManager.Instance().ProMsgToState(132, true);

            

        }

        public void On_Click_CancelMatchBtn(GameObject go)
        {
            if (cancelType == 0)
                UGUI_WestJourneyLobbyCtrl.Instance.ReqC2SMatchmakingCancelMatchRequest();
            else
                UGUI_WesternSceneRoomCtrl.Instance.ReqC2SLobbyCancelMatchRequest((int)ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type, ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lRoomId);
        }
        
        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Update()
        {
            base.Update();
            // The counter advances after the base update on each frame.
            MatchUpdate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            if (arg != null)
            {
                // arg must be a boxed int here.
                cancelType = (int)arg;
            }

            StarMatching();
        }

        public override void Hide()
        {
            base.Hide();
            // Resetting on hide stops the counter, so a hidden view stops counting until the next
            // Show.
            ResetMatch();
        }
    }
}
