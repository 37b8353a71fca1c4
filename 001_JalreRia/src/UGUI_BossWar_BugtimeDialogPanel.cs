using GameModel;
using Global;
using GameData;
using protocol;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_BossWar_BugtimeDialogPanel : UE_BossWar_BugtimeDialog
    {
        int curBuyTimes = 0;
        int nMaxPkBuyTimes = 0;
        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
        #region 对界面初始化相关的处理
        public override bool Create()
        {

#if UNITY_EDITOR
            var cfgRef = tablemgr.Instance.g_oTblOffLinePk;
            LSLog.Log("tablemgr.Instance.g_oTblOffLinePk==" + cfgRef.Name);
#endif
            return this.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] datas = arg as object[];
            if (datas != null && datas.Length > 1)
            {
                curBuyTimes = (int)datas[0];
                nMaxPkBuyTimes = (int)datas[1];
            }
            int Cost = vipData.GetBuyBossWarTimesCost(curBuyTimes);
            var prompt = PromptData.GetPrompt("OfflinePk_BuyTimes");
            prompt = string.Format(prompt, Cost, curBuyTimes, nMaxPkBuyTimes);
            txt_shuoming_h34.text = prompt;
            txt_title.text = PromptData.GetPrompt("TipText");
        }

        #endregion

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
            this.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        #region 界面上的控件事件
        public override void On_ClickBtn_queding(GameObject btnGo)
        {
            base.On_ClickBtn_queding(btnGo);
            (this.m_ctrl as UGUI_BossWar_BugtimeDialogCtrl).OnBuyChallengeTimes();
        }

        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_quxiao(btnGo);
            Messenger.Broadcast<string>(DgMsgID.__HideUIPanel, "UGUI_BossWar_BugtimeDialogCtrl");
        }
        #endregion

    }
}
