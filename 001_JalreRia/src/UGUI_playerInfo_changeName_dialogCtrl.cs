/*
 * Controller for the change-name dialog, which closes by broadcasting CLOSE_UI with this class's
 * name. Its lifecycle overrides only forward to UGUIController; playerData reads
 * ModelLayer.Instance.playerModel once and caches it in m_playerData.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_playerInfo_changeName_dialogCtrl : UGUIController
    {
        GameModel.PlayerModel m_playerData;
        public override void InitCtrl()
        {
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

        public override void Finalized()
        {
            base.Finalized();
        }

        GameModel.PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                {
                    return m_playerData;
                }
                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }
    }
}
