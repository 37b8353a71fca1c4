/*
 * Keeps boss HP parameters from battle messages, keyed by net id, and forwards them to its
 * UIBattleBloodPanel view. InitCtrl subscribes three handlers (clear, boss born and HP changed),
 * and Finalized removes the same three, so the two lists must stay paired. Boss-born entries are
 * stored even when no view exists, which lets Show restore the bar once the panel opens.
 */
using System.Collections.Generic;
using System.Linq;
using GameData;
using UnityEngine;
using UnityEngine.UI;
// ReSharper disable UnusedMember.Local

namespace JalreRia
{
    /// <summary>
    /// 类 功 能：Boss血条控制器
    /// </summary>
    public class UIBattleBloodCtrl : UGUIController
    {
        /// <summary>
        /// 存储hp参数：key:netid
        /// </summary>
        public Dictionary<long, HPProParam> hpDict = new Dictionary<long, HPProParam>();

        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener(DgMsgID.SMsgBattlePlayEventClearHudTxt, OnEventClear);
            Global.Messenger.AddListener<HPProParam>(DgMsgID.SMsgBattlePlayEventBossBorn, OnEventBossBorn);
            Global.Messenger.AddListener<HPChangeParam, bool>(DgMsgID.SMsgBattlePlayEventHPChanged, OnEventHurtOrRecover);
        }

        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener(DgMsgID.SMsgBattlePlayEventClearHudTxt, OnEventClear);
            Global.Messenger.RemoveListener<HPProParam>(DgMsgID.SMsgBattlePlayEventBossBorn, OnEventBossBorn);
            Global.Messenger.RemoveListener<HPChangeParam, bool>(DgMsgID.SMsgBattlePlayEventHPChanged, OnEventHurtOrRecover);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            //界面开启恢复boss血条
            if (hpDict.Count > 0)
            {
                // Only the first stored entry is replayed. Dictionary enumeration order is not
                // specified, so with several bosses stored, which one appears is not fixed.
                if (viewer != null)
                {
                    (viewer as UIBattleBloodPanel).ShowBoss(hpDict.Values.FirstOrDefault());
                }
            }
        }

        private void OnEventClear()
        {
            hpDict.Clear();
            //界面清除血条重置
            if (viewer != null)
            {
                (viewer as UIBattleBloodPanel).ResetData();
            }
        }

        private void OnEventBossBorn(HPProParam param)
        {
            // Indexer assignment replaces an earlier entry with the same net id instead of
            // throwing on a duplicate key.
            hpDict[param.nNetID] = param;
            if (viewer != null)
            {
                (viewer as UIBattleBloodPanel).ShowBoss(param);
            }
        }

        private void OnEventHurtOrRecover(HPChangeParam changeParam, bool isBoss)
        {
            // HP changes are not stored here. They reach the view only if one exists, and the
            // panel decides whether they apply.
            if (viewer != null)
            {
                (viewer as UIBattleBloodPanel).OnHurtOrRecover(changeParam, isBoss);
            }
        }
    }
}
