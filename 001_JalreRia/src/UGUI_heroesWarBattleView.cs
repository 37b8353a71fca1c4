/*
 * Battle screen view that shows a countdown, both players' names and levels, which side holds the
 * suppression advantage, a guild help bonus hint and the battlefield city's element. Show fills
 * the fixed info once through ShowInfo. Update polls the current game's match timer every frame,
 * and UpdateTime redraws the digits and plays countdown sounds only when the whole-second value
 * changes. The settings button opens the pause view, which stops game time.
 */
using System.Collections.Generic;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_heroesWarBattleView : UE_ugui_herosWarBattle
    {
        //倒计时
        private UnityEngine.UI.Text _timeCountDownText;

        //当前显示的时间（秒）
        private int curNum;

        //最大额时间（秒）
        private const int MAX_TIME = 999;

        //打开设置页面
        public override void On_ClickBtn_shezhi(UnityEngine.GameObject btnGo)
        {
            // When the Battle system is not open, the player gets the not-open notice instead of
            // the settings screen.
            GameModel.SystemOpenModel systemModel = GameModel.ModelLayer.Instance.systemOpenModel;
            if (systemModel.IsSystemOpen((int)GameData.ENSystemID.Battle))
            {
                if (null != WorldManager.Instance().CurLSGame)
                {
                    WorldManager.Instance().CurLSGame.dataRecordManager.AddCopyFuncData(15);
                }
                // The audio bus is paused here; the settings view resumes it from either of its
                // exit buttons.
                WwiseManager.Instance.PlayAudio("Pause_Master_Audio_Bus");
                Global.Messenger.Broadcast((DgMsgID)BgCommonMessageID.UGUICTRL_SHOW, "UGUI_heroesBattleSettingCtrl");
            }
            else
            {
                systemModel.SystemNotOpenShow(GameData.ENSystemID.Battle);
            }
        }


        public override bool Create()
        {
            // UpdateTime writes to this text each time the shown second changes, so it is found
            // once here.
            _timeCountDownText = m_uiTrans.FindChild<Text>("safetyarea/top/time_artnum_00_size80");

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowInfo();
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void UpdateTime(int nTime)
        {
            // Negative readings are ignored; values of 999 or more are shown as 999.
            if (nTime < 0)
            {
                return;
            }

            if (nTime >= MAX_TIME)
            {
                nTime = MAX_TIME;
            }

            // curNum starts at 0, so a first reading of 0 changes nothing; otherwise this early
            // return makes each sound play once per change of second, not every frame.
            if (curNum == nTime)
            {
                return;
            }

            curNum = nTime;
            // At 20 seconds the countdown cue plays along with the tick; from 19 down to 1 only
            // the tick plays, and at 0 the second timer sound plays instead.
            if (curNum <= 20)
            {
                if (curNum == 20)
                {
                    WwiseManager.Instance.PlayAudio("Play_Time_daojishi_20");
                }
                if (curNum <= 0)
                {
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timer2", false);
                }
                else
                {
                    LSSingleton<AudioManager>.Instance.PlayAudioByID("RACS_scene_timer1", false);
                }

            }

            // Two digits below 100 and three otherwise, so 7 shows as 07 and 150 as 150.
            if (nTime < 100)
            {
                _timeCountDownText.text = string.Format("{0:D2}", nTime);
            }
            else
            {
                _timeCountDownText.text = string.Format("{0:D3}", nTime);
            }
        }

        public override void Update()
        {
            base.Update();

            //显示计时器时间。  
            // 倒计时
            int nTime = (int)WorldManager.Instance().CurLSGame.MatchFightTimer.GetRemainingTimeToSecond();
            UpdateTime(nTime);
        }

        private string GetAttrAddtionValue(int count)
        {
            string value = "0%";
            string[] desc = GameData.DataLayer.Instance.miscData._GuildCountAttrAddtion.Split('|');
            if (null != desc)
            {
                for (int i = 0; i < desc.Length; ++i)
                {
                    string[] row = desc[i].Split(';');
                    if (null == row || row.Length <= 1)
                    {
                        continue;
                    }

                    if (count >= int.Parse(row[0]))
                    {
                        value = string.Format("{0}%", row[1]);
                    }
                }
            }
            return value;
        }

        private string GetWuxingNameEle(GameData.FiveElements ele)
        {
            // Any element not matched below falls back to the same key as Earth.
            string nameID = "key_Comp_FiveElements_1";
            if (ele == GameData.FiveElements.Earth)
            {
                nameID = "key_Comp_FiveElements_1";
            }
            else if (ele == GameData.FiveElements.Gold)
            {
                nameID = "key_Comp_FiveElements_2";
            }
            else if (ele == GameData.FiveElements.Fire)
            {
                nameID = "key_Comp_FiveElements_3";
            }
            else if (ele == GameData.FiveElements.Wood)
            {
                nameID = "key_Comp_FiveElements_4";
            }
            else if (ele == GameData.FiveElements.Water)
            {
                nameID = "key_Comp_FiveElements_5";
            }
            return nameID;
        }

        // 加载双方信息
        private void ShowInfo()
        {
            List<HeroesWarPlayer> loadingData = GameModel.ModelLayer.Instance.heroesWarModel._LoadingPlayerInfo;
            // Index 0 is the local player and index 1 the opponent; the list must hold at least
            // two entries.
            HeroesWarPlayer playerSelf = loadingData[0];
            HeroesWarPlayer playerOther = loadingData[1];

            if (null == playerSelf || null == playerOther)
            {
                return;
            }

            txt_name_h34_1.text = playerSelf.player_name;
            txt_dengji_h34_1.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LV_Desc"), playerSelf.player_level);

            txt_name_h34.text = playerOther.player_name;
            txt_dengji_h34.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LV_Desc"), playerOther.player_level);

            cont_wofangzhang.Visible(false);
            cont_difangzhang.Visible(false);
            if (null != WorldManager.Instance().CurLSGame.BattleSeedData)
            {
                // A positive suppress value shows our badge, a negative one the enemy's, and 0
                // shows neither.
                cont_wofangzhang.Visible(WorldManager.Instance().CurLSGame.BattleSeedData.suppress > 0);
                cont_difangzhang.Visible(WorldManager.Instance().CurLSGame.BattleSeedData.suppress < 0);

                if (false == GameModel.GuildMyModelData.bHasGuild)
                {
                    txt_tishi_h38_t1.Visible(false);
                }
                else
                {
                    txt_tishi_h38_t1.Visible(true);
                    // Missing local seed data counts as 0 helpers, which hides the hint just as
                    // having no guild does.
                    int guild_help_num = null != WorldManager.Instance().CurLSGame.BattleSeedData.lsLocalPlayerSeedData ? 
                        WorldManager.Instance().CurLSGame.BattleSeedData.lsLocalPlayerSeedData.guild_help_num : 0;
                    if (guild_help_num == 0)
                    {
                        txt_tishi_h38_t1.Visible(false);
                    }
                    else
                    {
                        txt_tishi_h38_t1.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_GuildEnhanceTips_3"), GetAttrAddtionValue(guild_help_num));
                        txt_tishi_h38_t1.Visible(true);
                    }
                }

                int cityID = WorldManager.Instance().CurLSGame.BattleSeedData.cityID;
                Tableload.StrucCTblHerosWarMap cityInfo = GameData.DataLayer.Instance.heroesWarData.GetCityInfo(cityID);
                // Without a city entry, the element icon and text are left unchanged.
                if (null == cityInfo)
                {
                    return;
                }
                SetSprite(img_huo_big_size60, "uicommon_atlas",
                    IconPluginView.GetUGUIMidFiveElementSpName((GameData.FiveElements)cityInfo.m_nSkillAttr), false);

                // Fills the element name looked up through GetWuxingNameEle and the city's m_nCoef
                // into the language template.
                txt_shuomingi_h34_t1.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_LandElementTips"),
                    GameData.DataLayer.Instance.languageData.GetLanguageText(GetWuxingNameEle((GameData.FiveElements)cityInfo.m_nSkillAttr))
                    , cityInfo.m_nCoef);
            }
           
        }
    }
}
