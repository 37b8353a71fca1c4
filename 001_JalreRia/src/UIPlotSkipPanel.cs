/*
 * Panel with a single skip button in the top-right safety area. A click stops video playback and
 * then posts `QUEST_UIAVG_FINISH`, with a null payload, to the world state.
 */
using UnityEngine;
using UEGUI;
using Global;
using GameData;
using GameModel;
using UnityEngine.UI;
using TMPro;

namespace JalreRia
{
    public class UIPlotSkipPanel : UIBase
    {
        UEButton skip;
        public override bool Create()
        {
            skip = m_uiTrans.FindChild<UEButton>("safetyarea/topright/tiaoguo");
            skip.AddClickAction(OnSkipClick);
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

        void OnSkipClick(GameObject obj)
        {
            // Playback is stopped before the finish event is posted.
            UIVideoPlayManager.instance.Stop();
            WorldManager.Instance().ProMsgToState<object[]>((byte)DGEvent.QUEST_UIAVG_FINISH, null);
        }
    }
}
