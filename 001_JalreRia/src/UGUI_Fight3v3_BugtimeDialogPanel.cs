/*
 * Shows the confirmation text for buying one more challenge attempt and forwards the player's
 * choice. Show reads the current purchase count and the maximum from its argument and looks up the
 * cost for the current count. It then fills a prompt template with cost, count and maximum.
 * Confirming hands off to the controller's OnBuyChallengeTimes, and cancelling asks for the dialog
 * to close.
 */
using UnityEngine;
using UnityEngine.UI;


using UEGUI;

using Global;

using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_Fight3v3_BugtimeDialogPanel : UE_Fight3v3_BugtimeDialog
    {
        /// <summary>
        /// These values persist between Show calls: when arg is not an array of at least two items,
        /// the previous values are reused for the cost lookup and the text.
        /// </summary>
        private int curBuyTimes;
        private int nMaxPkBuyTimes;

        public override bool Create()
        {
            return OnCreate();
        }

	   public override void Show(object arg = null)
	   {
		   base.Show(arg);

            object[] objs = arg as object[];
            if (objs != null && objs.Length>1)
            {
                // Both entries are cast directly to int, so they must be boxed ints.
                curBuyTimes = (int)objs[0];
                nMaxPkBuyTimes = (int)objs[1];
            }
            int cost = vipData.GetBuyAsyncTimesCost(curBuyTimes);//这是用来 提示 下次购买的价格，故用当前次数进行查询
            string text = PromptData.GetPrompt("OfflinePk_BuyTimes");
            // Positional arguments 0, 1 and 2 are the cost, the current count and the maximum, in
            // that order.
            text = string.Format(text, cost, curBuyTimes, nMaxPkBuyTimes);
            txt_shuoming_h34.text = text;

            txt_title.text = PromptData.GetPrompt("TipText");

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

	   /// <summary>
	   /// 确定
	   /// </summary>
	   /// <param name="btnGo"></param>
	   public override void On_ClickBtn_queding(GameObject btnGo)
	   {
		  base.On_ClickBtn_queding(btnGo);

            (m_ctrl as UGUI_Fight3v3_BugtimeDialogCtrl).OnBuyChallengeTimes();
	   }

	   /// <summary>
	   /// 取消
	   /// </summary>
	   /// <param name="btnGo"></param>
	   public override void On_ClickBtn_quxiao(GameObject btnGo)
	   {
		  base.On_ClickBtn_quxiao(btnGo);
            Messenger.Broadcast<string>(DgMsgID.ON_REQ_UI_CLOSE, UI_Status.UGUI_Fight3v3_BugtimeDialogCtrl);
        }
        /// <summary>
        /// Read from the model layer on each access instead of being cached.
        /// </summary>
        public VIPData vipData { get { return ModelLayer.Instance.vipData; } }
    }
}
