/*
 * Adds no behavior of its own: every lifecycle override only forwards to UGUIController, so its
 * panel runs on base-class behavior alone. Instance fetches the live controller from UIManager's
 * current layer on each access.
 */
using Global;
using GameData;
using protocol;
using net;
using Tableload;
using GameModel;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_guildTreasureDistCtrl : UGUIController
    {
        public static UGUI_guildTreasureDistCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildTreasureDistCtrl>();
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
