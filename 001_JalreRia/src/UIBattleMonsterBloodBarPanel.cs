/*
 * Drives two shared HP bar units, one for bosses and one for ordinary monsters, from HP-change
 * messages. Each change is merged into a small per-kind queue of HPProParam entries taken from the
 * controller's hpDict. A unit already queued just gets a new target HP and shield value; otherwise
 * a new entry is appended unless the queue is full. The queue head is handed to its unit, and
 * BossAnimationOver or MonsterAnimationOver pops it and shows the next. OnUpdate advances both
 * units and two timers: one hides an idle monster bar, and one marks the monster queue for
 * clearing.
 */
using System.Collections.Generic;
using BattleLogic;
using DG.Tweening;
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIBattleMonsterBloodBarPanel : UGUIBase
    {
        UIBattleMonsterBloodBarCtrl contro;
        /// <summary>
        /// FIFO queues of pending bar updates. Index 0 is the entry currently given to the unit.
        /// </summary>
        List<HPProParam> bossNeedChangeList = new List<HPProParam>();
        List<HPProParam> monsterNeedChangeList = new List<HPProParam>();

        UIMonsterBloodBarUnit bossUnit;
        /// <summary>
        /// One unit per kind, shared by every boss or every monster. Each unit shows whichever
        /// entry heads its queue.
        /// </summary>
        UIMonsterBloodBarUnit monsterUnit;

        /// <summary>
        /// Read from the p1 and p2 markers in GetUIObject. The boss bar always uses posMiddle.
        /// </summary>
        Vector3 posMiddle = Vector3.zero;
        Vector3 posRight = Vector3.zero;

        /// <summary>
        /// monsterShowTime counts up in unscaled seconds while monsterShowDelay is set. Once it
        /// passes monsterNeedShowTime, the monster bar is hidden.
        /// </summary>
        float monsterShowTime = 0;
        float monsterNeedShowTime = 0;
        bool monsterShowDelay = false;

        /// <summary>
        /// These defaults are replaced from misc config in GetUIObject. clearTime counts from the
        /// last monster-queue clear. needClearQueue starts true, so the first monster change always
        /// begins from an empty queue.
        /// </summary>
        int bossQueueMaxNum = 3;
        int monsterQueueMaxNum = 3;
        float clearQueueTime = 3;
        float clearTime;
        bool needClearQueue = true;

        protected override bool OnCreate()
        {
            GetUIObject();
            Global.Messenger.AddListener(DgMsgID.SMsgBattlePlayEventClearHudTxt, OnResetAll);
            // A boss animation end hides only the boss bar. The boss queue is left as it is.
            Global.Messenger.AddListener(DgMsgID.SMsgBattlePlayEventBossAnimationEnd, HideBossUI);
            Global.Messenger.AddListener<HPChangeParam, bool>(DgMsgID.SMsgBattlePlayEventHPChanged, OnHurtOrRecover);
            return base.OnCreate();
        }

        public void GetUIObject()
        {
            bossUnit = new UIMonsterBloodBarUnit(GetChild("safetyarea/topright/boss", true), true, this);
            int temp = MiscData.GetMiscIntValue(eMiscParamID.UIBloodBarChangeDifferent);
            // The config value is in thousandths, so 50 becomes 0.05.
            bossUnit.SetChangeDifferent((float)temp / 1000f);

            monsterUnit = new UIMonsterBloodBarUnit(GetChild("safetyarea/topright/guai", true), false, this);
            temp = MiscData.GetMiscIntValue(eMiscParamID.UIBloodBarMonsterChangeDifferent);
            monsterUnit.SetChangeDifferent((float)temp / 1000f);

            posMiddle = GetChild("safetyarea/topright/p1", true).transform.localPosition;
            posRight = GetChild("safetyarea/topright/p2", true).transform.localPosition;


            bossQueueMaxNum = MiscData.GetMiscIntValue(eMiscParamID.UIBloodBarBossQueueMaxCount);
            monsterQueueMaxNum = MiscData.GetMiscIntValue(eMiscParamID.UIBloodBarMonsterQueueMaxCount);
            // These whole-number config values become timer limits in seconds, compared with sums
            // of unscaled delta time.
            clearQueueTime = MiscData.GetMiscIntValue(eMiscParamID.UIBloodBarQueueClearTime);
            monsterNeedShowTime = MiscData.GetMiscIntValue(eMiscParamID.UIBloodBarMonsterShowTime);

            // Sets the starting positions from the units' current visibility.
            BossStateHasChange();
        }

        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.SMsgBattlePlayEventBossAnimationEnd, HideBossUI);
            Global.Messenger.RemoveListener(DgMsgID.SMsgBattlePlayEventClearHudTxt, OnResetAll);
            Global.Messenger.RemoveListener<HPChangeParam, bool>(DgMsgID.SMsgBattlePlayEventHPChanged, OnHurtOrRecover);
            bossUnit.Destory();
            monsterUnit.Destory();
            base.OnDestroy();
        }

        public void SetSteadyShield(long buddyId, int curValue, int maxValue, bool isBoss)
        {
            if (isBoss)
            {
                bossUnit.SetSteadyShield(buddyId, curValue, maxValue);
            }
            else
            {
                monsterUnit.SetSteadyShield(buddyId, curValue, maxValue);
            }
        }

        public void StartSteadyShieldBlinkAnim(long buddyId, int weakTime, bool isBoss)
        {
            if (isBoss)
            {
                bossUnit.StartSteadyShieldBlinkAnim(buddyId, weakTime);
            }
            else
            {
                monsterUnit.StartSteadyShieldBlinkAnim(buddyId, weakTime);
            }
        }

        public void PlaySteadyShieldEndEffect(long buddyId, bool isBoss)
        {
            if (isBoss)
            {
                bossUnit.PlaySteadyShieldEndEffect(buddyId);
            }
            else
            {
                monsterUnit.PlaySteadyShieldEndEffect(buddyId);
            }
        }

        void OnResetAll()
        {
            // Drops all pending updates and hides both bars. The controller clears its hpDict on
            // the same message, so entries that would later be queued must come from new born
            // messages.
            bossNeedChangeList.Clear();
            monsterNeedChangeList.Clear();
            bossUnit.SetVisible(false);
            monsterUnit.SetVisible(false);
        }

        public override void SetCtrl(UIController ctrl)
        {
            base.SetCtrl(ctrl);
            // contro supplies hpDict and SetSteadyShield. The queue and birth paths use it
            // directly, so SetCtrl must run before HP changes or births arrive.
            contro = ctrl as UIBattleMonsterBloodBarCtrl;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void HideBossUI()
        {
            bossUnit.SetVisible(false);
        }

        public void OnBorn(HPProParam param, bool isBoss)
        {
            if (bossUnit == null)
            {
                return;
            }

            if (param == null)
            {
                return;
            }

            // Without a current game, there is no scene type to check, so the birth is ignored.
            if (WorldManager.Instance().CurLSGame == null)
            {
                return;
            }

            // Only boss births touch a bar. The bar is filled immediately if it is hidden, or in
            // every case in the 3v3 and 1v1 world PvP scene types, where the new boss replaces the
            // one shown. Non-boss births draw nothing until an HP change arrives.
            if (isBoss)
            {
                if (bossUnit.IsShow() == false ||
                    WorldManager.Instance().CurLSGame.seedType == CopyAndSceneType.PVP_3V3_WORLD ||
                    WorldManager.Instance().CurLSGame.seedType == CopyAndSceneType.PVP_1V1_WORLD)
                {
                    bossUnit.UpdateInfoView(param);
                    // Routed through the controller, so a unit with no shield is sent as 0 of 1
                    // and a full shield clears the weak state.
                    contro.SetSteadyShield(param);
                    if (param.nMaxSteadyShield > 0)
                    {
                        bossUnit.SetSteadyValue(1);
                    }
                    else
                    {
                        bossUnit.SetSteadyValue(0);
                    }
                }
            }
        }

        void OnHurtOrRecover(HPChangeParam changeParam, bool isBoss)
        {
            if (isBoss)
            {
                InsertBossChange(changeParam);
            }
            else
            {
                InsertMonsterChange(changeParam);
            }
        }

        void InsertBossChange(HPChangeParam changeParam)
        {
            HPProParam param = null;
            // A queued entry is the same object stored in hpDict, so updating it changes what the
            // unit will show next.
            var index = GetInBossQueueById(changeParam.nNetID, out param);
            if (param != null)
            {
                param.lBossTargetHP = System.Math.Max(0, changeParam.nCurHp);
                param.nCurSteadyShield = changeParam.nCurSteadyShield;
                // If the updated entry is the one on screen (index 0), the unit is told to recheck
                // its animation and nothing new is queued. Negative HP has already been clamped to
                // 0.
                if (index == 0)
                {
                    bossUnit.CheckHasAnimation();
                }
            }
            else
            {
                // With the queue full (3 by default), a change for a unit not yet queued is
                // dropped. Changes for units already queued still land through the branch above.
                if (bossNeedChangeList.Count >= bossQueueMaxNum)
                {
                    //队列已满，丢弃
                    return;
                }
                //插入列表
                if (contro.hpDict.ContainsKey(changeParam.nNetID))
                {
                    // Only units whose born message reached the controller can be queued. Changes
                    // for other ids are ignored.
                    HPProParam lcParam = contro.hpDict[changeParam.nNetID];
                    lcParam.lBossTargetHP = System.Math.Max(0, changeParam.nCurHp);
                    lcParam.nCurSteadyShield = changeParam.nCurSteadyShield;
                    bossNeedChangeList.Add(lcParam);
                    // Only a queue that was empty starts a new display. Otherwise the entry waits
                    // until the current head is popped.
                    if (bossNeedChangeList.Count == 1)
                    {
                        CheckBossAnimation();
                    }
                }
            }
        }

        void InsertMonsterChange(HPChangeParam changeParam)
        {
            // Runs first. If the clear flag is set, all pending monster entries are dropped before
            // this change is merged, so older units are not replayed after a long gap.
            CheckNeedClearMonsterQueue();

            HPProParam param = null;
            var index = GetInMonsterQueueById(changeParam.nNetID, out param);
            if (param != null)
            {
                // Same merge as the boss queue, with the clamp to 0 applied after assignment.
                param.lBossTargetHP = changeParam.nCurHp;
                param.nCurSteadyShield = changeParam.nCurSteadyShield;
                if (param.lBossTargetHP < 0)
                {
                    param.lBossTargetHP = 0;
                }

                if (index == 0)
                {
                    monsterUnit.CheckHasAnimation();
                }
            }
            else
            {
                if (monsterNeedChangeList.Count >= monsterQueueMaxNum)
                {
                    //队列已满，丢弃
                    return;
                }

                //插入列表
                if (contro.hpDict.ContainsKey(changeParam.nNetID))
                {
                    HPProParam lcParam = contro.hpDict[changeParam.nNetID];
                    lcParam.lBossTargetHP = changeParam.nCurHp;
                    lcParam.nCurSteadyShield = changeParam.nCurSteadyShield;
                    if (lcParam.lBossTargetHP < 0)
                    {
                        lcParam.lBossTargetHP = 0;
                    }

                    monsterNeedChangeList.Add(lcParam);
                    if (monsterNeedChangeList.Count == 1)
                    {
                        CheckMonsterAnimation();
                    }
                }
            }
        }

        void CheckNeedClearMonsterQueue()
        {
            //小怪的队列 一段时间没有伤害则清空
            if (needClearQueue)
            {
                monsterNeedChangeList.Clear();
                clearTime = 0;
                needClearQueue = false;
            }
        }

        /// <summary>
        /// Linear search. Returns the queue index and entry, or -1 and null when the id is not
        /// queued.
        /// </summary>
        public int GetInBossQueueById(long netId, out HPProParam para)
        {
            for (int i = 0; i < bossNeedChangeList.Count; i++)
            {
                if (bossNeedChangeList[i].nNetID == netId)
                {
                    para = bossNeedChangeList[i];
                    return i;
                }
            }

            para = null;
            return -1;
        }

        public int GetInMonsterQueueById(long netId, out HPProParam para)
        {
            for (int i = 0; i < monsterNeedChangeList.Count; i++)
            {
                if (monsterNeedChangeList[i].nNetID == netId)
                {
                    para = monsterNeedChangeList[i];
                    return i;
                }
            }

            para = null;
            return -1;
        }

        /// <summary>
        /// Both timers use unscaled time, so they keep advancing while Time.timeScale is 0.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            bossUnit.OnUpdate();
            monsterUnit.OnUpdate();
            //小怪血条显示一段时间后隐藏
            if (monsterShowDelay)
            {
                monsterShowTime += Time.unscaledDeltaTime;
                if (monsterShowTime > monsterNeedShowTime)
                {
                    monsterShowDelay = false;
                    monsterUnit.SetVisible(false);
                }
            }

            //定时清理一次
            if (needClearQueue == false)
            {
                clearTime += Time.unscaledDeltaTime;
                if (clearTime > clearQueueTime)
                {
                    needClearQueue = true;
                }
            }
        }

        //当boss血条状态有变化的时候调用这个方法
        public void BossStateHasChange()
        {
            // The monster bar shifts to posRight only while both bars are visible. Otherwise it
            // shares the middle slot.
            if (bossUnit.IsShow() == true && monsterUnit.IsShow() == true)
            {
                bossUnit.SetPosition(posMiddle);
                monsterUnit.SetPosition(posRight);
            }
            else
            {
                bossUnit.SetPosition(posMiddle);
                monsterUnit.SetPosition(posMiddle);
            }
        }

        /// <summary>
        /// Shows the boss queue head. With an empty queue nothing happens, and the bar keeps its
        /// last state.
        /// </summary>
        void CheckBossAnimation()
        {
            if (bossNeedChangeList.Count > 0)
            {
                bossUnit.UpdateInfoView(bossNeedChangeList[0]);
                contro.SetSteadyShield(bossNeedChangeList[0]);
            }
        }

        public void BossAnimationOver()
        {
            // The finished entry's damageList is cleared before removal, because the same object
            // stays in hpDict and may be queued again.
            if (bossNeedChangeList.Count > 0)
            {
                bossNeedChangeList[0].damageList.Clear();
                bossNeedChangeList.RemoveAt(0);
            }

            CheckBossAnimation();
        }

        /// <summary>
        /// A new head cancels the hide timer. An empty queue restarts it from 0, so the monster bar
        /// hides after monsterNeedShowTime of idleness.
        /// </summary>
        void CheckMonsterAnimation()
        {
            if (monsterNeedChangeList.Count > 0)
            {
                monsterShowDelay = false;
                monsterUnit.UpdateInfoView(monsterNeedChangeList[0]);
                contro.SetSteadyShield(monsterNeedChangeList[0]);
            }
            else
            {
                monsterShowTime = 0;
                monsterShowDelay = true;
            }
        }

        public void MonsterAnimationOver()
        {
            // Same pop-and-advance as the boss queue. Reaching empty starts the hide timer through
            // CheckMonsterAnimation.
            if (monsterNeedChangeList.Count > 0)
            {
                monsterNeedChangeList[0].damageList.Clear();
                monsterNeedChangeList.RemoveAt(0);
            }

            CheckMonsterAnimation();
        }
    }
}
