/*
 * Shown after a lost tower battle, this view offers ways out of the battle or a retry. Retry hides
 * the view and broadcasts TowerQuickEnter with the current battle's tower ID and false, which
 * UGUI_towerCtrl handles by re-entering that same storey. The hero, equipment and recruit buttons
 * set CityGame.backType to a lobby target before broadcasting LoadingLayerEscBattle. The return
 * button leaves without setting it.
 */
using Global;
using UnityEngine;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// 战斗失败 选择之路 渲染 UI层
    /// </summary>
    public class UGUI_towerDefeatView : UE_ugui_tower_defeat
    {
        public override bool Create()
        {
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }


        public override void Hide()
        {
            base.Hide();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The defeat title image is set from the language assets each time the view is shown.
            SetLanguageSprite(img_txt_tiaozhanshibai, "battle", "text_tower_lose");
        }

        public override void On_ClickBtn_fanhui(GameObject btnGo)
        {
            Messenger.Broadcast(DgMsgID.LoadingLayerEscBattle);
            Hide();
        }

        public override void On_ClickBtn_chongxintiaozhan(GameObject btnGo)
        {
            Hide();
            Messenger.Broadcast<int, bool>(DgMsgID.TowerQuickEnter, WorldManager.Instance().CurLSGame.BattleSeedData.towerID,false);
        }

        /// <summary>
        /// 英雄强化
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_YXqianghuaBTN(GameObject btnGo)
        {
            // backType is set before the escape broadcast, so it is already in place when the
            // battle exit handling runs.
            CityGame.backType = LobbyBackType.Lobby_BuildHeroUp;
            Messenger.Broadcast(DgMsgID.LoadingLayerEscBattle);
            Hide();
        }

        /// <summary>
        /// 装备 强化
        /// </summary>
        public override void On_ClickBtn_ZBqianghuaBTN(GameObject btnGo)
        {
            CityGame.backType = LobbyBackType.Lobby_BuildEquipUp;
            Messenger.Broadcast(DgMsgID.LoadingLayerEscBattle);
            Hide();
        }

        /// <summary>
        /// 招募按钮
        /// </summary>
        public override void On_ClickBtn_zhaomuBTN(GameObject btnGo)
        {
            CityGame.backType = LobbyBackType.Lobby_BuildRecruit;
            Messenger.Broadcast(DgMsgID.LoadingLayerEscBattle);
            Hide();
        }
    }
}
