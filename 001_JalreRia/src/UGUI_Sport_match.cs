/*
 * Shows the matching wait screen with an elapsed-seconds counter. While shown, it checks three
 * conditions every frame and closes on each: passing the current match time limit plus five
 * seconds broadcasts MatchTimeOver, passing the configured match overtime acts like pressing the
 * cancel button, and a lost social server connection shows a prompt. Show resets the counter and
 * needs a MatchSubType argument, which decides on cancel whether the lobby return type is forced
 * to Back.
 */
using Global;
using GameData;
using GameModel;
using System;

namespace JalreRia
{
	public class UGUI_Sport_match :UE_Sport_match

	{
        private string tipsWords = "";
        private string tipsWords2 = "";
        private GameData.MatchSubType subtype;
        public MatchModuleModel matchData { get { return ModelLayer.Instance.matchModuleModel; } }

        public override bool Create()
		{
			OnCreate();
            return base.Create();
		}


		/// <summary>
		/// Seconds since Show, accumulated only while the screen is shown.
		/// </summary>
		float m_fLastTime;

        int num ;

        protected override void OnUpdate()
		{
            
			base.OnUpdate();

			if (IsShow)
			{
				m_fLastTime += UnityEngine.Time.deltaTime;

                // Whole seconds, truncated, e.g. 7.9 s gives 7.
                num = (int)m_fLastTime;
            
                string tishi = string.Format(tipsWords2, num);
                txt_time_h38_t1.text = string.Format("{0}:{1}",tipsWords, tishi);

                // A limit of 0 or less disables this check. With a limit of 30 it fires once num
                // reaches 36.
                if(matchData.m_curMatchLimitTime > 0 && num > matchData.m_curMatchLimitTime + 5)
                {
                    MatchTimeOver();
                }
                if (num > GameData.DataLayer.Instance.gameConfigData.m_fMatchOverTime)
				{                    
					On_ClickBtn_BTN_1st01(null);
					Hide();
				}

                IsConnect();
            }
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Unboxing cast: arg must be a boxed MatchSubType, and null or any other type throws.
            subtype = (MatchSubType)arg;
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_76",ref tipsWords);
            tipsWords2 = PromptData.GetPrompt("Challenge_Treasure_Record");

            #region 

            ((UnityEngine.Component)txt_tishi_s70_t4).GetComponent<UGUITMPHDLabel>().text  = PromptData.GetPrompt("MatchingPK");
            m_fLastTime = 0;
			num = 1;
			
			 string tishi = string.Format(tipsWords2, num);
			txt_time_h38_t1.text = string.Format("{0}:{1}", tipsWords, tishi);
            #endregion
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void IsConnect()
        {
            if (!RpcNet.Instance.IsConnect(ServerType.SocialServer))
            {
                Messenger.Broadcast<String, Object>(DgMsgID.ShowPrompt, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("SocialServerNoConnectTip"));
                Hide();
            }
        }

        public void MatchTimeOver() 
        {
            Messenger.Broadcast(DgMsgID.MatchTimeOver);
            Hide();
        }




        /// <summary>
        /// Broadcasts EndSportMatch. For any subtype other than the ladder, it also sets the lobby
        /// return type to Back.
        /// </summary>
        public override void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo)
		{
			Messenger.Broadcast(DgMsgID.EndSportMatch);
            if (subtype != MatchSubType.MatchSportLadder)
            {
                CityGame.backType = LobbyBackType.Back;//匹配界面取消强制选择玩法回城
            }
		}
        
	}
}
