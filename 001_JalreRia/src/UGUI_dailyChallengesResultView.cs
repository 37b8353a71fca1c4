/*
 * Runs the result screen shown after a daily challenge battle. Create builds one sub-view each for
 * the treasure, fairyland and struggle panels. Show hides all three, then the battle type in the
 * first argument picks the sub-view that fills itself from the same array. Clicking the mask
 * broadcasts that the result is closing and hides the screen. Update forwards each frame to the
 * struggle sub-view.
 */
using System;
using BattleLogic;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;

namespace JalreRia
{
    public class UGUI_dailyChallengesResultView : UE_ugui_dailyBattleResult
    {
        private BattleLogic.CopyAndSceneType battleType;
        private UGUI_TreasureView m_treasure;
        private UGUI_FairyLandView m_fariyland;
        private UGUI_StruggleView m_struggle;

        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_CLOSE_BATTLE_RESULT);
            Hide();
        }

        public override bool Create()
        {
            // The sub-views are built before base.Create and get this view as parent for loading
            // localized sprites.
            m_treasure = new UGUI_TreasureView(cont_treasure.gameObject, this);
            m_fariyland = new UGUI_FairyLandView(cont_fairyland.gameObject, this);
            m_struggle = new UGUI_StruggleView(cont_struggle.gameObject, this);
            return base.Create();
        }
        public override void Destroy(){
            base.Destroy();
        }

        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
            if (arg == null)
                return;
            var args = arg as object[];
            // An empty array leaves battleType at the value from the previous showing.
            if (args.Length > 0)
                battleType = (BattleLogic.CopyAndSceneType) args[0];
            cont_treasure.Visible(false);
            cont_struggle.Visible(false);
            cont_fairyland.Visible(false);
            if (battleType == CopyAndSceneType.Treasure)
            {
                m_treasure.SetView(args);
            }
            else if (battleType == CopyAndSceneType.Persevere)
            {
                m_struggle.SetView(args);
            }
            else if (battleType == CopyAndSceneType.Fairyland)
            {
            
                m_fariyland.SetView(args);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Update()
        {
            base.Update();
            // m_struggle stays null until Create runs, so frames before then skip it.
            if(m_struggle==null)
                return;
            m_struggle.Update();
        }
    }
}
