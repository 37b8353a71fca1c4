/*
 * Listens for hero-change, dead-swap, rollback-correction and guide-mask messages and forwards
 * them to the UINewBattleSkillPanel viewer. InitCtrl registers the four listeners, and Finalized
 * removes the same four before calling the base, so the handlers are live only between those
 * calls. The hero handlers act only in the main angle of view, for an entity of the visual world
 * that is in the player's team and currently in use. In that case the panel's ChangeHeroHandler is
 * called to refresh it.
 */
using UnityEngine;
using DG.Tweening;
using UEGUI;
using UnityEngine.UI;
using TMPro;
using LitJson;

namespace JalreRia
{
    public class UINewBattleSkillControl : UGUIController
    {

        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener<bool, object>(DgMsgID.eChangeHero,ChangeHeroHandler);
            Global.Messenger.AddListener<bool, object>(DgMsgID.eDeadSwapHero, OnDeadSwapHero);
            Global.Messenger.AddListener<BattleLogic.LSEntityWorld>(DgMsgID.eUIRollbackCorrect, OnUIRollbackCorrect);
            Global.Messenger.AddListener<bool>(DgMsgID.eShowGuideSkillMaskEvent, ShowGuideSkillMask);
        }


        public override void Finalized()
        {
            Global.Messenger.RemoveListener<bool, object>(DgMsgID.eChangeHero, ChangeHeroHandler);
            Global.Messenger.RemoveListener<bool, object>(DgMsgID.eDeadSwapHero, OnDeadSwapHero);
            Global.Messenger.RemoveListener<BattleLogic.LSEntityWorld>(DgMsgID.eUIRollbackCorrect, OnUIRollbackCorrect);
            Global.Messenger.RemoveListener<bool>(DgMsgID.eShowGuideSkillMaskEvent, ShowGuideSkillMask);

            base.Finalized();
        }


        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }


        /// <summary>
        /// obj has to be an LSEntity, and anything else is ignored. OnDeadSwapHero repeats the same
        /// filter chain.
        /// </summary>
        void ChangeHeroHandler(bool bIsNeedUpdateUI, object obj)
        {
            if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView != GameData.RoomAngleOfView.MainAngle)
                return;

            BattleLogic.LSEntity entity = obj as BattleLogic.LSEntity;
            if (entity == null)
                return;

            if (!entity.EntityWorld.IsVisualWorld())
            {
                return;
            }
                
            if (!WorldManager.Instance().CurLSGame.Visual_EntityWorld.PlayerTeamManager.IsInMyTeam(entity))
                return;

            if (viewer != null )
            {
                if (entity.IsCurEntityInUse)
                {
                    (viewer as UINewBattleSkillPanel).ChangeHeroHandler();
                }
            }
        }


        void OnDeadSwapHero(bool bIsNeedUpdateUI, object obj)
        {
            if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView != GameData.RoomAngleOfView.MainAngle)
                return;

            BattleLogic.LSEntity entity = obj as BattleLogic.LSEntity;
            if (entity == null)
                return;

            if (!entity.EntityWorld.IsVisualWorld())
            {
                return;
            }

            if (!WorldManager.Instance().CurLSGame.Visual_EntityWorld.PlayerTeamManager.IsInMyTeam(entity))
                return;

            if (viewer != null )
            {
                if (entity.IsCurEntityInUse)
                {
                    (viewer as UINewBattleSkillPanel).ChangeHeroHandler();
                }
            }
        }

        /// <summary>
        /// Passes bShow straight to the panel with no filtering.
        /// </summary>
        void ShowGuideSkillMask(bool bShow)
        {
            (viewer as UINewBattleSkillPanel).ShowGuideSkillMask(bShow);
        }

        /// <summary>
        /// Reacts only to corrections of the visual world. It then reads EntitySelf from the main
        /// world's team manager to decide whether the panel refreshes.
        /// </summary>
        void OnUIRollbackCorrect(BattleLogic.LSEntityWorld entityWorld)
        {
            if (!entityWorld.IsVisualWorld())
            {
                return;
            }

            if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView != GameData.RoomAngleOfView.MainAngle)
                return;

            BattleLogic.LSEntity entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.EntitySelf;
            if (viewer != null)
            {
                if (entity.IsCurEntityInUse)
                {
                    (viewer as UINewBattleSkillPanel).ChangeHeroHandler();
                }
            }

        }
    }
}
