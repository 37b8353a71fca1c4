/*
 * Plot entry panel whose single enter button stops the playing video and asks UIPlotEnterCtrl to
 * select role template 2.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UIPlotEnterPanel : UIBase
    {
        private UEButton enter;

        public override bool Create()
        {
            enter = UIExtention.FindChild<UEButton>(m_uiTrans, "safetyarea/bottom/Jinru");
            enter.AddClickAction(OnEnterClick);
            return base.Create();
        }

        public override void Update()
        {
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void OnEnterClick(GameObject obj)
        {
              
            // Stopping the video first ends playback before the selection request is sent,
            // whatever its reply.
            UIVideoPlayManager.instance.Stop();

            Part2VideoEnd();
        }

        void Part2VideoEnd()
        {
            UIPlotEnterCtrl.Instance.OnSelectRole(2);
        }
    }
}
