/*
 * Shows a passed string as the panel title, replays tween animations on the title and two
 * decorative images, and one second later broadcasts a disappear message naming
 * "UICommonTextCtrl". The animation components are looked up once in OnCreate, so Show depends on
 * creation having run first.
 */
using DG.Tweening;
using DG.Tweening.Core;
using Global;

namespace JalreRia
{
    public class UICommonTextPanel : UE_ugui_common_cityname
    {
        private ABSAnimationComponent titleAnimation;
        private ABSAnimationComponent imgleftAnimation;
        private ABSAnimationComponent imgrightAinmation;
        protected override bool OnCreate()
        {
            GetUIObject();
            return base.OnCreate();
        }

        private void GetUIObject()
        {
            // Each of these objects needs an ABSAnimationComponent; EnterAnimation calls DORestart
            // on all three.
            titleAnimation = txt_title_main.GetComponent<ABSAnimationComponent>();
            imgleftAnimation = img_decorate_left.GetComponent<ABSAnimationComponent>();
            imgrightAinmation = img_decorate_right.GetComponent<ABSAnimationComponent>();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // arg must be a string or null; any other type makes this cast throw.
            SetTextView((string)arg);
            EnterAnimation();
        }

        private void SetTextView(string value)
        {
            txt_title_main.text = value;
            txt_title_main.gameObject.SetActive(true);
        }

        private void EnterAnimation()
        { 
            // DORestart rewinds before playing, so a repeated Show replays the entrance from the
            // start.
            titleAnimation.DORestart();
            imgleftAnimation.DORestart();
            imgrightAinmation.DORestart();

            // The one-second delay is fixed and does not depend on the tween durations.
            UEGUI.UETimerManager.Instance.DelayInvoke(1f, () =>
            {
                Messenger.Broadcast(DgMsgID.UIPanelDisappear, "UICommonTextCtrl");
            });

        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
