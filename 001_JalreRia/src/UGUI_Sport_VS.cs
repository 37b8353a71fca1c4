/*
 * Create by EditorMediator.cs
 */

using Global;
using UnityEngine;
using GameData;
using System;
using net.Controller;
using ProtoBuf;
using protocol;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// VS screen shown after a match is found. It fills both player panels from the enter-battle
    /// response, runs a shared bar from 0 to 100% over m_nInitTime seconds, then opens the buddy
    /// selection UI once.
    /// </summary>
    public class UGUI_Sport_VS : UE_Sport_VS
    {
        /// <summary>
        /// Remaining countdown seconds, reset to m_nInitTime on each Show that has an argument.
        /// </summary>
        public float m_nShowTime = 1.5f;
        public float m_nInitTime = 1.5f;

        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        UGUI_Common_playerHead playerHead2 = new UGUI_Common_playerHead();

        public bool m_isTimeOver = false;
        /// <summary>
        /// Ensures the selection UI is opened only once per Show.
        /// </summary>
        private bool m_isPickOpened = false;

        public override bool Create()
        {
            OnCreate();
            playerHead.Create(cont_ugui_common_playerHead.gameObject);
            playerHead2.Create(cont_ugui_common_playerHead_1.gameObject);
            return base.Create();
        }

        public bool GetUIObject()
        {
            return true;
        }
        
        public override void Show(object arg = null)
        {
            base.Show();
            // Without an argument, the countdown and flags keep their previous values.
            if (arg == null)
            {
                return;
            }

            m_nShowTime = m_nInitTime;
			m_isTimeOver = false;
			m_isPickOpened = false;

            protocol.C2GEnterDynamicBattleResponse rep = arg as protocol.C2GEnterDynamicBattleResponse;
            
            this.SetLanguageSprite(img_text_pipeichenggong_size140, "nobattle", "text_pipeichenggong_1");

            int index = 0;
            // The first entry fills the "_1" widgets and playerHead2. Every later entry writes the
            // other panel, so with more than two entries the last one wins.
            foreach (var item in rep.player_list)
            {
                if (index == 0)
                {
                    txt_shuliang_h44_t3_1.text = item.top_sports_info.top_sports_score.ToString();
                    txt_name_h38_t3_1.text = mTSportsData.GetProfileAttrString(item.profile, PlayerAttrID.nickname);
                    slider_jingyan_Slider_1.value = 0;

                    txt_jindu_h24_t1_1.text = string.Format("{0}%", 0);
                    playerHead2.InitView(item.master_show_info, this);
                    index++;
                }
                else
                {
                    txt_shuliang_h44_t3.text = item.top_sports_info.top_sports_score.ToString();
                    txt_name_h38_t3.text = mTSportsData.GetProfileAttrString(item.profile, PlayerAttrID.nickname);
                    slider_jingyan_Slider.value = 0;

                    txt_jindu_h24_t1.text = string.Format("{0}%", 0);
                    playerHead.InitView(item.master_show_info, this);
                }
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        private TSportsModel mTSportsData { get { return ModelLayer.Instance.tsportsModel; } }
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (!IsShow) { return; }

            if (m_nShowTime > 0)
            {
                m_nShowTime -= Time.deltaTime;

                // Clamped at 0 so the bar never goes past 100%.
                if (m_nShowTime < 0)
                {
                    m_nShowTime = 0;
					m_isTimeOver = true;
                }
            }
            else
            {
				m_isTimeOver = true;
			}


            // Elapsed fraction of the countdown, e.g. 0.6 s into 1.5 s leaves 0.9, giving 0.4 and
            // "40%".
            float progressVal = (m_nInitTime - m_nShowTime) / m_nInitTime;
			int num = (int)(progressVal * 100);
            slider_jingyan_Slider_1.value = progressVal;
            txt_jindu_h24_t1_1.text = string.Format("{0}%", num);
            slider_jingyan_Slider.value = progressVal;
            txt_jindu_h24_t1.text = string.Format("{0}%", num);

			// If the selection data is not there yet, m_isTimeOver stays true and this check
			// repeats each frame until the data appears.
			if (m_isTimeOver && !m_isPickOpened && mTSportsData.BuddySelectInfo != null)
			{
				Messenger.Broadcast<String, System.Object>(DgMsgID.OpenUI, "UGUI_Sport_selectCtrl", mTSportsData.BuddySelectInfo);
				m_isTimeOver = false;
				m_isPickOpened = true;
			}
		}
    }
}
