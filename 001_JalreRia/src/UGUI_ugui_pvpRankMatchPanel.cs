/*
 * Shows the matchmaking wait screen. OnUpdate counts whole seconds since Show and ends the wait
 * once either the match limit plus five seconds or the configured overtime is passed. It also
 * hides the panel when the center server connection drops. The cancel button sends a withdraw
 * message for the global mass-combat subtype and a match cancel otherwise.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_ugui_pvpRankMatchPanel : UE_UGUI_PVPRank_Match
    {
        GameData.MatchSubType subtype;
        public GameModel.MatchModuleModel matchData 
        {
            get { return GameModel.ModelLayer.Instance.matchModuleModel; }
        }

        private float m_fLastTime = 0;
        private int num;

        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (IsShow)
            {
                m_fLastTime += Time.deltaTime;

                // Truncated to whole seconds for the label and both limits below.
                num = (int)(m_fLastTime );
                txt_textNum.text = num.ToString();

                // A limit of 0 or less disables this check; with a limit of 30 the time-over
                // message goes out once num reaches 36.
                if (matchData.m_curMatchLimitTime > 0
                 && num > (matchData.m_curMatchLimitTime + 5))
                {
                    MatchTimeOver();
                }

                // Past the configured overtime the match is cancelled as if the button were
                // pressed, then the panel hides.
                if (num > DataLayer.Instance.gameConfigData.m_fMatchOverTime)
                {
                    On_ClickBtn_Button(null);
                    Hide();
                }

                IsConnect();
            }
        }


        private void IsConnect()
        {
            if (!RpcNet.Instance.IsConnect(ServerType.ST_CENTER))
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIEvent, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("SocialServerNoConnectTip"));
                Hide();
            }
        }

        public void MatchTimeOver()
        {
            Global.Messenger.Broadcast(DgMsgID.OnMsgTimeOver);
            Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            // arg must be a boxed MatchSubType; unboxing null or another type throws.
            subtype = (MatchSubType)arg;

            string str = "";
            PromptData.MakePormpt("MatchingPK",ref str);

            txt_TextTMP.GetComponent<UGUITMPHDLabel>().text = PromptData.GetPrompt("MATCH_RELEASE");
            txt_TextTMP_1.GetComponent<UGUITMPHDLabel>().text = str;
            // Resets the counter so each Show starts from 0.
            m_fLastTime = 0;
            num = 0;
            txt_textNum.text = num.ToString();
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_Button(GameObject btnGo)
        {
            if (subtype == MatchSubType.MST_GLOBAL_MASS_COMBAT)
            {
                Global.Messenger.Broadcast(DgMsgID.GloableLobbyWidthDrawA);
            }
            else
            {
                Global.Messenger.Broadcast(DgMsgID.MatchCancel);
                CityGame.backType = LobbyBackType.BT_FormationUI;
            }
        }
        

    }
}
