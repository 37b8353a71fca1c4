/*
 * Refreshes the battle pass view's nodes whenever BATTLEPASS_REFRESH_LEVEL is broadcast, listening
 * from InitCtrl until Finalized. The listener is added before base initialization and removed
 * before base finalization.
 */
using DG.Tweening;
using Global;
using GameData;
using GameModel;
using net;
using LitJson;
using UnityEngine.UI;
using ProtoBuf;
using protocol;
using UEGUI;
using UnityEngine;
using JalreRia;

namespace JalreRia
{
    public class UGUI_battlePass_mainCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            Messenger.AddListener(DgMsgID.BATTLEPASS_REFRESH_LEVEL, SetRedPointRefresh);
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
            Messenger.RemoveListener(DgMsgID.BATTLEPASS_REFRESH_LEVEL, SetRedPointRefresh);
            base.Finalized();
        }

        /// <summary>
        /// Casts viewer without a null check, so the message must arrive only while a battle pass
        /// view is attached.
        /// </summary>
        void SetRedPointRefresh()
        {
            (viewer as UGUI_battlePass_main).RefreshNode();
        }

        #region data
        BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }
    }
    #endregion

}
