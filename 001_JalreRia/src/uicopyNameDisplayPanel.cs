/*
 * Plays the stage title card: a full-screen background animation plus a main and a secondary
 * title, each of which animates in and then hands over to an out copy. Show reads the stage row
 * for the int id passed in, fills both titles from the colon-separated m_strTitle, and restarts
 * the background and both in-animations. SetAnimCall, wired on the first Show, chains each
 * in-animation to its out-animation and, when the background finishes, completes all five
 * animations and hides the panel.
 */
using UnityEngine;
using UEGUI;
using Spine.Unity;
using DG.Tweening.Core;

namespace JalreRia
{
    public class UICopyNameDisplayPanel : UE_ugui_levelname
    {
        ABSAnimationComponent mainAnimation = null;
        ABSAnimationComponent mainTitelAnimation_in = null;
        ABSAnimationComponent mainTitelAnimation_out = null;
        ABSAnimationComponent subTitelAnimation_in = null;
        ABSAnimationComponent subTitelAnimation_out = null;
        Color initBgColor;
        /// <summary>
        /// Guards SetAnimCall so the completion handlers are attached once; attaching them on each
        /// Show would run every chain step several times.
        /// </summary>
        bool initAnim = false;

        public override bool Create()
        {
            InitAnimation();
            return base.Create();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            SetAnimCall();

            int stageId = (int) arg;
            Tableload.StrucCTblStage strucCTblStage = tablemgr.Instance.g_oTblStage.Get(stageId);
            // A missing stage row or an empty title asks for the controller's view to be unloaded
            // instead of showing anything.
            if (strucCTblStage == null || string.IsNullOrEmpty(strucCTblStage.m_strTitle))
            {
                Global.Messenger.Broadcast(DgMsgID.UNLOAD_VIEW, "UICopyNameDisplayCtrl");
                return;
            }
            GameData.TblGroupData groupInfo = GameData.DataLayer.Instance.pvmData.GetGroupData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId);
            // Text before the first colon is the main title key and the next part is the secondary
            // key; for group type 19 the secondary text takes the tower id as {0}.
            string[] _title = strucCTblStage.m_strTitle.Split(':');
            
            if (groupInfo.typeId == 19)
            {
                txt_title_main.text = _title[0].GetLanguageStr();
                txt_title_secondary.text = string.Format(_title[1].GetLanguageStr(), WorldManager.Instance().CurLSGame.BattleSeedData.towerID);
            }
            else
            {
                txt_title_main.text = _title[0].GetLanguageStr();
                txt_title_secondary.text = _title[1].GetLanguageStr();
            }
            mainAnimation.DORestart();
            mainTitelAnimation_in.DORestart();
            subTitelAnimation_in.DORestart();
        }
        /// <summary>
        /// Run from Create: the in titles start visible and the out titles stay hidden until their
        /// in-animation completes.
        /// </summary>
        void InitAnimation()
        {
            txt_title_main.gameObject.SetActive(true);
            txt_title_secondary.gameObject.SetActive(true);
            txt_title_main_out.gameObject.SetActive(false);
            txt_title_secondary_out.gameObject.SetActive(false);
        }

        void SetAnimCall()
        {
            if (initAnim) return;
            initAnim = true;
            mainAnimation = img_bg_fullscreen.GetComponent<ABSAnimationComponent>();
            mainTitelAnimation_in = txt_title_main.GetComponent<ABSAnimationComponent>();
            mainTitelAnimation_out = txt_title_main_out.GetComponent<ABSAnimationComponent>();
            subTitelAnimation_in = txt_title_secondary.GetComponent<ABSAnimationComponent>();
            subTitelAnimation_out = txt_title_secondary_out.GetComponent<ABSAnimationComponent>();

            mainTitelAnimation_in.tween.onComplete += () => {
                txt_title_main_out.gameObject.SetActive(true);
                mainTitelAnimation_out.DORestart();
            };
            subTitelAnimation_in.tween.onComplete += () => {
                txt_title_secondary_out.gameObject.SetActive(true);
                subTitelAnimation_out.DORestart();
            };
            // Completing every tween first leaves the titles in their end states before the panel
            // hides.
            mainAnimation.tween.onComplete += () => {
                subTitelAnimation_in.DOComplete();
                subTitelAnimation_out.DOComplete();
                mainTitelAnimation_in.DOComplete();
                mainTitelAnimation_out.DOComplete();
                mainAnimation.DOComplete();
                Hide();
            };
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
