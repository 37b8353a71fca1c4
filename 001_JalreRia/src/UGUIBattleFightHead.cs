/*
 * Drives the top-left battle head panel for the local player: portrait, name, element icon, health
 * bar, blue energy bar, collect-energy bar, explore progress, buffs, the two teammate swap slots
 * and a chat bubble. Create finds every widget by path, hides the explore effects and buff slots,
 * and then subscribes handlers to Global.Messenger; OnDestroy removes the same subscriptions. Show
 * and the swap events call SetMainUIInfo, which resolves the player's team into mainplayerInfo and
 * mainEntity and redraws everything from them. Most handlers drop events that come from outside
 * the main world or concern another player or buddy, then redraw only the widget they affect.
 */
using DG.Tweening;
using Global;
using GameData;
using UEGUI;
using System.Collections.Generic;
using BattleLogic;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using TMPro;
using DG.Tweening;
using DG.Tweening;
using System.Collections.Generic;

namespace JalreRia
{
    public class UGUIBattleFightHead : UGUIBase
    {
        /// <summary>
        /// Three stage pips (DOU01 to DOU03); SetCollectEnergy shows the first n of them for
        /// collect-energy stage n.
        /// </summary>
        GameObject[] pointArray = new GameObject[3];

        UEImage headIcon;
        TextMeshProUGUI playerName;
        UEImage fiveEleIcon;

        Slider bloodSlider;
        UETMPText txt_bloodValue;

        //篮量
        Slider lanSlider;
        UETMPText m_lanText;

        UETMPText m_lingText;

        //大招slider
        Slider collectImage;
        GameObject exploreObj;

        /// <summary>
        /// Buff slots keyed by eBuffLocation 1 to 5, filled in Create; a buff whose location has no
        /// key here is logged as an error and not shown.
        /// </summary>
        Dictionary<eBuffLocation, UGUIBuffItem> uguiBuffs = new Dictionary<eBuffLocation, UGUIBuffItem>();

        /// <summary>
        /// Two teammate slots. ShowSwapHeadInfo fills them with team members other than the current
        /// entity, and ProcessSwopSuc exchanges an entity between a slot and mainEntity.
        /// </summary>
        USwapBattleHeadUI[] swapArray = new USwapBattleHeadUI[2];

        //探索进度
        Image exploreSlider;
        //队伍信息 
        LSPlayerTeam mainplayerInfo;
        /// <summary>
        /// Entity shown in the main head. SetMainUIInfo sets it from mainplayerInfo.CurEntity, and
        /// the buff handlers compare incoming entities to it by TemplateID.
        /// </summary>
        LSEntity mainEntity;
        GameObject eff_explore;
        GameObject eff_explorebg;
        GameObject Baoqi_bg;
        GameObject Baoqi_bg1;

        //Buff位置
        GameObject buffPos1;
        GameObject buffPos2;
        GameObject buffRoot;

        UGUI_Battle_Chat m_battleChat;

        /// <summary>
        /// Chat bubble text, its container and the alpha tween that OnShowBubbleTalk restarts for
        /// each message.
        /// </summary>
        UETMPText m_msg;
        GameObject m_msgObj;
        UETweenAlpha m_alpha;

        /// <summary>
        /// Subscribes every handler. Create calls it once, and each AddListener here has a matching
        /// RemoveListener with the same message ID and callback signature in OnDestroy.
        /// </summary>
        private void RegisterEvent()
        {
            //玩家生命
            Global.Messenger.AddListener<LSEntity, long, long, long>(DgMsgID.呼叫_ResEventEntityParamData_OnPlayerBuddyLifeChange,
                  new Callback<LSEntity, long, long, long>(OnPlayerBuddyLifeChange));

            //蓝Q条
            Global.Messenger.AddListener<LSEntity, int, long, long>(DgMsgID.呼叫_ResEventEntityParamData_ChangeBlueEnergy,
                  new Callback<LSEntity, int, long, long>(OnBlueEnergyChange));

            //充能条
            Global.Messenger.AddListener<LSEntity, long, long>(DgMsgID.呼叫_ResEventEntityParamData_ChangeEnergy,
                  new Callback<LSEntity, long, long>(OnEnergyChange));

            //呼叫_实体发送角色交换
            Global.Messenger.AddListener<LSEntity, long, long>(DgMsgID.呼叫_呼叫_实体发送角色交换,
                  new Callback<LSEntity, long, long>(ChangeHeroHandler));
            Global.Messenger.AddListener<LSEntity, long, long>(DgMsgID.呼叫_呼叫_实体发送角色死亡交换,
                  new Callback<LSEntity, long, long>(OnDeadSwopHero));
            Global.Messenger.AddListener<LSEntity, int, int>(DgMsgID.呼叫_OnDgMsg_HeroDead,
                  new Callback<LSEntity, int, int>(OnDgMsg_HeroDead));

            //探索点数
            Global.Messenger.AddListener<LSEntity, long, float>(DgMsgID.呼叫_ResEventEntityParamData_BehaviorCompData_ExploreTimeChg,
                new Callback<LSEntity, long, float>(SetExploreNum));
            //buff
            Global.Messenger.AddListener<LSEntity, int>(DgMsgID.呼叫_GameEventID_OnNfyRemoveUI,
                new Callback<LSEntity, int>(OnNfyRemoveUI));
            Global.Messenger.AddListener<LSEntity, LSBuffInstanceData>(DgMsgID.呼叫_GameEventID_OnNfyAddUI,
                new Callback<LSEntity, LSBuffInstanceData>(OnNfyAddUI));
            //聊天
            Global.Messenger.AddListener<long, string>(DgMsgID.ShowBubbleTalk,
                new Callback<long, string>(OnShowBubbleTalk));
        }

        /// <summary>
        /// All lookups run before RegisterEvent, so every field a handler reads is already assigned
        /// when events start to arrive.
        /// </summary>
        public override bool Create()
        {
            m_battleChat = new UGUI_Battle_Chat(m_uiTrans.FindChildGO("safetyarea/bottom/cont_chat"), this);
            m_msg = m_uiTrans.FindChild<UETMPText>("safetyarea/topleft/cont_chat/ContentPt/Content/wenzi");
            m_msgObj = m_uiTrans.FindChildGO("safetyarea/topleft/cont_chat/ContentPt");
            m_alpha = m_msgObj.GetComponent<UETweenAlpha>();

            headIcon = m_uiTrans.FindChild<UEImage>("safetyarea/topleft/Role01");
            playerName = m_uiTrans.FindChild<TextMeshProUGUI>("safetyarea/topleft/name");
            fiveEleIcon = m_uiTrans.FindChild<UEImage>("safetyarea/topleft/wuxing/Wuxing01_1");

            //生命条
            bloodSlider = m_uiTrans.FindChild<Slider>("safetyarea/topleft/BloodRoot/BloodSlider");
            txt_bloodValue = bloodSlider.transform.FindChild<UETMPText>("txt_value");
            //蓝量条
            lanSlider = m_uiTrans.FindChild<Slider>("safetyarea/topleft/BloodRoot/LanBloodSlider");
            m_lanText = lanSlider.transform.FindChild <UETMPText>("lanLabel");
            collectImage = m_uiTrans.FindChild<Slider>("safetyarea/topleft/BloodRoot/DouBloodSlider");
            m_lingText = collectImage.transform.FindChild<UETMPText>("lingqiLabel");
            pointArray[0] = m_uiTrans.FindChildGO("safetyarea/topleft/BloodRoot/DOU01");
            pointArray[1] = m_uiTrans.FindChildGO("safetyarea/topleft/BloodRoot/DOU02");
            pointArray[2] = m_uiTrans.FindChildGO("safetyarea/topleft/BloodRoot/DOU03");

            //探索
            exploreObj = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/Baoqi");
            exploreSlider = m_uiTrans.FindChild<Image>("safetyarea/topleft/downRoot/Baoqi/BQTIme.sliderFill");
            eff_explore = m_uiTrans.FindChildGO("safetyarea/topleft/Role01/eff_ui_Role01_lan");
            eff_explorebg = m_uiTrans.FindChildGO("safetyarea/topleft/Role01/eff_ui_PVERoleBlue_lan");
            Baoqi_bg = m_uiTrans.FindChildGO("safetyarea/topleft/Baoqi_bg");
            Baoqi_bg1 = m_uiTrans.FindChildGO("safetyarea/topleft/Baoqi_bg1");
            // The release image is shown or hidden later by SetCollectEnergy and SetExploreNum.
            _baoqiImage = m_uiTrans.FindChild<UEImage>("safetyarea/topleft/Role01/blueRelease");

            // Explore widgets start hidden; SetExploreNum shows them only while explore progress
            // is above zero.
            exploreObj.Visible(false);
            eff_explore.Visible(false);
            eff_explorebg.Visible(false);
            Baoqi_bg.Visible(false);
            Baoqi_bg1.Visible(false);

            //Buff
            buffPos1 = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/pos1");
            buffPos2 = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/pos2");
            buffRoot = m_uiTrans.FindChildGO("safetyarea/topleft/downRoot/BuffRoot");
            // Clicking PVERoleBlue requests the explore skill through OnClickExploreBtn.
            m_uiTrans.FindChild<UEButton>("safetyarea/topleft/BloodRoot/PVERoleBlue").AddClickAction(OnClickExploreBtn);


            // Slots are built from rw_tx_1 and rw_tx_2 and take this panel as their owner.
            swapArray[0] = new USwapBattleHeadUI(m_uiTrans.Find("safetyarea/topleft/rw_tx_1"), this);
            swapArray[1] = new USwapBattleHeadUI(m_uiTrans.Find("safetyarea/topleft/rw_tx_2"), this);

            // Builds slots Buff01 to Buff05 and maps loop index si to eBuffLocation si + 1; for
            // example, si = 0 puts Buff01 under location 1. Each slot starts hidden.
            for (int si = 0; si < 5; ++si)
            {
                UGUIBuffItem tmpITem = new UGUIBuffItem(m_uiTrans.FindChildGO(string.Format("safetyarea/topleft/downRoot/BuffRoot/Buff0{0}", si + 1)));
                uguiBuffs.Add((eBuffLocation)(si + 1), tmpITem);
                uguiBuffs[(eBuffLocation)(si + 1)].Hide();
            }

            // Subscriptions come last, after all widgets and buff slots exist.
            RegisterEvent();
            return base.Create();
        }

        /// <summary>
        /// Mirrors RegisterEvent one for one, passing new delegates for the same methods; C#
        /// delegates that name the same method on the same target compare equal.
        /// </summary>
        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener<LSEntity, long, long, long>(DgMsgID.呼叫_ResEventEntityParamData_OnPlayerBuddyLifeChange,
                  new Callback<LSEntity, long, long, long>(OnPlayerBuddyLifeChange));
            Global.Messenger.RemoveListener<LSEntity, int, long, long>(DgMsgID.呼叫_ResEventEntityParamData_ChangeBlueEnergy,
                 new Callback<LSEntity, int, long, long>(OnBlueEnergyChange));
            Global.Messenger.RemoveListener<LSEntity, long, long>(DgMsgID.呼叫_ResEventEntityParamData_ChangeEnergy,
                new Callback<LSEntity, long, long>(OnEnergyChange));
            Global.Messenger.RemoveListener<LSEntity, long, long>(DgMsgID.呼叫_呼叫_实体发送角色交换,
                   new Callback<LSEntity, long, long>(ChangeHeroHandler));
            Global.Messenger.RemoveListener<LSEntity, long, long>(DgMsgID.呼叫_呼叫_实体发送角色死亡交换,
                 new Callback<LSEntity, long, long>(OnDeadSwopHero));
            Global.Messenger.RemoveListener<LSEntity, int, int>(DgMsgID.呼叫_OnDgMsg_HeroDead,
                new Callback<LSEntity, int, int>(OnDgMsg_HeroDead));
            Global.Messenger.RemoveListener<LSEntity, long, float>(DgMsgID.呼叫_ResEventEntityParamData_BehaviorCompData_ExploreTimeChg,
                new Callback<LSEntity, long, float>(SetExploreNum));

            //out buff
            Global.Messenger.RemoveListener<LSEntity, int>(DgMsgID.呼叫_GameEventID_OnNfyRemoveUI,
            new Callback<LSEntity, int>(OnNfyRemoveUI));
            Global.Messenger.RemoveListener<LSEntity, LSBuffInstanceData>(DgMsgID.呼叫_GameEventID_OnNfyAddUI,
                new Callback<LSEntity, LSBuffInstanceData>(OnNfyAddUI));

            Global.Messenger.RemoveListener<long, string>(DgMsgID.ShowBubbleTalk,
                new Callback<long, string>(OnShowBubbleTalk));
            base.OnDestroy();

        }
        /// <summary>
        /// Forwards the frame update to both swap slots.
        /// </summary>
        public override void Update()
        {
            base.Update();
            if (swapArray != null)
            {
                foreach (var swapUI in swapArray)
                {
                    swapUI.Update();
                }
            }
        }

        /// <summary>
        /// Redraws all widgets from the current team. A non-null arg is read as a CopyAndSceneType,
        /// and the chat panel opens only for Custom_2V2.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            SetMainUIInfo();
            if (arg != null && (CopyAndSceneType)arg == CopyAndSceneType.Custom_2V2)
            {
                ShowChat();
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Starts the cooldown of swap slot nIndex, passing the entity's current swap cooldown in
        /// seconds as both arguments. Out-of-range indexes and empty slots are ignored.
        /// </summary>
        private void ActiveCD(int nIndex)
        {
            if (swapArray == null)
                return;
            if (nIndex < 0 || nIndex >= swapArray.Length)
            {
                return;
            }

            if (swapArray[nIndex].entity != null)
            {
               
                float curCD = swapArray[nIndex].entity.SwitchBrother.GerCurSwopCD_Seconds();
                swapArray[nIndex].StartCoolDown(curCD, curCD);
            }
        }

        //角色换位成功
        public void ProcessSwopSuc(long buddyId)
        {
            if (swapArray == null)
                return;
            // Exchanges the swapped-in buddy with mainEntity: the slot holding buddyId gets the
            // old main entity, and mainEntity becomes that buddy. ActiveCD runs for every slot,
            // matched or not, so both slots restart their cooldown.
            for (int i = 0; i < swapArray.Length; ++i)
            {
                //检查
                if (swapArray[i].entity != null && swapArray[i].entity.BuddyID == buddyId)
                {
                    var entity = swapArray[i].entity;
                    swapArray[i].SetInfo(mainEntity, i);
                    mainEntity = entity;
                }

                ActiveCD(i);
            }

            // SetMainUIInfo then rebuilds the panel from mainplayerInfo.CurEntity, reassigns
            // mainEntity and refills the slots from the team list.
            SetMainUIInfo();
        }

        /// <summary>
        /// Hides the unite button on every occupied slot when the main entity's base element has no
        /// unite skill config or the entity has no unite main skill. Nothing here turns the buttons
        /// back on.
        /// </summary>
        private void CheckEntityHasUniteSkill()
        {
            bool bHas = true;
            UniteSkillData cfg = DataLayer.Instance.commonData.GetUniteSkillData((FiveElements)mainEntity.Attribute.baseFiveElement, 0);
            if (cfg != null)
            {
                if (mainEntity.LsSkill.GetUniteMainSkill() == null)
                    bHas = false; ;
            }
            else
                bHas = false;

            if (bHas == false)
            {
                for (int i = 0; i < swapArray.Length; ++i)
                {
                    if (swapArray[i].entity != null)
                    {
                        swapArray[i].unitBtn.Visible(false);
                    }
                }
            }
        }

        /// <summary>
        /// Marks a slot dead when its entity's TemplateID equals parentTID and parentTID is
        /// nonzero. Only the local player's seat is handled; any other seat index is logged as an
        /// error.
        /// </summary>
        private void OnDgMsg_HeroDead(LSEntity entity, int parentSeatIndex, int parentTID)
        {
            if(!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            //角色死亡，更新UI
            if (mainplayerInfo.SeatIndex == parentSeatIndex)
            {
                if (swapArray != null)
                {
                    foreach (var swap in swapArray)
                    {
                        if (swap.entity != null && swap.entity.TemplateID == parentTID && parentTID != 0)
                        {
                            swap.SetDeadState();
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
        /// Death-triggered swap. Once the player GUID matches, it is handled the same as a normal
        /// swap.
        /// </summary>
        private void OnDeadSwopHero(LSEntity entity, long playerGuid, long buddyId)
        {
            if(!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            if (mainplayerInfo.PlayerGuid == playerGuid)
            {
                ProcessSwopSuc(buddyId);
            }
        }
        /// <summary>
        /// Normal swap event. Events from other worlds or other players are dropped before
        /// ProcessSwopSuc.
        /// </summary>
        public void ChangeHeroHandler(LSEntity entity, long playerGuid, long buddyId)
        {
            if(!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            if (mainplayerInfo.PlayerGuid == playerGuid)
            {
                ProcessSwopSuc(buddyId);
            }
        }


        /// <summary>
        /// Loads the portrait sprite from the hero template of the current entity. Nothing changes
        /// when there is no entity or no template.
        /// </summary>
        private void SetHeadIcon()
        {
            if (mainplayerInfo.CurEntity == null)
            {
                return;
            }
            HeroTplData baseTempData = DataLayer.Instance.entityTempData.GetheroTempData(mainplayerInfo.CurEntity.TemplateID);
            if (baseTempData != null)
            {
                SetSprite(headIcon, baseTempData.stricon, false);
            }
        }

        /// <summary>
        /// Adding shows the slot for the buff's location and adds the buff data. Removing only
        /// removes the data and leaves visibility to the slot. Null buffs are ignored.
        /// </summary>
        private void SetBuffLocation(LSBuffInstanceData buff, bool add = true)
        {
            if (buff == null)
            {
                return;
            }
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
        /// Maps the five elements to atlas sprite names. Any other value falls back to jin_icon,
        /// the same as Metal.
        /// </summary>
        private string GetSpriteNameEle(FiveElements ele)
        {
            string nameSprite = "jin_icon";
            if (ele == FiveElements.Metal)
            {
                nameSprite = "jin_icon";
            }
            else if (ele == FiveElements.Wood)
            {
                nameSprite = "mu_icon";
            }
            else if (ele == FiveElements.Water)
            {
                nameSprite = "shui_icon";
            }
            else if (ele == FiveElements.Fire)
            {
                nameSprite = "huo_icon";
            }
            else if (ele == FiveElements.Soil)
            {
                nameSprite = "tu_icon";
            }

            return nameSprite;
        }

        /// <summary>
        /// Picks the ally team whose PlayerGuid equals the visual world's own player. If several
        /// match, the last one wins; if none matches, the previous mainplayerInfo stays. Then it
        /// redraws the name, element, portrait, health, blue energy and swap slots. If the entity
        /// has a buff system, it also redraws buffs, collect energy, health, buff row position and
        /// explore progress.
        /// </summary>
        private void SetMainUIInfo()
        {
            List<LSPlayerTeam> teamList = WorldManager.Instance().CurLSGame.Visual_EntityWorld.PlayerTeamManager.AllyPlayerTeams;
            if (teamList == null)
                return;
            for (int j = 0; j < teamList.Count; j++)
            {
                if (teamList[j].PlayerGuid == WorldManager.Instance().CurLSGame.Visual_EntityWorld.EntitySelf.PlayerGUID)
                {
                    mainplayerInfo = teamList[j];
                }
            }

            if (mainplayerInfo == null)
            {
                return;
            }

            mainEntity = mainplayerInfo.CurEntity;
            BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(mainEntity.TemplateID);
            // The name shows the player name, a middle dot, then the localized buddy name.
            playerName.text = string.Format("{0}·{1}", mainplayerInfo.PlayerName, DataLayer.Instance.languageData.GetLanguageText(buddyJH.strName));

            string nameSprite = GetSpriteNameEle((FiveElements)mainplayerInfo.CurEntity.Attribute.curFiveElements);
            SetSprite(fiveEleIcon, "ugui_battle_atlas", nameSprite, false);
            //设置表情和生命
            SetHeadIcon();

            //更新生命
            SetBloodSlider(mainplayerInfo.CurEntity.Attribute.GetAttr(AttrID.CurHp), mainplayerInfo.CurEntity.Attribute.GetMaxHP());

            //更新当前能量
            SetEnergy(mainplayerInfo.CurEntity.Attribute.teamAttr.TeamCurEnergy);

            //队伍UI信息
            ShowSwapHeadInfo(mainplayerInfo);

            //buff
            if (mainEntity.BuffSystem == null)
                return;
            List<LSBuffInstanceData> buffs = mainEntity.BuffsCompData.m_listBuffData;

            //隐藏所有
            foreach (var it in uguiBuffs)
            {
                it.Value.Hide();
            }
            // All slots were hidden first, so slots whose buffs have ended stay hidden;
            // SetBuffLocation shows again each slot that still holds a buff.
            for (int bindex = 0; bindex < buffs.Count; ++bindex)
            {
                SetBuffLocation(buffs[bindex]);
            }

            //涨能量条
            SetCollectEnergy();

            // maxValue holds the current HP here. OnPlayerBuddyLifeChange pairs it with GetMaxHP
            // to redraw the bar; for example, 750 of 1000 gives 0.75 and the text 750/1000.
            long maxValue = mainplayerInfo.CurEntity.Attribute.GetAttr(AttrID.CurHp);
            OnPlayerBuddyLifeChange(mainEntity, maxValue, mainplayerInfo.PlayerGuid, mainplayerInfo.CurEntity.BuddyID);
            RefreshBuffRootPos();
            // Explore progress is refreshed only when the entity has behavior component data.
            if (mainEntity.GetEntityComponentData<LSBehaviorComponentData>(ComponentDataType.BehaviorComponentData) != null)
            {
                SetExploreNum(mainEntity, mainEntity.PlayerGUID, mainEntity.GetEntityComponentData<LSBehaviorComponentData>(ComponentDataType.BehaviorComponentData).CurExploreTime);
            }
        }

        /// <summary>
        /// Moves the buff row vertically to pos2 while exploring and to pos1 otherwise, keeping its
        /// x and z.
        /// </summary>
        private void RefreshBuffRootPos()
        {
            if (mainplayerInfo.CurEntity.BehaviorData.IsInExplore)
            {
                buffRoot.transform.position = new Vector3(buffRoot.transform.position.x, buffPos2.transform.position.y, buffRoot.transform.position.z);
            }
            else
            {
                buffRoot.transform.position = new Vector3(buffRoot.transform.position.x, buffPos1.transform.position.y, buffRoot.transform.position.z);
            }
        }

        //右边的界面
        private void ShowSwapHeadInfo(LSPlayerTeam data)
        {
            if (data == null || data.GetTeamMembers() == null || swapArray == null)
                return;
            List<LSEntity> members = data.GetTeamMembers();
            int tmpNowIndex = 0;
            // Fills the two slots in team order and checks once per slot whether to skip the
            // current entity. With members A, B, C and B current, slot 0 gets A, B is skipped and
            // slot 1 gets C. With members A, B and A current, slot 0 gets B and slot 1 is hidden.
            for (int i = 0; i < swapArray.Length; ++i)
            {
                if (tmpNowIndex < members.Count && members[tmpNowIndex].BuddyID == mainplayerInfo.CurEntity.BuddyID)
                {
                    tmpNowIndex++;
                }

                if (tmpNowIndex < members.Count)
                {
                    swapArray[i].SetVisual(true);
                    swapArray[i].SetInfo(members[tmpNowIndex], i);
                    tmpNowIndex++;
                }
                else
                {
                    swapArray[i].SetVisual(false);
                }
            }

            CheckEntityHasUniteSkill();

        }
        //设置蓝量
        private void SetEnergy(int nValue)
        {
            // Shows nValue over the team maximum energy. The cast to float keeps the bar ratio
            // fractional: 30 of 100 gives 0.3 rather than integer 0.
            if (mainplayerInfo == null || mainplayerInfo.CurEntity == null)
                return;
            string nValueStr = string.Format("{0}/{1}", nValue, mainplayerInfo.CurEntity.Attribute.teamAttr.teamMaxEnergy);
            if (m_lanText != null)
            {
                m_lanText.text = nValueStr;
            }

            float temp = (float)nValue / mainplayerInfo.CurEntity.Attribute.teamAttr.teamMaxEnergy;
            lanSlider.value = temp;
        }

        private void OnBlueEnergyChange(LSEntity entity, int nValue, long entityUID, long playerGuid)
        {
            if(!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            if (mainplayerInfo == null)
                return;

            // Applies only when both the buddy ID and the player GUID match the current entity.
            if (mainplayerInfo.CurEntity.BuddyID != entityUID || mainplayerInfo.CurEntity.PlayerGUID != playerGuid)
                return;
            SetEnergy(nValue);
        }

        private void OnNfyAddUI(LSEntity entity, LSBuffInstanceData buffIns)
        {
            if (!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            if (mainEntity == null || entity == null)
            {
                return;
            }
            // Buffs are matched to the main entity by TemplateID, not by instance.
            if (entity.TemplateID != mainEntity.TemplateID)
            {
                return;
            }
            SetBuffLocation(buffIns);
        }
        private void OnNfyRemoveUI(LSEntity entity, int nBuffUID)
        {
            if (!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            if (mainEntity == null || entity == null)
            {
                return;
            }

            if (entity.TemplateID != mainEntity.TemplateID)
            {
                return;
            }

            // Looks the buff up by UID on mainEntity before removing it; an unknown UID leaves the
            // buff slots untouched.
            LSBuffInstanceData buff = mainEntity.BuffsCompData.GetBuffByBuffUid(nBuffUID);
            if (buff == null)
            {
                return;
            }
            SetBuffLocation(buff, false);

        }
        private void OnPlayerBuddyLifeChange(LSEntity entity, long value, long guid, long buddyID)
        {
            if (!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            // Redraws health only for the current buddy of the local player's team; value is the
            // new current HP.
            if (mainplayerInfo == null || mainplayerInfo.CurEntity == null || mainplayerInfo.CurEntity.BuddyID != buddyID)
                return;

            if (mainplayerInfo.PlayerGuid == guid)
            {
                long maxValue = mainplayerInfo.CurEntity.Attribute.GetMaxHP();
                SetBloodSlider(value, maxValue);
            }
        }

        /// <summary>
        /// Fills the bar with value / maxValue and writes both numbers rounded up; for example,
        /// 12.3 of 100 sets 0.123 and shows 13/100.
        /// </summary>
        public void SetBloodSlider(float value, float maxValue)
        {
            float temp = value / maxValue;
            if (bloodSlider != null)
            {
                bloodSlider.value = temp;
            }

            if(txt_bloodValue!=null)
            {
                txt_bloodValue.text = string.Format("{0}/{1}", Mathf.CeilToInt(value), Mathf.CeilToInt(maxValue));
            }
        }

        //设置充能条
        private void SetCollectEnergy()
        {
            // Shows team collect energy against the configured maximum; for example, 50 of 100
            // gives 0.5 and the text 50/100.
            if (mainplayerInfo == null)
                return;

            int nNowEnergy = mainplayerInfo.CurEntity.Attribute.TeamCurCollectEnergy;
            int energyMax = DataLayer.Instance.gameConfigData.m_nCollectEnergyMax;
            float temp = (float)nNowEnergy / energyMax;

            string nEnergyStrValue = string.Format("{0}/{1}", nNowEnergy, energyMax);
            if (m_lingText != null)
            {
                m_lingText.text = nEnergyStrValue;
            }

            collectImage.value = temp;

            // A nonzero stage at or above MaxStage is clamped to MaxStage. Stage n then shows the
            // first n pips, so stage 2 shows DOU01 and DOU02.
            int stage = mainplayerInfo.CurEntity.Attribute.TeamCurCollectEnergyStage;
            if (stage >= mainplayerInfo.CurEntity.CollectEnergyComp.MaxStage && stage != 0)
                stage = mainplayerInfo.CurEntity.CollectEnergyComp.MaxStage;

            for (int i = 0; i < pointArray.Length; ++i)
            {
                pointArray[i].Visible(i < stage);
            }

            // The release image appears once the bar is full or any stage has been reached, and is
            // hidden otherwise.
            if (temp >= 1 || stage > 0)
            {
                _baoqiImage.Visible(true);
            }
            else
            {
                _baoqiImage.Visible(false);
            }
        }

        private UEImage _baoqiImage = null;

        /// <summary>
        /// Redraws collect energy only when the player GUID and buddy ID match the current entity.
        /// </summary>
        private void OnEnergyChange(LSEntity entity, long playerGuid, long buddyId)
        {
            if(!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            if (mainplayerInfo == null)
                return;

            if (mainplayerInfo.CurEntity != null && mainplayerInfo.PlayerGuid == playerGuid && mainplayerInfo.CurEntity.BuddyID == buddyId)
            {
                SetCollectEnergy();
            }
        }

        /// <summary>
        /// Sends the explore skill through game input unless the player's own entity is missing, is
        /// being caught, is already exploring or is in the air.
        /// </summary>
        public void OnClickExploreBtn(GameObject obj)
        {
            LSEntity entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf;
            if (entity == null)
            {
                return;
            }

            //检查是否在被掷，被摔，被抓
            if (entity.IsBeCatching)
            {
                return;
            }
            //检查是否在探索 ，注意客户端如果切到布灵那就可能放不出探宝了
            if (entity.BehaviorData.IsInExplore)
            {
                return;
            }
            //检查是否在空中，空中探索有bug
            if (entity.Transform.InAir)
            {
                return;
            }
            WorldManager.Instance().CurFramework.GameInput.OnUIKeySkill((int)SkillType.ExploreSkill, true);
        }

        //设置探索点数
        public void SetExploreNum(LSEntity entity, long guid, float num)
        {
            if (!entity.EntityWorld.IsMainWorld())
            {
                return;
            }
            // Only the player's own explore progress is drawn.
            if (guid != WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf.PlayerGUID)
            {
                return;
            }

            // Positive progress shows the explore widgets, sets the fill to num (Unity clamps
            // fillAmount to 0..1) and hides the release image. Zero or less hides them and calls
            // SetCollectEnergy, so the release image follows collect energy again. Both branches
            // move the buff row.
            if (exploreObj != null)
            {
                if (num > 0)
                {
                    exploreObj.Visible(true);
                    eff_explore.Visible(true);
                    eff_explorebg.Visible(true);
                    Baoqi_bg.Visible(true);
                    Baoqi_bg1.Visible(true);
                    exploreSlider.fillAmount = num;

                    RefreshBuffRootPos();
                    _baoqiImage.Visible(false);
                }
                else
                {
                    exploreObj.Visible(false);
                    eff_explore.Visible(false);
                    eff_explorebg.Visible(false);
                    Baoqi_bg.Visible(false);
                    Baoqi_bg1.Visible(false);

                    RefreshBuffRootPos();

                    SetCollectEnergy();
                }
            }
        }

        /// <summary>
        /// Shows the chat panel only if Create built one.
        /// </summary>
        private void ShowChat()
        {
            if (m_battleChat == null)
            {
                return;
            }
            m_battleChat.Show();
        }

        private void OnShowBubbleTalk(long userid, string content)
        {
            // Only messages from the local player's team are shown.
            if (mainplayerInfo.PlayerGuid != userid)
            {
                return;
            }
            if (m_msgObj == null)
            {
                return;
            }
            // Restarts the fade from its start with the new text. It then forces a layout rebuild
            // of Content so the bubble size matches the text in the same frame.
            m_alpha.ResetToBeginning();
            m_msg.text = content;
            m_msgObj.Visible(true);
            m_alpha.PlayForward();
            LayoutRebuilder.ForceRebuildLayoutImmediate(m_msgObj.FindChild<RectTransform>("Content"));
        }
    }


}
