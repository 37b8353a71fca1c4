/*
 * Gives a front-layer UGUIController a static accessor and lifecycle overrides that forward
 * straight to the base class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using protocol.game;
using protocol.team;
using LitJson;
using GameData;
using BattleLogic;
using protocol;

namespace JalreRia
{
    public class UGUI_heroesBattleSettingCtrl : UGUIController
    {
        public static UGUI_heroesBattleSettingCtrl Instance
        {
            get
            {
                // Looked up again through UIManager on every read rather than cached.
                return UIManager.Instance().GetLayer<UIFrontLayer>().GetUICtrl<UGUI_heroesBattleSettingCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
