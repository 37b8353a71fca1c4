/*
 * Shows how many copy resets are left and which difficulties are open, and turns a tap on a
 * difficulty button into a reset request. setView reads the VIP reset allowance and the
 * running-hero model; it runs from Show and from RefreshView. Each of the four button handlers
 * calls SetLevel with 1 to 4. SetLevel checks player level, whether that difficulty is open and
 * how many resets are left. Only when every check passes does it open a yes/no dialog, and
 * confirming that dialog asks the controller to reset that difficulty.
 */
using UnityEngine;
using GameData;
using GameModel;
using UEGUI;

namespace JalreRia
{
    public class UGUI_runningHero_CopyChoosePanel : UE_runningHero_CopyChoose
    {
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // The counter and button states are rebuilt every time the panel is shown.
            setView();
        }

        /// <summary>
        /// 获取玩家数据
        /// </summary>
        private PlayerModel playData
        {
            get
            {
                return ModelLayer.Instance.playerModel;
            }
        }

        /// <summary>
        /// vip数据
        /// </summary>
        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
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
        /// Entry point for refreshing counter and buttons while the panel is open.
        /// </summary>
        public void RefreshView()
        {  
            setView();
        }

        /// <summary>
        /// Fills the reset counter and greys out difficulties that are not open yet.
        /// </summary>
        public void setView()
        {
            //重置次数
            int totalResetTimes = vipData.GetRunningHeroResetCopyTimes(playData.GetPlayerAttrInt(PlayerAttrID.PlayerAttr_VIPLevel));

            // Shown as remaining/total; for example, a VIP allowance of 3 with 1 reset used shows
            // "2/3".
            txt_cishu_h30.text = string.Format("{0}/{1}", totalResetTimes - runningHeroInfo.ResetTimes, totalResetTimes);

            //开放难度
            int openNum = runningHeroInfo.CurOpenDifficult;

            // The array position is difficulty − 1, which matches the number each click handler
            // passes to SetLevel.
            UETMPButton[] buttons = new UETMPButton[4] { btn_nandu01_btn, btn_nandu02_btn ,btn_nandu03_btn,btn_nandu04_btn};

            for (int i = 0; i < buttons.Length;i++)
            {
                // The first openNum buttons stay coloured; for example, openNum 2 greys only the
                // third and fourth buttons.
                if(i< openNum)
                {
                    buttons[i].SetGray(false);
                }
                else
                {
                    buttons[i].SetGray(true);
                }
            }

        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // Closes this window through its controller name.
            Global.Messenger.Broadcast<string>(DgMsgID.CloseWindow, "UGUI_runningHero_CopyChooseCtrl");
        }

        /// <summary>
        /// Returns the same player model as playData.
        /// </summary>
        PlayerModel playerdata
        {
            get { return ModelLayer.Instance.playerModel; }
        }

        /// <summary>
        /// Handles a tap on difficulty level. The checks run in a fixed order and the first failing
        /// one shows a tip and stops. Greyed buttons still reach here, so the tips are the only
        /// thing that blocks them.
        /// </summary>
        private void SetLevel(int level)
        {
            // The lock level is read from the first table row for this difficulty, so that row
            // must exist.
            if (playerdata.GetPlayerAttrInt(PlayerAttrID.PlayerAttr_Level) < tablemgr.Instance.g_oTblRunningHeroCopy.Get(level)[0].m_nLockLevel)
            {
                string txt11 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_zhengfayaojing_limttips_1", ref txt11);

                // The localised text is used as a format string that takes the lock level.
                string tip = string.Format(txt11, tablemgr.Instance.g_oTblRunningHeroCopy.Get(level)[0].m_nLockLevel);//玩家等级达到x级后开放正法妖经第一章节。
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenWindow, "UGUI_Prompt_TipsCtrl", tip);

                return;
            }
            // A difficulty above the highest open one shows its own tip and is not reset.
            if (level > runningHeroInfo.CurOpenDifficult)
            {
                string txt11 = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_zhengfayaojing_limttips_2", ref txt11);
                string tip = txt11;// "挑战该关卡请先通关上一个章节";
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenWindow, "UGUI_Prompt_TipsCtrl", tip);
                return;
            }
            int resetTimes = runningHeroInfo.ResetTimes;
            int totalResetTimes = vipData.GetRunningHeroResetCopyTimes(playData.GetPlayerAttrInt(PlayerAttrID.PlayerAttr_VIPLevel));
            // No resets left: the tip window is opened with a prompt id in place of text.
            if (resetTimes>= totalResetTimes)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenWindow, "UGUI_Prompt_TipsCtrl", 300016);

                return;
            }

            string temptxt = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ResetTimesPrompt_Desc", ref temptxt);

            // The dialog text receives the number of resets left. Only the yes callback sends the
            // reset to the controller; the no callback is null.
            Global.Messenger.Broadcast<string, object>(DgMsgID.OpenWindow, "UE_Common_tipsDialogCtrl", new object[] {TipsDialogType.YES_NO,
                                    new TipsDialogUIData(string.Format(temptxt, totalResetTimes - resetTimes),
                                    () =>
                                    {
                                        (m_ctrl as UGUI_runningHero_CopyChooseCtrl).ResetRunningHeroLevel(level);
                                    }, null,
                                        PromptData.GetPrompt("TipText"), false)});


        }

        public RunningHeroModuleModel runningHeroInfo
        {
            get { return ModelLayer.Instance.runningHeroModel; }
        }

        public override void On_ClickBtn_nandu01_btn(GameObject btnGo)
        {
            base.On_ClickBtn_nandu01_btn(btnGo);

            // Each of the four handlers passes its own difficulty number to SetLevel.
            SetLevel(1);
        }

        public override void On_ClickBtn_nandu02_btn(GameObject btnGo)
        {
            base.On_ClickBtn_nandu02_btn(btnGo);

            SetLevel(2);
        }

        public override void On_ClickBtn_nandu03_btn(GameObject btnGo)
        {
            base.On_ClickBtn_nandu03_btn(btnGo);

            SetLevel(3);
        }

        public override void On_ClickBtn_nandu04_btn(GameObject btnGo)
        {
            base.On_ClickBtn_nandu04_btn(btnGo);

            SetLevel(4);
        }

    }
}
