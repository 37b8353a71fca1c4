/*
 * Tracks per-unit HP parameters keyed by net id. It turns battle messages about reset, birth and
 * steady-shield state into calls on its UIBattleMonsterBloodBarPanel view, tagging each call as
 * boss or non-boss. The boss flag is read from the stored entry, so a unit counts as a boss only
 * after its born message has been stored. Shield messages also update weak-state fields on the
 * stored entries. The panel queues these same HPProParam objects taken from hpDict, so both
 * classes see one shared copy per unit.
 */
using System.Collections.Generic;
using GameData;
using UnityEngine;

namespace JalreRia
{
    class UIBattleMonsterBloodBarCtrl : UGUIController
    {
        /// <summary>
        /// 存储hp参数：key:netid
        /// </summary>
        public Dictionary<long, HPProParam> hpDict = new Dictionary<long, HPProParam>();

        public override void InitCtrl()
        {
            Global.Messenger.AddListener(DgMsgID.SMsgBattlePlayEventClearHudTxt, OnResetAll);
            Global.Messenger.AddListener<HPProParam>(DgMsgID.SMsgBattlePlayEventBossBorn, OnBorn);

            Global.Messenger.AddListener<long, int, int>(DgMsgID.SMsgBattlePlayEventCurSteadyShield, SetSteadyShield);
            Global.Messenger.AddListener<long, int>(DgMsgID.SMsgBattlePlayEventSteadyShieldStart, StartSteadyShieldBlinkAnim);
            Global.Messenger.AddListener<long>(DgMsgID.SMsgBattlePlayEventSteadyShieldEnd, PlaySteadyShieldEndEffect);

            base.InitCtrl();
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.SMsgBattlePlayEventClearHudTxt, OnResetAll);
            Global.Messenger.RemoveListener<HPProParam>(DgMsgID.SMsgBattlePlayEventBossBorn, OnBorn);

            Global.Messenger.RemoveListener<long, int, int>(DgMsgID.SMsgBattlePlayEventCurSteadyShield, SetSteadyShield);
            Global.Messenger.RemoveListener<long, int>(DgMsgID.SMsgBattlePlayEventSteadyShieldStart, StartSteadyShieldBlinkAnim);
            Global.Messenger.RemoveListener<long>(DgMsgID.SMsgBattlePlayEventSteadyShieldEnd, PlaySteadyShieldEndEffect);

            base.Finalized();
        }

        public override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// 清空状态
        /// </summary>
        void OnResetAll()
        {
            hpDict.Clear();
        }

        /// <summary>
        /// Ids missing from hpDict count as non-boss. Among stored entries, Boss and FinalBoss are
        /// the monster types treated as bosses.
        /// </summary>
        private bool GetIsBoss(long buddyId)
        {
            var isBoss = false;

            if (hpDict.ContainsKey(buddyId))
            {
                HPProParam tempBud = hpDict[buddyId];
                if (tempBud.monsterType == (int)eMonsterType.Boss ||
                    tempBud.monsterType == (int)eMonsterType.FinalBoss)
                {
                    isBoss = true;
                }
                else
                {
                    isBoss = false;
                }
            }

            return isBoss;
        }

        /// <summary>
        /// Public overload used by the panel. A unit whose maximum shield is 0 or less is sent as 0
        /// of 1, so the view gets a nonzero maximum from this path.
        /// </summary>
        public void SetSteadyShield(HPProParam param)
        {
            if (param.nMaxSteadyShield > 0)
            {
                SetSteadyShield(param.nNetID, param.nCurSteadyShield, param.nMaxSteadyShield);
            }
            else
            {
                SetSteadyShield(param.nNetID, 0, 1);
            }
        }

        private void SetSteadyShield(long buddyId, int curValue, int maxValue)
        {
            if (hpDict.ContainsKey(buddyId))
            {
                // A full shield ends the weak state. For example, 100 of 100 clears m_isInWeak and
                // zeroes the remaining weak time, while 0 of 1 leaves both as they are.
                if (curValue == maxValue)
                {
                    hpDict[buddyId].m_isInWeak = false;
                    hpDict[buddyId].curSteadyShieldWeekTime = 0;
                }
            }

            // The view is still updated for ids not in hpDict. Such ids are routed to the non-boss
            // unit.
            var isBoss = GetIsBoss(buddyId);


            if (viewer != null && viewer is UIBattleMonsterBloodBarPanel)
            {
                (viewer as UIBattleMonsterBloodBarPanel).SetSteadyShield(buddyId, curValue, maxValue, isBoss);
            }
        }

        public void StartSteadyShieldBlinkAnim(long buddyId, int weakTime)
        {
            // weakTime is divided by LSDefine.LS_FRAME_RATE, so 60 with a rate of 30 gives 2.0.
            // Both the remaining time and the total weak time start at that value, and the weak
            // flag is set.
            if (hpDict.ContainsKey(buddyId))
            {
                //这里是总攻击时间
                hpDict[buddyId].curSteadyShieldWeekTime = (float)weakTime / LSDefine.LS_FRAME_RATE;
                hpDict[buddyId].m_SteadyShieldWeekTime = (float)weakTime / LSDefine.LS_FRAME_RATE;
                hpDict[buddyId].m_isInWeak = true;
            }

            var isBoss = GetIsBoss(buddyId);

            if (viewer != null && viewer is UIBattleMonsterBloodBarPanel)
            {
                (viewer as UIBattleMonsterBloodBarPanel).StartSteadyShieldBlinkAnim(buddyId, weakTime, isBoss);
            }
        }

        public void PlaySteadyShieldEndEffect(long buddyId)
        {
            // The end effect is forwarded without changing any stored state. Clearing the weak
            // flag happens only when a full-shield value arrives.
            var isBoss = GetIsBoss(buddyId);

            if (viewer != null && viewer is UIBattleMonsterBloodBarPanel)
            {
                (viewer as UIBattleMonsterBloodBarPanel).PlaySteadyShieldEndEffect(buddyId, isBoss);
            }
        }

        void OnBorn(HPProParam param)
        {
            // The entry is stored before the boss check because GetIsBoss reads it. A repeat born
            // message replaces the earlier object for that id.
            hpDict[param.nNetID] = param;
            var isBoss = GetIsBoss(param.nNetID);

            if (viewer != null && viewer is UIBattleMonsterBloodBarPanel)
            {
                (viewer as UIBattleMonsterBloodBarPanel).OnBorn(param, isBoss);
            }
        }
    }
}
