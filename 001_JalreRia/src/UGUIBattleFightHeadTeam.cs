/*
 * Drives the top-left battle panel for an ally team other than the local player's: three head
 * slots, an element icon, an energy slider, up to three stage dots and a speech bubble. Create
 * looks up the child objects and subscribes six message handlers, and OnDestroy removes the same
 * six. Show calls SetMainUIInfo, which picks the team and redraws every widget. Five of the six
 * handlers first drop events from any world but the main one. All six then drop events that do not
 * belong to the chosen team, matched by player GUID, seat index or bubble user id, and refresh
 * only their own widget. mainplayerInfo and mainEntity are the state the handlers share.
 */
using BattleLogic;
using GameData;
using System.Collections.Generic;
using protocol.communication;
using System.IO;
using UnityEngine;
using System;
using UEGUI;
using TMPro;
using UnityEngine.UI;
using Global;

namespace JalreRia
{
    public class UGUIBattleFightHeadTeam : UGUIBase
    {
        /// <summary>
        /// Stage dots for collected energy; SetCollectEnergy shows the first N of them, so at most
        /// three stages can be displayed.
        /// </summary>
        GameObject[] pointArray = new GameObject[3];
        /// <summary>
        /// Head slots filled in member order by ShowHeadInfo; slots past the member count are
        /// hidden but still ticked by Update each frame.
        /// </summary>
        UTeamBattleHeadUI[] swapArray = new UTeamBattleHeadUI[3];
        UEGUI.UEImage fiveEleIcon;
        UEGUI.UESlider lanSlider;

        /// <summary>
        /// Ally team this panel follows, chosen in SetMainUIInfo; it stays null until a team other
        /// than the local player's is found, and every handler returns early while it is null.
        /// </summary>
        LSPlayerTeam mainplayerInfo;
        /// <summary>
        /// Entity the team currently fields; ProcessSwopSuc exchanges it with a slot's entity, and
        /// SetMainUIInfo resets it from CurEntity.
        /// </summary>
        LSEntity mainEntity;

        UETMPText m_msg;
        GameObject m_msgObj;
        UETweenAlpha m_alpha;

        /// <summary>
        /// Each subscription has a RemoveListener call in OnDestroy with the same message id, type
        /// arguments and handler; keep both lists in step when a handler changes.
        /// </summary>
        void RegisterEvent()
        {
            Messenger.AddListener<LSEntity, int, long, long>((byte)DgMsgID.ON_BATTLE_HEAD_BLUE_ENERGY_CHANGE, OnBlueEnergyChange);
            Messenger.AddListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_HEAD_ENERGY_CHANGE, OnEnergyChange);
            Messenger.AddListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_SWAP_HERO_FINISHED, ChangeHeroHandler);
            Messenger.AddListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_DEAD_SWAP_HERO, OnDeadSwopHero);
            Messenger.AddListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_HEAD_HERO_DEAD, OnDgMsg_HeroDead);
            Messenger.AddListener<long, string>((byte)DgMsgID.ON_BATTLE_HEAD_SHOW_BUBBLE_TALK, OnShowBubbleTalk);
        }

        /// <summary>
        /// Children are found by fixed paths under the panel. The three head slots wrap DY1 to DY3
        /// and are built before RegisterEvent, so no handler can run against unfilled slots.
        /// </summary>
        public override bool Create()
        {
            m_msg = UIExtention.FindChild<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/ContentPt/Content/wenzi");
            m_msgObj = UIExtention.FindChildGO(m_uiTrans, "safetyarea/topleft/ContentPt");
            m_alpha = m_msgObj.GetComponent<UEGUI.UETweenAlpha>();

            lanSlider = UIExtention.FindChild<UEGUI.UESlider>(m_uiTrans, "safetyarea/topleft/grid/player/DY1/qi_Slider");
            pointArray[0] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/topleft/grid/player/DY1/douGrid/dazhaodian01");
            pointArray[1] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/topleft/grid/player/DY1/douGrid/dazhaodian02");
            pointArray[2] = UIExtention.FindChildGO(m_uiTrans, "safetyarea/topleft/grid/player/DY1/douGrid/dazhaodian03");
            fiveEleIcon = UIExtention.FindChild<UEGUI.UEImage>(m_uiTrans, "safetyarea/topleft/grid/player/DY1/wuxing/jin");
            swapArray[0] = new UTeamBattleHeadUI(m_uiTrans.Find("safetyarea/topleft/grid/player/DY1"), this);
            swapArray[1] = new UTeamBattleHeadUI(m_uiTrans.Find("safetyarea/topleft/grid/player/DY2"), this);
            swapArray[2] = new UTeamBattleHeadUI(m_uiTrans.Find("safetyarea/topleft/grid/player/DY3"), this);

            RegisterEvent();
            return base.Create();
        }

        public override void OnDestroy()
        {
            Messenger.RemoveListener<LSEntity, int, long, long>((byte)DgMsgID.ON_BATTLE_HEAD_BLUE_ENERGY_CHANGE, OnBlueEnergyChange);
            Messenger.RemoveListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_HEAD_ENERGY_CHANGE, OnEnergyChange);
            Messenger.RemoveListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_SWAP_HERO_FINISHED, ChangeHeroHandler);
            Messenger.RemoveListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_DEAD_SWAP_HERO, OnDeadSwopHero);
            Messenger.RemoveListener<LSEntity, long, long>((byte)DgMsgID.ON_BATTLE_HEAD_HERO_DEAD, OnDgMsg_HeroDead);
            Messenger.RemoveListener<long, string>((byte)DgMsgID.ON_BATTLE_HEAD_SHOW_BUBBLE_TALK, OnShowBubbleTalk);
            base.OnDestroy();
        }

        /// <summary>
        /// Forwards the frame tick to every head slot, hidden ones included; the slot objects exist
        /// only after Create has run.
        /// </summary>
        public override void Update()
        {
            base.Update();
            if (swapArray != null)
            {
                foreach (var swapItem in swapArray)
                {
                    swapItem.Update();
                }
            }
        }

        /// <summary>
        /// The team is re-read and all widgets redrawn on each show, so the panel reflects the
        /// battle as it is now.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            SetMainUIInfo();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// 换人后培养该UI信息
        /// </summary>
        /// <param name="buddyId"></param>
        public void ProcessSwopSuc(long buddyId)
        {
            if (this.mainplayerInfo == null)
                return;

            if (this.swapArray == null)
                return;
            // Finds the slot holding the swapped-in buddy. That slot gets the previous mainEntity
            // at the same index, and mainEntity takes the slot's old entity. SetMainUIInfo then
            // re-reads CurEntity and the member list and refills all slots in member order. The
            // loop does not stop at the first match.
            for (int i = 0; i < swapArray.Length; i++)
            {
                if (this.swapArray[i].entity != null && this.swapArray[i].entity.BuddyID == buddyId)
                {
                    LSEntity swapId = this.swapArray[i].entity;
                    this.swapArray[i].SetInfo(mainEntity, i);
                    mainEntity = swapId;
                    SetMainUIInfo();
                }
            }
        }


        /// <summary>
        /// Greys out the slot of a member that died. Only the chosen team's seat is handled, and
        /// any other seat index is logged as an error. A template id of 0 never marks a slot.
        /// </summary>
        void OnDgMsg_HeroDead(LSEntity entity, long parentSeatIndex, long parentTID)
        {
            if (!entity.EntityWorld.IsMainWorld())
                return;

            if (this.mainplayerInfo == null)
                return;

            if (this.mainplayerInfo.SeatIndex == parentSeatIndex)
            {
                if (this.swapArray != null)
                {
                    foreach (var swapHead in swapArray)
                    {
                        if (swapHead != null && swapHead.entity != null
                            && swapHead.entity.TemplateID == parentTID && parentTID != 0)
                        {
                            swapHead.SetDeadState();
                        }
                    }
                }
            }
            else
            {
                LSLog.LogError(string.Format("SeatIndex{0} is Error", parentSeatIndex));
            }
        }

        /// <summary>
        /// Swap that follows a death, handled exactly like a finished manual swap once world and
        /// player GUID match.
        /// </summary>
        void OnDeadSwopHero(LSEntity entity, long playerGuid, long buddyId)
        {
            if (!entity.EntityWorld.IsMainWorld())
                return;

            if (this.mainplayerInfo == null)
            {
                return;
            }
            if (this.mainplayerInfo.PlayerGuid == playerGuid)
            {
                ProcessSwopSuc(buddyId);
            }
        }

        /// <summary>
        /// Finished manual swap; the player GUID must be the chosen team's, and the buddy id picks
        /// the slot in ProcessSwopSuc.
        /// </summary>
        public void ChangeHeroHandler(LSEntity entity, long playerGuid, long buddyId)
        {
            if (!entity.EntityWorld.IsMainWorld())
                return;

            if (this.mainplayerInfo == null)
            {
                return;
            }
            if (this.mainplayerInfo.PlayerGuid == playerGuid)
            {
                ProcessSwopSuc(buddyId);
            }
        }

        /// <summary>
        /// Any value other than the five listed falls back to the metal sprite, the same one Metal
        /// gets.
        /// </summary>
        private string GetSpriteNameEle(FiveElements ele)
        {
            string res = "jin_42";
            if (ele == FiveElements.Metal)
            {
                res = "jin_42";
            }
            else if (ele == FiveElements.Wood)
            {
                res = "mu_41";
            }
            else if (ele == FiveElements.Water)
            {
                res = "shui_40";
            }
            else if (ele == FiveElements.Fire)
            {
                res = "huo_39";
            }
            else if (ele == FiveElements.Soil)
            { res = "tu_38"; }
            return res;
        }

        /// <summary>
        /// 设置主要队伍的信息
        /// </summary>
        private void SetMainUIInfo()
        {

            // Picks the ally team whose GUID differs from the local player's, and the last such
            // team in the list wins. mainplayerInfo is not cleared first, so an earlier pick
            // remains when a pass finds none.
            List<LSPlayerTeam> pTeams = WorldManager.Instance().CurLSGame.Visual_EntityWorld.PlayerTeamManager.AllyPlayerTeams;
            if (pTeams == null)
                return;
            for (int i = 0; i < pTeams.Count; i++)
            {
                if (pTeams[i].PlayerGuid != WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.PlayerGUID)
                    mainplayerInfo = pTeams[i];
            }

            // With no team ever found, the whole panel is hidden and no widget is touched.
            if (this.mainplayerInfo == null)
            {
                m_uiTrans.Visible(false);
                return;
            }
            m_uiTrans.Visible(true);

            this.mainEntity = mainplayerInfo.CurEntity;


            // The icon follows the fielded entity's current element rather than its base element.
            string spriteName = GetSpriteNameEle((FiveElements)mainplayerInfo.CurEntity.Attribute.curFiveElements);
            SetSprite(fiveEleIcon, spriteName);

            //! 英雄UI
            ShowHeadInfo(mainplayerInfo);

            //! 公共方块
            SetCollectEnergy();
        }

        /// <summary>
        /// 刷新当前英雄信息
        /// </summary>
        /// <param name="data"></param>
        private void ShowHeadInfo(LSPlayerTeam data)
        {
            // Slot i gets member i. With two members, slots 0 and 1 are filled and slot 2 is
            // hidden; members past the third are never shown.
            if (data == null || data.GetTeamMembers() == null || swapArray == null)
                return;

            List<LSEntity> members = data.GetTeamMembers();
            int index = 0;
            for (int i = 0; i < swapArray.Length; i++)
            {
                if (index < members.Count)
                {
                    swapArray[i].SetVisual(true);
                    swapArray[i].SetInfo(members[index], i);
                    index = index+1;
                }
                else
                {
                    swapArray[i].SetVisual(false);
                }
            }

        }

        /// <summary>
        /// 设置打击感值
        /// </summary>
        /// <param name="nValue"></param>
        void SetEnergy(int nValue)
        {
            // Slider fraction of the team maximum: 30 against 120 gives 0.25. Both operands are
            // cast to float so the ratio is not truncated.
            if (this.mainplayerInfo == null || this.mainplayerInfo.CurEntity == null)
                return;

            float rate = (float)nValue / (float)this.mainplayerInfo.CurEntity.Attribute.teamAttr.teamMaxEnergy;
            this.lanSlider.value = rate;
        }

        /// <summary>
        /// 打击感的值
        /// </summary>
        /// <param name="nValue"></param>
        private void OnBlueEnergyChange(LSEntity entity, int nValue, long entityUID, long playerGuid)
        {
            // The entity UID argument is not checked; only the world and the player GUID decide
            // whether the slider moves.
            if (!entity.EntityWorld.IsMainWorld())
                return;

            if (this.mainplayerInfo == null)
                return;

            if (this.mainplayerInfo.PlayerGuid != playerGuid)
            {
                return;
            }

            SetEnergy(nValue);
        }

        /// <summary>
        /// 设置怒气数
        /// </summary>
        void SetCollectEnergy()
        {
            if ( this.mainplayerInfo == null )
                return;

            // The stage is clamped to MaxStage, then dots 0 to stage-1 are shown. Stage 2 shows
            // two dots, and stage 5 with MaxStage 3 shows all three. Stage 0 skips the clamp and
            // hides every dot.
            int currentValue = this.mainplayerInfo.CurEntity.Attribute.TeamCurCollectEnergyStage;
            if ( currentValue >= this.mainplayerInfo.CurEntity.CollectEnergyComp.MaxStage && currentValue != 0 )
            {
                currentValue = this.mainplayerInfo.CurEntity.CollectEnergyComp.MaxStage;
            }
            for (int i = 0; i < pointArray.Length; i++)
            {
                pointArray[i].Visible(i < currentValue);
            }
        }

        /// <summary>
        /// 怒气消耗
        /// </summary>
        private void OnEnergyChange(LSEntity entity, long playerGuid, long buddyId)
        {
            if (!entity.EntityWorld.IsMainWorld())
                return;

            if (this.mainplayerInfo == null)
                return;

            // Refreshes only when the energy change belongs to the buddy the chosen team currently
            // fields.
            if (this.mainplayerInfo.CurEntity != null && this.mainplayerInfo.PlayerGuid == playerGuid && this.mainplayerInfo.CurEntity.BuddyID == buddyId)
            {
                SetCollectEnergy();
            }
        }



        /// <summary>
        /// 显示队友气泡对话
        /// </summary>
        /// <param name="content"></param>
        private void OnShowBubbleTalk(long userid, string content)
        {
            // No world check here; the user id only has to match the chosen team's GUID.
            if (this.mainplayerInfo == null || this.mainplayerInfo.PlayerGuid != userid)
            {
                return;
            }

            if (m_msgObj == null)
            {
                return;
            }
            // Rewinding before the text is set makes each new bubble restart its fade, even while
            // a previous fade is still playing.
            m_alpha.ResetToBeginning();

            m_msg.text = content;
            m_msgObj.Visible();
            m_alpha.PlayForward();

            // An immediate layout rebuild sizes the Content rect to the new text in this frame
            // instead of at the next layout pass.
            var contentRect = m_msgObj.FindChild<RectTransform>("Content");
            LayoutRebuilder.ForceRebuildLayoutImmediate(contentRect);



        }

    }
}
