/*
 * Controller for the battle pass shop; it redraws the shop view whenever a battle pass exp
 * notification is broadcast. The listener added in InitCtrl is removed in Finalized, so the view
 * is no longer called once the controller is torn down.
 */
using Global;
using GameModel;

namespace JalreRia
{
    public class UGUI_battlePass_storeCtrl : UGUIController
    {
        BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }

        public override void InitCtrl()
        {
            Global.Messenger.AddListener(DgMsgID.BattlePassExpAddNty, refreshView);
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        void refreshView()
        {
           (viewer as UGUI_battlePass_store).refreshView();
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.BattlePassExpAddNty, refreshView);
            base.Finalized();
        }
    }
}
