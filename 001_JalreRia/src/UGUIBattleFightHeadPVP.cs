/*
 * Drives the PVP battle header. The top-left panel shows the local ally team's current fighter,
 * its two bench members, its buffs and its burst gauge. The top-right panel shows the enemy team's
 * current fighter and two standby portraits. Create finds each widget by path, builds the bench
 * heads, standby slots and buff slots, then subscribes to battle messages, and OnDestroy removes
 * the same subscriptions. Show fills both panels from the main entity world's current teams; later
 * messages either update sliders in place or swap a main fighter with a bench entry and redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using TMPro;
using UEGUI;
using BattleLogic;
using GameData;
using GameModel;


namespace JalreRia
{

    public class UGUIBattleFightHeadPVP : UGUIBase
    {
        /// <summary>
        /// Ally and enemy teams, assigned by SetLeftMainInfo and SetRightMainInfo from the main
        /// world's PlayerTeamManager. Most handlers compare an incoming player GUID against these
        /// to decide which side a message belongs to.
        /// </summary>
        private LSPlayerTeam mleftPlayer;
        private LSPlayerTeam mrightPlayer;
        /// <summary>
        /// The fighter each panel currently treats as on-field. Swap handlers exchange these with
        /// bench entries directly, and SetLeftMainInfo and SetRightMainInfo overwrite them with the
        /// team's CurEntity.
        /// </summary>
        private LSEntity mleftEntity;
        private LSEntity mrightEntity;

        /// <summary>
        /// Two ally bench heads under topleft/rw_tx_1 and rw_tx_2; the array index is the slot
        /// index passed to SetInfo and ActiveCD.
        /// </summary>
        private USwapBattleHeadUI_PVP[] swapArray = new USwapBattleHeadUI_PVP[2];
        private UBattleHeadUI_PVP left;
        private UBattleHeadUI_PVP right;
        private TextMeshProUGUI leftName;
        private TextMeshProUGUI rightName;
        private UEImage leftEle;
        private Image leftIcon;
        private Image rightIcon;
        private UEImage rightEle;
        private TextMeshProUGUI wifiRight;

        /// <summary>
        /// Enemy burst widgets. Create hides them, and SetExploreNum shows or hides all of them
        /// together when a message's GUID matches the enemy player.
        /// </summary>
        private GameObject _rightExploreEffect;
        private GameObject _rightExploreEffect1;//特效
        private GameObject _rightexploreObj;
        private GameObject _rightExploreBg;
        private Image _rightExploreSlider;

        /// <summary>
        /// exploreObj and exploreSlider form the ally burst bar. buffPos1 and buffPos2 are anchors
        /// whose y positions RefreshBuffRootPos copies onto buffRoot.
        /// </summary>
        private GameObject exploreObj;
        private Image exploreSlider;
        private GameObject buffPos1;
        private GameObject buffPos2;
        private GameObject buffRoot;
        private UEText timeLeft;

        private GameObject exploreEffect;//爆气背景
        private GameObject exploreEffect1;//爆气背景长的
        
        private GameObject exp_eff;//头像的光圈特效
        private GameObject exp_effBg;
        private TextMeshProUGUI wifiLeft;


        /// <summary>
        /// Shown when the ally collect-energy ratio reaches 1 or any stage is reached, hidden again
        /// while a burst is running.
        /// </summary>
        private UEImage _baoqiImage;//蓝色特效
        /// <summary>
        /// Countdown in seconds used by UpdateNetState; starting at 0 makes the first Update
        /// refresh both ping labels at once.
        /// </summary>
        private float m_fCheckNetStateTime = 0;

        /// <summary>
        /// Two enemy standby slots, filled by SetRightHeadInfo with team members other than the
        /// enemy's current fighter.
        /// </summary>
        private otherInfo[] otherInfos = new otherInfo[2];
        /// <summary>
        /// Widgets of one enemy standby portrait together with the entity it currently represents,
        /// so swap and death messages can find the slot by BuddyID or TemplateID.
        /// </summary>
        private class otherInfo
        {
            public LSEntity entity;
            public Transform tf;
            public UEImage icon;
            public Slider blood;
            public Image deadMark;
            public UEImage eleImage;//元素
        }

        /// <summary>
        /// Buff slot widgets keyed by eBuffLocation values 1 to 5, built in Create. A buff whose
        /// location has no key here is logged as an error and not shown.
        /// </summary>
        private Dictionary<eBuffLocation, UGUIBuffItem> uguiBuffs = new Dictionary<eBuffLocation, UGUIBuffItem>();


        /// <summary>
        /// Restarts one bench head's cooldown, passing the current swap cooldown in seconds as both
        /// arguments of StartCoolDown. Out-of-range indexes and slots without an entity are
        /// ignored.
        /// </summary>
        private void ActiveCD(int nIndex)
        {
            if (swapArray == null) return;
            if (nIndex < 0 || nIndex >= swapArray.Length) return;
            if (swapArray[nIndex].entity != null)
            {
                float tCD = swapArray[nIndex].entity.SwitchBrother.GerCurSwopCD_Seconds();
                swapArray[nIndex].StartCoolDown(tCD, tCD);
            }
        }

        /// <summary>
        /// Handles an ally swap. The bench slot whose entity has buddyId receives the old main
        /// fighter, and that buddy becomes mleftEntity; for example main A with bench [B, C] and
        /// buddyId C gives main C with bench [B, A]. Each bench slot's cooldown restarts whether or
        /// not it matched. SetLeftMainInfo then re-reads the ally team and redraws the whole left
        /// panel, bench included.
        /// </summary>
        public void ProcessSwopSuc(long buddyId)
        {
            if (swapArray == null) return;
            for (int i = 0; i < swapArray.Length; i++)
            {
                if (swapArray[i].entity != null && swapArray[i].entity.BuddyID == buddyId)
                {
                    LSEntity tmpEntity = swapArray[i].entity;
                    swapArray[i].SetInfo(mleftEntity, i);
                    mleftEntity = tmpEntity;
                }
                ActiveCD(i);
            }
            SetLeftMainInfo();
        }

        /// <summary>
        /// Enemy counterpart of ProcessSwopSuc. The standby slot holding buddyID is redrawn with
        /// the old enemy main fighter, the two entities are exchanged, and SetRightMainInfo redraws
        /// the right panel. Nothing happens when the enemy team has no member list.
        /// </summary>
        private void ProcessSwapSuc(long buddyID)
        {
            if(mrightPlayer.GetTeamMembers()==null)
            {
                return;
            }        
            for (int j = 0; j < otherInfos.Length; j++)
            {
                if (otherInfos[j].entity != null && otherInfos[j].entity.BuddyID == buddyID)
                {
                    LSEntity tmpEntity = otherInfos[j].entity;
                    SetRightHead(otherInfos[j], mrightEntity);
                    otherInfos[j].entity = mrightEntity;
                    mrightEntity = tmpEntity;
                    SetRightMainInfo();
                }
            }
        }

        /// <summary>
        /// Routes a swap forced by a death the same way ChangeHeroHandler routes a normal swap: the
        /// player GUID selects the ally or enemy path, and an unknown GUID is only logged.
        /// </summary>
        private void OnDeadSwopHero(LSEntity entity, Int64 playerGuid, Int64 buddyId)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftPlayer == null) return;
            if (mleftPlayer.PlayerGuid == playerGuid)
            {
                //左边队伍
                ProcessSwopSuc(buddyId);                
            }
            else if (mrightPlayer.PlayerGuid == playerGuid)
            {
                //右边队伍
                ProcessSwapSuc(buddyId);
            }
            else
            {
                LSLog.LogError(string.Format("PlayerGuid{0} is Error", playerGuid));
            }
        }
        /// <summary>
        /// Marks a dead fighter identified by seat index and template ID, and a template ID of 0
        /// never matches. On the ally side only matching bench heads change. On the enemy side
        /// every standby slot is rewritten, so slots that do not match have their dead mark hidden.
        /// </summary>
        private void OnDgMsg_HeroDead(LSEntity entity, int parentSeatIndex,int parentTID)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftPlayer.SeatIndex == parentSeatIndex)
            {
                if (swapArray != null)
                {
                    foreach (var swap in swapArray)
                    {
                        if (swap.entity != null && swap.entity.TemplateID == parentTID&&parentTID!=0) swap.SetDeadState();
                    }
                }
            }
            else if (mrightPlayer.SeatIndex == parentSeatIndex)
            {
                if (otherInfos != null)
                {
                    foreach (var other in otherInfos)
                    {
                        if ((parentTID!=0)&&other.entity != null && other.entity.TemplateID == parentTID)
                        {

                            other.deadMark.Visible(true);
                        }
                        else
                        {
                            other.deadMark.Visible(false);
                        }
                    }
                }
            }
            else
            {
                LSLog.LogError(string.Format("SeatIndex{0} is Error", parentSeatIndex));
            }
        }

        private void CheckHeadDead(LSEntity entity, Int64 plyaerGuid)
        {
        }

        /// <summary>
        /// Public entry for the hero-change message. The ally team is tested first, so its GUID
        /// wins if both teams report the same one; unknown GUIDs are logged.
        /// </summary>
        public void ChangeHeroHandler(LSEntity entity, Int64 playerGuid, Int64 buddyId)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftPlayer == null) return;
            if (mleftPlayer.PlayerGuid == playerGuid)
            {
                //左边队伍
                ProcessSwopSuc(buddyId);
            }
            else if (mrightPlayer.PlayerGuid == playerGuid)
            {
                //右边队伍
                ProcessSwapSuc(buddyId);
            }
            else
            {
                LSLog.LogError(string.Format("PlayerGuid{0} is Error", playerGuid));
            }
        }

        /// <summary>
        /// Recomputes the ally collect-energy display from the main fighter. The ratio is the
        /// team's collected energy divided by the configured maximum, so 150 of 300 gives 0.5.
        /// SetExploreNum calls this when a burst ends to restore the image state hidden during the
        /// burst.
        /// </summary>
        private void SetEnergy()
        {
            if (mleftEntity == null) return;
            var maxEnergy = GameData.DataLayer.Instance.gameConfigData.m_nCollectEnergyMax;
            var blue = (float)mleftEntity.Attribute.TeamCurCollectEnergy / maxEnergy;
            int stage = mleftEntity.Attribute.TeamCurCollectEnergyStage;
            // Caps the stage at the component's maximum, so stage 4 with MaxStage 3 becomes 3. The
            // stage != 0 test leaves stage 0 unchanged even when MaxStage is 0.
            if (stage >= mleftEntity.CollectEnergyComp.MaxStage && stage != 0)
                stage = mleftEntity.CollectEnergyComp.MaxStage;
            left.SetDouSlider(blue, stage);
            if (blue >= 1.0f || stage > 0)
            {
                _baoqiImage.Visible(true);
            }
            else
            {
                _baoqiImage.Visible(false);
            }
        }


        /// <summary>
        /// Message form of the SetEnergy computation, applied to whichever side owns playerGuid;
        /// only the ally side toggles _baoqiImage. SetLeftMainInfo and SetRightMainInfo also call
        /// it directly with a buddyId of 0, which this method does not read.
        /// </summary>
        private void OnEnergyChange(LSEntity entity, Int64 playerGuid, Int64 buddyId)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            int maxEnergy = GameData.DataLayer.Instance.gameConfigData.m_nCollectEnergyMax;
            if (mleftPlayer != null && mleftPlayer.PlayerGuid == playerGuid)
            {
                if (mleftEntity == null) return;
                var blue = (float)mleftEntity.Attribute.TeamCurCollectEnergy / maxEnergy;
                int stage = mleftEntity.Attribute.TeamCurCollectEnergyStage;
                if (stage >= mleftEntity.CollectEnergyComp.MaxStage && stage != 0)
                    stage = mleftEntity.CollectEnergyComp.MaxStage;
                left.SetDouSlider(blue, stage);

                if (blue >= 1.0f || stage > 0)
                {
                    _baoqiImage.Visible(true);
                }
                else
                {
                    _baoqiImage.Visible(false);
                }
            }
            else if (mleftPlayer != null && mrightPlayer.PlayerGuid == playerGuid)
            {
                if (mrightEntity == null) return;
                var blue = (float)mrightEntity.Attribute.TeamCurCollectEnergy / maxEnergy;
                int stage = mrightEntity.Attribute.TeamCurCollectEnergyStage;
                if (stage >= mrightEntity.CollectEnergyComp.MaxStage && stage != 0)
                    stage = mrightEntity.CollectEnergyComp.MaxStage;
                right.SetDouSlider(blue, stage);
            }
            else
            {
                LSLog.LogError(string.Format("{0}playerGuid is Error", playerGuid));
            }
        }

        /// <summary>
        /// Updates the blue bar only when the message concerns the fighter currently shown for the
        /// matching side. Values for bench members are dropped, and the bar maximum comes from the
        /// team attributes.
        /// </summary>
        private void OnBlueEnergyChange(LSEntity entity, int nValue, Int64 entityUID, Int64 playerGuid)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftPlayer == null) return;
            if (mrightPlayer == null) return;
            if (mleftPlayer.PlayerGuid == playerGuid)
            {
                if (mleftEntity != null && entityUID == mleftEntity.BuddyID)
                {
                    left.SetLanSlider(nValue, mleftEntity.Attribute.teamAttr.teamMaxEnergy);
                }
            }
            else if (mrightPlayer.PlayerGuid == playerGuid)
            {
                if (mrightEntity != null && entityUID == mrightEntity.BuddyID)
                {
                    right.SetLanSlider(nValue, mrightEntity.Attribute.teamAttr.teamMaxEnergy);
                }
            }
            else
            {
                LSLog.LogError(string.Format("{0}PlayerGuid is Error", playerGuid));
            }
        }

        /// <summary>
        /// Sets a blood bar from the pushed current HP against the fighter's max HP, only for that
        /// side's current fighter. The ally side is recognised through mleftEntity.PlayerGUID, not
        /// through mleftPlayer.
        /// </summary>
        private void OnPlayerBuddyLifeChange(LSEntity entity, Int64 value, Int64 guid, long buddyID)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftPlayer == null) return;
            if (mrightPlayer == null) return;

            if (mleftEntity.PlayerGUID == guid)
            {
                if (mleftEntity != null && buddyID == mleftEntity.BuddyID)
                {
                    var fGetNum = mleftEntity.Attribute.GetMaxHP();
                    left.SetBloodSlider(value, fGetNum);

                }
            }
            else if (mrightPlayer.PlayerGuid == guid)
            {
                if (mrightEntity != null && buddyID == mrightEntity.BuddyID)
                {
                    var fGetNum = mrightEntity.Attribute.GetMaxHP();
                    right.SetBloodSlider(value, fGetNum);
                }
            }
            else
            {
                LSLog.LogError(string.Format("{0}PlayerGuid is Error", guid));
            }
        }

        /// <summary>
        /// Adds or removes a buff in the slot chosen by its template's ebuffLocation. Adding also
        /// shows the slot; removing leaves the slot's visibility to UGUIBuffItem.
        /// </summary>
        void SetBuffLocation(LSBuffInstanceData buff, bool add = true)
        {
            if (buff == null) return;
            if (uguiBuffs.ContainsKey(buff.buffTempData.ebuffLocation))
            {
                if (add)
                {
                    uguiBuffs[buff.buffTempData.ebuffLocation].Show();
                    uguiBuffs[buff.buffTempData.ebuffLocation].AddBuffData(buff);
                }
                else
                {
                    uguiBuffs[buff.buffTempData.ebuffLocation].RemoveBuffData(buff);
                }
            }
            else
            {
                LSLog.LogError(string.Format("BuffID{0}'s location is Error", buff.buffId));
            }
        }

        /// <summary>
        /// Buff icons are shown for the left main fighter only, matched by player and TemplateID
        /// rather than by instance.
        /// </summary>
        void OnNfyAddUI(LSEntity entity, LSBuffInstanceData buffIns)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftEntity == null||entity == null) return;
            if (entity.TemplateID != mleftEntity.TemplateID || entity.PlayerGUID != mleftEntity.PlayerGUID) return;
            SetBuffLocation(buffIns,true);
        }
        void OnNfyRemoveUI(LSEntity entity, int nBuffUID)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftEntity == null || entity == null) return;
            if (entity.TemplateID != mleftEntity.TemplateID || entity.PlayerGUID != mleftEntity.PlayerGUID) return;
            // Removal messages carry only the buff UID, so the buff data is looked up on the ally
            // main fighter. When it is no longer found, the slots stay as they are.
            LSBuffInstanceData data = mleftEntity.BuffsCompData.GetBuffByBuffUid(nBuffUID);
            if (data == null) return;
            SetBuffLocation(data, false);
        }

        /// <summary>
        /// Each subscription here has a matching RemoveListener in OnDestroy with the same message
        /// ID and type arguments. A handler added here needs both entries.
        /// </summary>
        private void RegisterEvent()
        {
            Global.Messenger.AddListener<LSEntity, Int64, Int64, long>(DgMsgID.m_nMsgPlayerBuddyLifeChange, OnPlayerBuddyLifeChange);
            Global.Messenger.AddListener<LSEntity, int, Int64, Int64>(DgMsgID.m_nMsgBlueEnergyChange, this.OnBlueEnergyChange);
            Global.Messenger.AddListener<LSEntity, Int64, Int64>(DgMsgID.m_nMsgEnergyChange, this.OnEnergyChange);
            Global.Messenger.AddListener<LSEntity, Int64, Int64>(DgMsgID.MsgChangeHeroID, this.ChangeHeroHandler);
            Global.Messenger.AddListener<LSEntity, Int64, Int64>(DgMsgID.MsgDeadSwopHero, this.OnDeadSwopHero);
            Global.Messenger.AddListener<LSEntity, Int64>(DgMsgID.MsgCheckHeadDead, this.CheckHeadDead);
            Global.Messenger.AddListener<LSEntity, int, int>(DgMsgID.MsgControlHeroDead, OnDgMsg_HeroDead);
            Global.Messenger.AddListener<LSEntity, long, float>(DgMsgID.MsgShowExploreAni, this.SetExploreNum);
            Global.Messenger.AddListener<LSEntity, long, Int64, int>(DgMsgID.m_nMsgHpProtectValue, SetHpProtectValue);
            Global.Messenger.AddListener<LSEntity, int>(DgMsgID.m_nMsgRemoveUI, this.OnNfyRemoveUI);
            Global.Messenger.AddListener<LSEntity, LSBuffInstanceData>(DgMsgID.m_nMsgAddUI, this.OnNfyAddUI);
            Global.Messenger.AddListener<LSEntityWorld>(DgMsgID.m_nMsgUIRollbackCorrect, this.OnUIRollbackCorrect);
        }


        public override bool Create()
        {
            // Widgets are resolved by hierarchy path under m_uiTrans, so these strings must match
            // the node names in the UI prefab.
            timeLeft = m_uiTrans.FindChild<UEText>("safetyarea/top/time/ArtTime", true);
            left = new UBattleHeadUI_PVP(m_uiTrans.Find("safetyarea/topleft"),this);
            right = new UBattleHeadUI_PVP(m_uiTrans.Find("safetyarea/topright"), this);
            leftName = m_uiTrans.FindChild<TextMeshProUGUI>("safetyarea/topleft/name", true);
            rightName = m_uiTrans.FindChild<TextMeshProUGUI>("safetyarea/topright/name", true);
            leftEle = m_uiTrans.FindChild<UEImage>("safetyarea/topleft/wuxing/Wuxing01_1", true);
            leftIcon = m_uiTrans.FindChild<Image>("safetyarea/topleft/Role01", true);
            rightIcon = m_uiTrans.FindChild<Image>("safetyarea/topright/Role01", true);
            rightEle = m_uiTrans.FindChild<UEImage>("safetyarea/topright/wuxing/Wuxing01_1", true);
            wifiRight = m_uiTrans.FindChild<TextMeshProUGUI>("safetyarea/topright/wifi/wifi", true);
            buffPos1 = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/pos1", true);
            buffPos2 = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/pos2", true);
            buffRoot = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/BuffRoot", true);
            exploreObj = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/Baoqi", true);
            exploreObj.Visible(false);
            exploreSlider = m_uiTrans.FindChild<Image>("safetyarea/topleft/downRoot/Baoqi/BQTIme.sliderFill", true);
            exploreEffect = m_uiTrans.FindChildGO("safetyarea/topleft/Baoqi_bg", true);
            exploreEffect1 = m_uiTrans.FindChildGO("safetyarea/topleft/Baoqi_bg1", true);
            _baoqiImage = m_uiTrans.FindChild<UEImage>("safetyarea/topleft/Role01/blueRelease", true);
            exp_eff = m_uiTrans.FindChildGO("safetyarea/topleft/Role01/eff_ui_Role01_lan", true);
            exp_effBg = m_uiTrans.FindChildGO("safetyarea/topleft/Role01/eff_ui_PVERoleBlue_lan", true);
            wifiLeft= m_uiTrans.FindChild<TextMeshProUGUI>("safetyarea/topleft/wifi/wifi", true);

            //------------------------------------右边爆气-------------------------
            _rightexploreObj = m_uiTrans.FindChildGO("safetyarea/topright/downRoot/Baoqi", true);
            _rightExploreSlider = m_uiTrans.FindChild<Image>("safetyarea/topright/downRoot/Baoqi/BQTIme.sliderFill", true);
            _rightExploreEffect = m_uiTrans.FindChildGO("safetyarea/topright/Role01/eff_ui_Role01_lan", true);
            _rightExploreEffect1 = m_uiTrans.FindChildGO("safetyarea/topright/Role01/eff_ui_PVERoleBlue_lan", true);
            _rightExploreBg = m_uiTrans.FindChildGO("safetyarea/topright/Baoqi_bg", true);

            _rightexploreObj.Visible(false);
            _rightExploreBg.Visible(false);
            _rightExploreEffect.Visible(false);
            _rightExploreEffect1.Visible(false);
            //------------------------------------右边爆气-------------------------
            exploreObj.Visible(false);
            exploreEffect.Visible(false);
            exploreEffect1.Visible(false);
            exp_eff.Visible(false);
            exp_effBg.Visible(false);
            // The PVERoleBlue button requests a burst through OnClickExploreBtn, and the top
            // ZantingShezh button runs OnLeavePvP.
            var _Btn_explore = m_uiTrans.FindChild<UEButton>("safetyarea/topleft/BloodRoot/PVERoleBlue", true);
            _Btn_explore.AddClickAction(OnClickExploreBtn);
            var _Btn_Shezi = m_uiTrans.FindChild<UEButton>("safetyarea/top/ZantingShezh", true);
            _Btn_Shezi.AddClickAction(OnLeavePvP);

            swapArray[0] = new USwapBattleHeadUI_PVP(m_uiTrans.Find("safetyarea/topleft/rw_tx_1"),this);
            swapArray[1] = new USwapBattleHeadUI_PVP(m_uiTrans.Find("safetyarea/topleft/rw_tx_2"), this);
            // Each enemy standby slot collects its root, portrait, blood bar, dead mark and
            // element icon from its own DaijiRole node.
            otherInfos[0] = new otherInfo();
            otherInfos[0].tf = m_uiTrans.Find("safetyarea/topright/DaijiRole01");
            otherInfos[0].icon = m_uiTrans.FindChild<UEImage>("safetyarea/topright/DaijiRole01/Role01", true);
            otherInfos[0].blood = m_uiTrans.FindChild<Slider>("safetyarea/topright/DaijiRole01/DuifangTiao", true);
            otherInfos[0].deadMark = m_uiTrans.FindChild<Image>("safetyarea/topright/DaijiRole01/siwang", true);
            otherInfos[0].eleImage= m_uiTrans.FindChild<UEImage>("safetyarea/topright/DaijiRole01/shuxing/tu", true);
            otherInfos[1] = new otherInfo();
            otherInfos[1].tf = m_uiTrans.Find("safetyarea/topright/DaijiRole02");
            otherInfos[1].icon = m_uiTrans.FindChild<UEImage>("safetyarea/topright/DaijiRole02/Role01", true);
            otherInfos[1].blood = m_uiTrans.FindChild<Slider>("safetyarea/topright/DaijiRole02/DuifangTiao", true);
            otherInfos[1].deadMark = m_uiTrans.FindChild<Image>("safetyarea/topright/DaijiRole02/siwang", true);
            otherInfos[1].eleImage= m_uiTrans.FindChild<UEImage>("safetyarea/topright/DaijiRole02/shuxing/tu", true);

            // Builds slots Buff01 to Buff05 and maps them to eBuffLocation 1 to 5, so a buff with
            // location value 3 lands in Buff03. Every slot starts hidden.
            for (int i = 0; i < 5; i++)
            {
                GameObject tmpObj = m_uiTrans.FindChildGO(string.Format("safetyarea/topleft/downRoot/BuffRoot/Buff0{0}", i + 1), true);
                UGUIBuffItem buff = new UGUIBuffItem(tmpObj);
                uguiBuffs.Add((eBuffLocation)(i + 1), buff);
                uguiBuffs[(eBuffLocation)(i + 1)].Hide();
            }

            // Subscribing after every widget is assigned means a message delivered straight away
            // finds the fields it touches already set.
            RegisterEvent();
            return base.Create();

        }


        /// <summary>
        /// Shows the remaining match time in whole seconds. The cast truncates toward zero, so 3.7
        /// seconds shows 3, and any negative value is shown as "0".
        /// </summary>
        private void UpdateTime()
        {
            int iTime = (int)WorldManager.Instance().CurLSGame.MatchFightTimer.GetRemainingTimeToSecond();
            if (iTime < 0)
            {
                this.timeLeft.text = "0";
                return;
            }
            this.timeLeft.text = iTime.ToString();
        }

        /// <summary>
        /// The bench heads need a per-frame Update to advance their cooldown display.
        /// </summary>
        public override void Update()
        {
            base.Update();
            UpdateTime();
            if (swapArray != null)
            {
                foreach (var tSwap in swapArray)
                {
                    tSwap.Update();
                }
            }
            //显示网络情况
            UpdateNetState();
        }
        //刷新显示网络情况
        void UpdateNetState()
        {
            // Counts down by frame time and resets to 1 on expiry, so both ping labels refresh
            // about once per second at any frame rate.
            m_fCheckNetStateTime -= Time.deltaTime;

            if (m_fCheckNetStateTime <= 0)
            {
                m_fCheckNetStateTime = 1;
                SetWifi(mleftEntity);
                SetWifi(mrightEntity);
            }

        }
        /// <summary>
        /// The local player's value comes from the game's heartbeat time and goes to wifiLeft;
        /// anyone else's comes from GetBattlePing and goes to wifiRight. The label is chosen by
        /// IsLocalPlayer, not by which side the entity was passed for. Nothing is written when no
        /// gate server connection exists.
        /// </summary>
        private void SetWifi(LSEntity entity)
        {
            GateServerConnection netConnect = RpcNet.Instance.GetServer(ServerType.GateServer) as GateServerConnection;
            if (netConnect == null)
            {
                return;
            }
            if (entity.IsLocalPlayer)
            {
                SetPingView(WorldManager.manConnect.GetNetPowerLevel(WorldManager.Instance().CurLSGame.networkStatus.HEART_BEAT_MS), WorldManager.Instance().CurLSGame.networkStatus.HEART_BEAT_MS, wifiLeft);
            }
            else
            {
                long timehb = netConnect.GetBattlePing(entity.PlayerGUID, entity.IsRobot);
                SetPingView(WorldManager.manConnect.GetNetPowerLevel(timehb), timehb, wifiRight);
            }
        }

        /// <summary>
        /// Formats a ping such as 85 as "85ms" wrapped in a TextMeshPro colour tag: levels 0 and 1
        /// are red, 2 orange and 3 green. Level -1 clears the label, and any other level shows the
        /// text uncoloured.
        /// </summary>
        void SetPingView(int nLevel,long value, TextMeshProUGUI text)
        {
            string str = value.ToString() + "ms";
            if (nLevel == -1)
            {
                str = "";
            }
            else if (nLevel == 0 || nLevel == 1)
            {
                str = "<color=#FF0000>" + str + "</color>";
            }
            else if (nLevel == 2)
            {
                str = "<color=#ffa800>" + str + "</color>";
            }
            else if (nLevel == 3)
            {
                str = "<color=#90FF00>" + str + "</color>";
            }
            text.text = str;
        }

        /// <summary>
        /// Removes exactly the listeners added in RegisterEvent before the base class tears the UI
        /// down.
        /// </summary>
        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener<LSEntity, Int64, Int64, long>(DgMsgID.m_nMsgPlayerBuddyLifeChange, OnPlayerBuddyLifeChange);
            Global.Messenger.RemoveListener<LSEntity, int, Int64, Int64>(DgMsgID.m_nMsgBlueEnergyChange, this.OnBlueEnergyChange);
            Global.Messenger.RemoveListener<LSEntity, Int64, Int64>(DgMsgID.m_nMsgEnergyChange, this.OnEnergyChange);
            Global.Messenger.RemoveListener<LSEntity, Int64, Int64>(DgMsgID.MsgChangeHeroID, this.ChangeHeroHandler);
            Global.Messenger.RemoveListener<LSEntity, Int64, Int64>(DgMsgID.MsgDeadSwopHero, this.OnDeadSwopHero);
            Global.Messenger.RemoveListener<LSEntity, Int64>(DgMsgID.MsgCheckHeadDead, this.CheckHeadDead);
            Global.Messenger.RemoveListener<LSEntity, int, int>(DgMsgID.MsgControlHeroDead, OnDgMsg_HeroDead);
            Global.Messenger.RemoveListener<LSEntity, long, float>(DgMsgID.MsgShowExploreAni, this.SetExploreNum);
            Global.Messenger.RemoveListener<LSEntity, long, Int64, int>(DgMsgID.m_nMsgHpProtectValue, SetHpProtectValue);

            Global.Messenger.RemoveListener<LSEntity, int>(DgMsgID.m_nMsgRemoveUI, this.OnNfyRemoveUI);
            Global.Messenger.RemoveListener<LSEntity, LSBuffInstanceData>(DgMsgID.m_nMsgAddUI, this.OnNfyAddUI);
            Global.Messenger.RemoveListener<LSEntityWorld>(DgMsgID.m_nMsgUIRollbackCorrect, this.OnUIRollbackCorrect);

            base.OnDestroy();
        }

        /// <summary>
        /// Every Show rebuilds both panels from the current game state, so values cached from an
        /// earlier display are replaced.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);

            SetDataView();
        }
        public override void Hide()
        {
            base.Hide();

        }

        /// <summary>
        /// After a rollback correction in the main world, both panels are rebuilt, because the
        /// cached main fighters and bars may no longer match the corrected state.
        /// </summary>
        void OnUIRollbackCorrect(LSEntityWorld entityWorld)
        {
            if (!entityWorld.IsMainWorld()) return;

            SetLeftMainInfo();
            SetRightMainInfo();
        }

        /// <summary>
        /// Picks the side the same way OnPlayerBuddyLifeChange does and forwards the HP protect
        /// value only for that side's current fighter.
        /// </summary>
        void SetHpProtectValue(LSEntity entity,long guid ,Int64 buddyId, int protectValue)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mleftPlayer == null) return;
            if (mrightPlayer == null) return;
            if (mleftEntity.PlayerGUID == guid)
            {
                if (mleftEntity != null && buddyId == mleftEntity.BuddyID)
                {
                    left.SetHpProtectValue(protectValue);                  
                }
            }
            else if (mrightPlayer.PlayerGuid == guid)
            {
                if (mrightEntity != null && buddyId == mrightEntity.BuddyID)
                {
                    right.SetHpProtectValue(protectValue);
                }
            }
            else
            {
                LSLog.LogError(string.Format("{0}PlayerGuid is Error", guid));
            }
        }

        /// <summary>
        /// Draws one enemy standby portrait: icon, HP ratio, element sprite, and grey icon with
        /// dead mark when not alive. HP 300 of 1200 sets the slider to 0.25. It does not set
        /// info.entity; callers assign that themselves.
        /// </summary>
        void SetRightHead(otherInfo info, LSEntity entity)
        {
            if (entity == null || info == null) return;

            GameData.HeroTplData tp = GameData.DataLayer.Instance.entityTempData.GetheroTempData(entity.TemplateID);
            if (tp != null)
            {
                base.SetSprite(info.icon, tp.stricon, false);
            }

            Int64 hpget = entity.Attribute.GetAttr(AttrID.att_Cur_Hp);
            Int64 hpmax = entity.Attribute.GetAttr(AttrID.att_Max_Hp);

            float factor = (float)hpget / (float)hpmax;
            info.blood.value = factor;

            string suffix = GetSpriteNameEle((FiveElements)entity.Attribute.curFiveElements);
            base.SetSprite(info.eleImage, "ugui_battle_atlas", suffix, false);

            if (entity.Attribute.IsAlive == false)
            {
                info.icon.isGray = true;
                info.deadMark.Visible(true);
            }
            else
            {
                info.icon.isGray = false;
                info.deadMark.Visible(false);
            }
        }




        /// <summary>
        /// Fills the two standby slots in team order, skipping the current enemy fighter. Members
        /// [A, B, C] with current B give slot 0 A, then B is skipped, so slot 1 gets C. Slots left
        /// without a member are hidden.
        /// </summary>
        void SetRightHeadInfo()
        {
            var players = mrightPlayer.GetTeamMembers();
            if (players == null)
            {
                return;
            }

            int index = 0;
            for (int i = 0; i < otherInfos.Length; ++i)
            {
                // The skip check looks only at the member at the current index, so it removes the
                // current fighter once, wherever it sits in the list.
                if (index < players.Count)
                {
                    if (players[index].BuddyID == mrightEntity.BuddyID)
                    {
                        index++;
                    }
                }
               
                if (index < players.Count)        
                {
                    otherInfos[i].tf.Visible(true);
                    SetRightHead(otherInfos[i], players[index]);
                    otherInfos[i].entity = players[index];
                    index++;
                }
                else
                {
                    otherInfos[i].tf.Visible(false);
                }
            }

        }
        //五行
        string GetSpriteNameEle(FiveElements ele)
        {
            string baseName = "jin_icon";
            if (ele == FiveElements.Metal)
            {
                baseName = "jin_icon";
            }
            else if (ele == FiveElements.Wood)
            {
                baseName = "mu_icon";
            }
            else if (ele == FiveElements.Water)
            {
                baseName = "shui_icon";
            }
            else if (ele == FiveElements.Fire)
            {
                baseName = "huo_icon";
            }
            else if (ele == FiveElements.Earth)
            {
                baseName = "tu_icon";
            }

            return baseName;
        }

        /// <summary>
        /// Re-reads the enemy team from the main world and fills the right panel: name, portrait,
        /// HP and blue bars, element, standby slots, energy, HP and protect value. An early return
        /// on a missing template leaves the later parts showing their previous state. The name puts
        /// the buddy name before the player name, the reverse of the left panel.
        /// </summary>
        void SetRightMainInfo()
        {
            var p = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam();
            if (p == null) return;
            mrightPlayer = p;
            mrightEntity = p.CurEntity;

            var tp = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(mrightEntity.TemplateID);
            if (tp == null) return;

            rightName.text = string.Format("{0}·{1}", GameData.DataLayer.Instance.languageData.GetLanguageText(tp.strName), mrightPlayer.PlayerName);

            if (mrightEntity == null) return;
           
            var tmpTp = GameData.DataLayer.Instance.entityTempData.GetheroTempData(mrightEntity.TemplateID);
            if (tmpTp == null) return;
            base.SetSprite(rightIcon, tmpTp.stricon, false);

            right.SetPlayerAndEntity(p,p.CurEntity);

            var nValue = mrightEntity.Attribute.GetAttr(AttrID.att_Cur_Hp);
            var fGetNum = mrightEntity.Attribute.GetAttr(AttrID.att_Max_Hp);
            right.SetBloodSlider(nValue, fGetNum);

            var energy = mrightEntity.Attribute.teamAttr.TeamCurEnergy;
            var max_energy = mrightEntity.Attribute.teamAttr.teamMaxEnergy;
            right.SetLanSlider(energy, max_energy);

            string suffix = GetSpriteNameEle((FiveElements)mrightEntity.Attribute.curFiveElements);
            base.SetSprite(rightEle, "ugui_battle_atlas", suffix, false);


            SetRightHeadInfo();



            // Reuses the message handlers to push the current energy and HP, so first display and
            // later updates go through the same logic.
            OnEnergyChange(mrightEntity, mrightEntity.PlayerGUID, 0);

            var att = mrightEntity.Attribute.GetAttr(AttrID.att_Cur_Hp);
            OnPlayerBuddyLifeChange(mrightEntity, att, mrightEntity.PlayerGUID, mrightEntity.BuddyID);
            // The shown protect value is 100 minus the configured PVP value, so a configured 30
            // shows 70.
            right.SetHpProtectValue(100- GameData.DataLayer.Instance.gameConfigData.m_nHpProtectValuePvp);
        }
        /// <summary>
        /// Fills the two ally bench heads with the same skip-the-current-fighter walk as
        /// SetRightHeadInfo, then adjusts the unite buttons.
        /// </summary>
        void SetLeftSwapHeadUI()
        {
            var players = mleftPlayer.GetTeamMembers();
            if (players == null) return;
            int index = 0;
            for (int i = 0; i < swapArray.Length; ++i)
            {
                if (index < players.Count)
                {
                    if (players[index].BuddyID == mleftEntity.BuddyID)
                    {
                        index++;
                    }
                }
                if (index < players.Count)
                {
                    swapArray[i].SetVisual(true);
                    swapArray[i].SetInfo(players[index], i);
                    index++;
                }
                else
                {
                    swapArray[i].SetVisual(false);
                }
            }

            CheckEntityHasUniteSkill();
        }


        /// <summary>
        /// Hides the unite button on every filled bench head when no unite skill data exists for
        /// the main fighter's base element, or when the fighter has no unite main skill. This
        /// method only hides buttons and never shows them.
        /// </summary>
        private void CheckEntityHasUniteSkill()
        {
            bool bHave = true;
            if (DataLayer.Instance.commonData.GetUniteSkillData((FiveElements)mleftEntity.Attribute.baseFiveElement, 0) != null)
            {
                if (mleftEntity.LsSkill.GetUniteMainSkill() == null)
                {
                    bHave = false;
                }
            }
            else
            {
                bHave = false;
            }
            if (bHave == false)
            {
                for(int i =0; i < swapArray.Length; ++i)
                {
                    if (swapArray[i].entity != null)
                    {
                        swapArray[i].unitBtn.Visible(false);
                    }
                }
            }
        }
        /// <summary>
        /// Re-reads the ally team and rebuilds the left panel in order: fields, name, portrait,
        /// bars, element, bench, buffs, energy, HP, buff row position, burst state and protect
        /// value. A null BuffSystem returns before the buff and later steps run.
        /// </summary>
        void SetLeftMainInfo()
        {
            var p = WorldManager.Instance().CurLSGame.Main_EntityWorld.PlayerTeamManager.GetCurAllyPlayerTeam();
            if (p == null) return;
            mleftPlayer = p;
            mleftEntity = p.CurEntity;

            var tp = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(mleftEntity.TemplateID);
            if (tp == null) return;

            leftName.text = string.Format("{0}·{1}", mleftPlayer.PlayerName, GameData.DataLayer.Instance.languageData.GetLanguageText(tp.strName));

            if (mleftEntity == null) return;

            GameData.HeroTplData tmpTp = new GameData.HeroTplData();
            tmpTp = GameData.DataLayer.Instance.entityTempData.GetheroTempData(mleftEntity.TemplateID);

            if (tmpTp == null) return;
            base.SetSprite(leftIcon, tmpTp.stricon, false);
            left.SetPlayerAndEntity(p,p.CurEntity);

            var nValue = mleftEntity.Attribute.GetAttr(AttrID.att_Cur_Hp);
            var fGetNum = mleftEntity.Attribute.GetAttr(AttrID.att_Max_Hp);
            left.SetBloodSlider(nValue, fGetNum);

            var energy = mleftEntity.Attribute.teamAttr.TeamCurEnergy;
            var max_energy = mleftEntity.Attribute.teamAttr.teamMaxEnergy;
            left.SetLanSlider(energy, max_energy);

            string suffix = GetSpriteNameEle((FiveElements)mleftEntity.Attribute.curFiveElements);
            base.SetSprite(leftEle, "ugui_battle_atlas", suffix, false);
            
            SetLeftSwapHeadUI();
          
            if (mleftEntity.BuffSystem == null) return;
            // Every slot is hidden first so buffs of a previous fighter disappear; SetBuffLocation
            // then shows only the slots that receive one of the current buffs.
            foreach (var item in uguiBuffs)
            {
                item.Value.Hide();
            }
            var list = mleftEntity.BuffsCompData.m_listBuffData;
            for (int i = 0; i < list.Count; i++)
            {
                SetBuffLocation(list[i]);
            }

            OnEnergyChange(mleftEntity, mleftEntity.PlayerGUID, 0);

            var att = mleftEntity.Attribute.GetAttr(AttrID.att_Cur_Hp);
            OnPlayerBuddyLifeChange(mleftEntity, att, mleftEntity.PlayerGUID, mleftEntity.BuddyID);
            RefreshBuffRootPos();

            //-----------爆气-----------
            if (mleftEntity.GetEntityComponentData<LSBehaviorComponentData>(ComponentDataType.ComponentDataBehavior) != null)
            {
                SetExploreNum(mleftEntity, mleftEntity.PlayerGUID, mleftEntity.GetEntityComponentData<LSBehaviorComponentData>(ComponentDataType.ComponentDataBehavior).CurExploreTime);
            }
            left.SetHpProtectValue(100 - GameData.DataLayer.Instance.gameConfigData.m_nHpProtectValuePvp);
        }



        private void SetDataView()
        {
            SetLeftMainInfo();
            SetRightMainInfo();
        }
        /// <summary>
        /// Refuses a burst when there is no self entity, or it is being caught, already bursting,
        /// or airborne. Otherwise it sends the explore jump-skill key as pressed through the game
        /// input.
        /// </summary>
        public void OnClickExploreBtn(GameObject obj)
        {
            var entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf;
            if (entity == null)
            {
                return;
            }
            if (entity.IsBeCatching)
            {
                return;
            }
            if (entity.BehaviorData.IsInExplore)
            {
                return;
            }
            if (entity.Transform.InAir)
            {
                return;
            }
            WorldManager.Instance().CurFramework.GameInput.OnUIKeySkill((int)GameData.e_JumpSkill._Explore, true);
        }
        /// <summary>
        /// Shows or hides a side's burst widgets from num, which becomes the slider fill, so 0.4
        /// fills 40 percent and 0 or less hides them. Only the enemy GUID selects the right side;
        /// any other GUID drives the left side. A null mrightEntity returns before either side is
        /// touched.
        /// </summary>
        public void SetExploreNum(LSEntity entity, long guid, float num)
        {
            if (!entity.EntityWorld.IsMainWorld()) return;
            if (mrightEntity == null) return;
            if (mrightPlayer.PlayerGuid == guid)
            {
                if (_rightexploreObj != null)
                {
                    if (num > 0)
                    {
                        _rightExploreEffect.Visible(true);
                        _rightExploreEffect1.Visible(true);
                        _rightexploreObj.Visible(true);
                        _rightExploreBg.Visible(true);
                        _rightExploreSlider.fillAmount = num;
                    }
                    else
                    {
                        _rightExploreBg.Visible(false);
                        _rightexploreObj.Visible(false);
                        _rightExploreEffect.Visible(false);
                        _rightExploreEffect1.Visible(false);
                    }
                }
            }
            else
            {
                if (exploreObj != null)
                {
                    if (num > 0)
                    {
                        exploreEffect.Visible(true);
                        exploreEffect1.Visible(true);
                        exploreObj.Visible(true);
                        exp_eff.Visible(true);
                        exp_effBg.Visible(true);
                        exploreSlider.fillAmount = num;
                        RefreshBuffRootPos();
                        // The energy image is hidden while the burst runs; the else branch calls
                        // SetEnergy to recompute it once the burst ends.
                        _baoqiImage.Visible(false);
                    }
                    else
                    {
                        exp_eff.Visible(false);
                        exp_effBg.Visible(false);
                        exploreEffect.Visible(false);
                        exploreObj.Visible(false);
                        exploreEffect1.Visible(false);
                        RefreshBuffRootPos();
                        SetEnergy();
                    }
                }
            }
        }

        /// <summary>
        /// Moves buffRoot vertically to the pos2 anchor while the ally fighter is in burst and to
        /// pos1 otherwise, keeping its own x and z, all in world positions.
        /// </summary>
        void RefreshBuffRootPos()
        {
            if (mleftEntity.BehaviorData.IsInExplore)
                buffRoot.transform.position = new Vector3(buffRoot.transform.position.x, buffPos2.transform.position.y, buffRoot.transform.position.z);
            else
                buffRoot.transform.position = new Vector3(buffRoot.transform.position.x, buffPos1.transform.position.y, buffRoot.transform.position.z);
        }

        /// <summary>
        /// A viewer watching the attacker broadcasts the BatPlayFail exit type and leaves at once.
        /// Any other view except myself gets a confirm dialog whose confirm action is OnSureExit.
        /// The player's own view only broadcasts MsgPause with false.
        /// </summary>
        void OnLeavePvP(GameObject obj)
        {
            if (WorldManager.Instance().CurLSGame.BattleSeedData.selfView == RoomAngleOfView.watchingAttacker)
            {
                Global.Messenger.Broadcast<EPlayExitType>(DgMsgID.MsgSetPlayExitType, EPlayExitType.BatPlayFail);
                OnSureExit();
                return;
            }
            var curGame = WorldManager.Instance().CurLSGame;
            if (curGame != null && curGame.BattleSeedData.selfView != RoomAngleOfView.myself)
            {
                string content = DataExtension.GetLanguageStr("key_FreeFight_WatchExitTip");
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgActiveWin, "UE_Common_tipsDialogCtrl", new object[]{GameModel.TipsDialogType.ConfirmCancel,
                new GameModel.TipsDialogUIData(content,OnSureExit, null) });
                return;
            }
            Global.Messenger.Broadcast<bool>(DgMsgID.MsgPause, false);
        }
        /// <summary>
        /// Calls the current game's quit delegate when one is assigned, and does nothing otherwise.
        /// </summary>
        void OnSureExit()
        {
            if (WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame != null)
            {
                WorldManager.Instance().CurLSGame.GameDelegate.OnBtnQuitGame();
            }
        }
    }
}
