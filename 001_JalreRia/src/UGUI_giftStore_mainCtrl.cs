/*
 * Keeps the gift store view in step with VIP changes. InitCtrl subscribes RefreshView to
 * DgMsgID.VIPChange, and Finalized removes that subscription, so the two calls must be paired.
 */
using Global;
using GameData;
using UnityEngine;
using UEGUI;
using GameModel;

namespace JalreRia
{
    public class UGUI_giftStore_mainCtrl : UGUIController
    {
        /// <summary>
        /// Read from the ModelLayer singleton on every access and never cached.
        /// </summary>
        public VIPData vipData { get { return ModelLayer.Instance.vipData; } }

        public override void InitCtrl()
        {
            base.InitCtrl();
            Messenger.AddListener(DgMsgID.VIPChange, RefreshView);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }
        private void RefreshView()
        {
            // Messages that arrive while no viewer is attached are ignored.
            if (this.viewer != null)
            {
                (this.viewer as UGUI_giftStore_main).refreshView(false);
            }
        }
        public override void Finalized()
        {
            base.Finalized();
            Messenger.RemoveListener(DgMsgID.VIPChange, RefreshView);
        }
    }
}
