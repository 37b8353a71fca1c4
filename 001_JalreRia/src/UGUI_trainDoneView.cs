/*
 * Shows the success screen after a breakthrough. Show takes the new stage number and derives the
 * previous stage as one less. ShowView fills both stage icons and names, the skill-level limit
 * text of the new stage, and the localized title sprite. A missing table entry for either stage
 * ends ShowView early, leaving the fields after that point as they were. Clicking the black mask
 * broadcasts a disable message naming the controller.
 */
using GameData;
using Tableload;
using UnityEngine;
namespace JalreRia
{
    public class UGUI_trainDoneView : UE_ugui_train_done
    {
        #region Event
        /// <summary>
        /// Title image found by path in Create and given its localized sprite in ShowView.
        /// </summary>
        private UEGUI.UEImage m_sp;

        public override void On_ClickBtn_black_mask(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.uguiDisable, "UGUI_trainDoneCtrl");
        }
        #endregion

        public override bool Create()
        {
            m_sp = m_uiTrans.FindChild<UEGUI.UEImage>("safetyarea/center/juexing/juexing_chenggong", true);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        private void ShowView(int pre, int current)
        {
            StrucCTblBuddyBreakState preStage = DataLayer.Instance.roleData.GetTblBuddyBreakState(pre);
            if (preStage == null)
            {
                return;
            }
            //当前状态
            SetSprite(this.img_icon_jingjie01, "ugui_role_atlas", string.Format("icon_jingjie0{0}", pre));
            this.txt_mingzi01_h40.text = DataLayer.Instance.languageData.GetLanguageText(preStage.m_strstateName);

            // When the new stage has no entry, the limit text and the title sprite are left
            // untouched.
            StrucCTblBuddyBreakState current_stage = DataLayer.Instance.roleData.GetTblBuddyBreakState(current);
            if (current_stage == null)
            {
                return;
            }
            //下一个状态
            SetSprite(this.img_icon_jingjie02, "ugui_role_atlas", string.Format("icon_jingjie0{0}", current));
            this.txt_mingzi02_h40.text = DataLayer.Instance.languageData.GetLanguageText(current_stage.m_strstateName);

            this.txt_miaoshu_h40.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_skillLevel_limit"), current_stage.m_nskillLevel);

            SetLanguageSprite(m_sp, "nobattle", "txt_juexing_chenggong");
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if(arg == null)
            {
                return;
            }
            // The argument must be a boxed int. For example, 3 shows the change from stage 2 to
            // stage 3.
            int current = (int)arg;
            int pre = current - 1;

            ShowView(pre, current);
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
