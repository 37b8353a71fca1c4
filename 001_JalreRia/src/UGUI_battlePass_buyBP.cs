/*
 * Shows the battle pass purchase panel with two offer slots, one for each paid reward tier. Create
 * binds both slot wrappers to their containers before the base OnCreate. Show announces the panel
 * and fills the slots from the current season's battle pass data. The back button asks for the
 * panel's controller to be destroyed.
 */
using UnityEngine;
using Global;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePass_buyBP : UE_battlePass_buyBP
    {
        /// <summary>
        /// The slot wrappers exist as soon as the panel does, but each gets its game object only
        /// when Create binds it, so InitView has to run after Create.
        /// </summary>
        private UGUI_battlePassBuyItem item1 = new UGUI_battlePassBuyItem();
        private UGUI_battlePassBuyItem item2 = new UGUI_battlePassBuyItem();

        public override bool Create()
        {
            item1.Create(con_haohua.gameObject);
            item2.Create(con_diancang.gameObject);
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Messenger.Broadcast(DgMsgID.EventID_UI_Show, new object[] { GameData.UIShowType.BattlePass });
            refreshView();
        }
        public void refreshView()
        {
            int battlePassId = battlePassData.GetSeasonBattlePassId();
            BattlePassRewardType rewardType = (BattlePassRewardType)battlePassData.GetBattlePassInfo(battlePassId).quality;
            BattlePassActivityConf conf = battlePassData.GetBattlePassActivityConf(battlePassId);

            // Both slots get the same season config and the player's current tier, which is read
            // from the pass info's quality. Only the tier each slot offers differs.
            item1.InitView(conf, rewardType, BattlePassRewardType.WAR_CORE, this);
            item2.InitView(conf, rewardType, BattlePassRewardType.GLITTERING_GOLD, this);
        }

        private BattlePassData battlePassData
        {
            get
            {
                return ModelLayer.Instance.battlePassData;
            }
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            Messenger.Broadcast(DgMsgID.DestroyUI, "UGUI_battlePass_buyBPCtrl");
        }
    }
}
