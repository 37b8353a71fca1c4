/*
 * Results panel that, on Show, fills its localized text sprites, hides the time-ended group and
 * shows either the win group or the lose group, based on the result in the shared PK model. When
 * the center container's position tween finishes, it resets the container and broadcasts two show
 * messages, passing the score response along. Show expects arg to be an object array whose first
 * element is that response.
 */
using UnityEngine;
using UEGUI;
using GameData;
using protocol;
using Global;


namespace JalreRia
{
    public class UITSportsResultPanel : UE_UGUI_PVPRankResult
    {
        public override bool Create()
        {
            OnCreate();

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            object[] args = arg as object[];
            // Show relies on arg being an object array with at least one element. If the first
            // element is another type, param is null, and that null is still broadcast later.
            C2SBattleGetScoreResponse param = args[0] as C2SBattleGetScoreResponse;

            SetLanguageSprite(img_wenzi_sfyf, "battle", "txt_youwin");
            SetLanguageSprite(img_wenzi_shijianjieshu02, "battle", "txt_time");
            SetLanguageSprite(img_wenzi_shijianjieshu01, "battle", "txt_out");
            SetLanguageSprite(img_wenzi_daociweizhi, "battle", "txt_youlose");
            
            tran_SJJS.gameObject.SetActive(false);
            // Without a model or score info, the panel shows a win. Otherwise only a result of 1
            // counts as a win, and any other value shows the lose group.
            bool isWin = true;
            if (pkModel != null && pkModel.PKScoreInfo != null)
            {
                isWin = (pkModel.PKScoreInfo.result == 1);
            }
            if (isWin)
            {
                tran_SFYF.gameObject.SetActive(true);
                tran_DCWZ.gameObject.SetActive(false);
            }
            else
            {
                tran_SFYF.gameObject.SetActive(false);
                tran_DCWZ.gameObject.SetActive(true);
            }
            var tp = cont_center.GetComponent<UETweenPosition>();
            // When the position tween finishes, the container snaps back to the origin before the
            // follow-up results UIs are asked to open.
            tp.AddOnFinished(() =>
            {
                cont_center.transform.localPosition = Vector3.zero;
                Messenger.Broadcast<string>(DgMsgID.MSG_UGUI_SHOW, "UITSportsResultCtrl");
                Messenger.Broadcast<string, object>(DgMsgID.MSG_UGUI_SHOW_PARAM, "UGUI_Sport_settlementCtrl", param);
            });
            var ts = cont_center.GetComponent<UETweenScale>();
            ts.OpenTween();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Reads the model singleton on each access, so Show sees whatever score info the model
        /// holds at that moment.
        /// </summary>
        private GameModel.PkModuleModel pkModel
        {
            get { return GameModel.ModelLayer.Instance.pkModuleModel; }
        }

    }
}
