/*
 * Controller for the other-player base info dialog that passes every lifecycle call straight to
 * UGUIController and caches the shared player model.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_playerInfo_otherBase_dialogCtrl : UGUIController
    {
        private GameModel.PlayerModel playerData
        {
            get
            {
                // The model is resolved from ModelLayer.Instance on first use, then reused; if
                // that yields null, the next read retries.
                if (null != m_playerData) return m_playerData;
                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }

        private GameModel.PlayerModel m_playerData;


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
    }
}
