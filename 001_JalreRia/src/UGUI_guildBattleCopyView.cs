/*
 * Drives the guild boss copy entry screen. Show unpacks an argument array (index, group id, copy
 * id, GuildCopyData), fills the left info panel from scene and table data, and asks
 * UGUI_guildBattleCopyCtrl for the damage ranking and the battle-times info. ShowDamageRank,
 * ShowGuildBox and ShowTimesStamp are public so that rank, reward and timer data can be pushed in
 * from outside; they reuse fixed pools of row and box items built once in Create. Boss progress is
 * held on a 0 to 10000 scale and shown both as slider fractions and as percentages. Update turns
 * the time left from ShowTimesStamp into a countdown that drops by one per second, and asks for
 * fresh times info when it reaches zero.
 */
using GameData;
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildBattleCopyView : UE_ugui_guildCopyInfo
    {
        /// <summary>
        /// 伤害排名容器
        /// </summary>
        List<UGUI_guildBattleDamageItem> _members = new List<UGUI_guildBattleDamageItem>();

        /// <summary>
        /// 宝箱奖励
        /// </summary>
        UGUI_guildBoxRewardItem[] _guildBoxes = new UGUI_guildBoxRewardItem[5];

        /// <summary>
        /// Group id from Show, paired with _copyID for the scene directory lookups in
        /// ShowLeftCopyInfo.
        /// </summary>
        private int _groupID;
        /// <summary>
        /// Copy id set by Show; On_ClickBtn_chuangjian derives the match id from it and
        /// ShowGuildBox uses it to pick the guild copy table row.
        /// </summary>
        public int _copyID;
        /// <summary>
        /// Position passed in by the opener, shown with a leading zero in _numText, so 3 reads "03"
        /// and 12 reads "012".
        /// </summary>
        private int _index;
        /// <summary>
        /// Progress and reward state for this copy; when null the boss shows full health and the
        /// progress bar is set to zero.
        /// </summary>
        private GuildCopyData _guildCopyData;
        /// <summary>
        /// Label looked up in Create and written by ShowLeftCopyInfo, so Create has to run before
        /// Show.
        /// </summary>
        private Text _numText;
        /// <summary>
        /// Prayer bonus of the last tier met, set by CalPrayTotalAddtion.
        /// </summary>
        private int _addtion = 0;
        /// <summary>
        /// Count of the last tier in the prayer string, shown as the total in the prayer text.
        /// </summary>
        private int _prayTotalCount = 0;
        /// <summary>
        /// Seconds gathered from Time.deltaTime toward the next one-second tick of the countdown.
        /// </summary>
        private float _delTimes = 0;

        /// <summary>
        /// Time left on the recovery countdown; Update only ticks while it is above zero.
        /// </summary>
        private long _lastTimes = 0;

        public override void On_ClickBtn_chakan(UnityEngine.GameObject btnGo)
        {
            // Opens the shared tips window with two comma-separated language keys, anchored at the
            // clicked button's world position.
            RoleTipsInfo info = new RoleTipsInfo();
            info.iTemplateID = 0;
            info.tipsInfo = "key_guild_boss_PrayTips_1,key_guild_boss_PrayTips_2";
            info.TipsType = TipsType.CommonDesc;
            info.v = btnGo.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowWithArg, "UGUI_SkillTipsCtrl", info);
        }
        public override void On_ClickBtn_zengjia(UnityEngine.GameObject btnGo)
        {
            // This button only shows the key_error_32_describe prompt and takes no other action.
            string text = DataLayer.Instance.languageData.GetLanguageText("key_error_32_describe");
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowWithArg, "UGUI_Prompt_TipsCtrl", text);
        }
        public override void On_ClickBtn_paiming(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgUI_Show, "UGUI_RankingOverviewCtrl");
        }
        public override void On_ClickBtn_xinxi(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowWithArg, "UGUI_RegulationCtrl", RuleType.RKUGUIRuleTypeView_GuildCopy);
        }
        public override void On_ClickBtn_zhenrong(UnityEngine.GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }
        public override void On_ClickBtn_chuangjian(UnityEngine.GameObject btnGo)
        {
            // Room creation is refused while no battle times remain, and key_error_31_describe is
            // shown instead.
            if (ModelLayer.Instance.pvmModel.GetGuildCopyBattleTimes() <= 0)
            {
                string text = DataLayer.Instance.languageData.GetLanguageText("key_error_31_describe");
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowWithArg, "UGUI_Prompt_TipsCtrl", text);
                return;
            }
            // The match id is derived from the copy id with the fixed extra arguments 1 and 0, and
            // a lobby room is then requested for it.
            int matchId = DataLayer.Instance.matchModuleData.CalculateMatchId(_copyID, 1, 0);
            UGUI_guildBattleCopyCtrl.Instance.ReqC2SLobbyCreateLobbyRoomRequest(matchId);
            return;
        }
        public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgUI_Close, "UGUI_guildBattleCopyCtrl");
        }
        public override bool Create()
        {
            // Looked up once by its full child path under m_uiTrans; ShowLeftCopyInfo writes to it
            // on every Show that carries arguments.
            _numText = UIExtention.FindChild<Text>(m_uiTrans, "safetyarea/left/rukouxinxi/guanqia_name/cmn_xvlie_bai_num1_size65", true);

            // One row item per existing child, so the layout decides how many ranks can be shown.
            for(int i=0;i<cont_nContent.transform.childCount;i++)
            {
                _members.Add(new UGUI_guildBattleDamageItem(cont_nContent.transform.GetChild(i).gameObject, this));
            }

            for(int i=0;i<_guildBoxes.Length;i++)
            {
                // Boxes are found by the names guildbaoxiangItem0 to guildbaoxiangItem4, one per
                // slot in _guildBoxes.
                _guildBoxes[i] = new UGUI_guildBoxRewardItem(UIExtention.FindChildGO(cont_jindutiao.transform,string.Format("guildbaoxiangItem{0}",i), true), this);
            }

            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);

            // With no argument only the base view is shown, and every panel keeps its previous
            // contents.
            if (arg == null)
            {
                return;
            }

            object[] args = arg as object[];
            // With fewer than four entries the panels are left as they were; entries are cast in
            // fixed order, so an element of the wrong type throws InvalidCastException.
            if (args.Length > 3)
            {
                _index = (int)args[0];
                _groupID = (int)args[1];
                _copyID = (int)args[2];
                _guildCopyData = (GuildCopyData)args[3];

                // The left panel is filled first. Then the two requests fetch the damage ranking
                // and the battle-times info, and ShowGuildBox redraws from the new _guildCopyData.
                ShowLeftCopyInfo();

                UGUI_guildBattleCopyCtrl.Instance.ReqC2SGuildDamageRankRequest(_copyID);
                UGUI_guildBattleCopyCtrl.Instance.ReqC2SGuildBattleTimesInfoRequest();
                ShowGuildBox();
            }
        }
        public override void Hide()
        {
            base.Hide();
        }

        public override void Update()
        {
            base.Update();
            if (_lastTimes > 0)
            {
                _delTimes += Time.deltaTime;
                // Ticks once per full second; resetting to zero drops the overshoot, so each tick
                // takes a little over a second of frames.
                if (_delTimes > 1.0f)
                {
                    _delTimes = 0.0f;
                    _lastTimes--;
                    // At zero the battle-times info is requested again; the label still shows the
                    // zero value, and later frames stop ticking because _lastTimes is no longer
                    // positive.
                    if (_lastTimes <= 0)
                    {
                        UGUI_guildBattleCopyCtrl.Instance.ReqC2SGuildBattleTimesInfoRequest();
                    }
                    string str = TimeUtil.formatLongToTimeStr((int)_lastTimes);
                    txt_shengyucishu_h34_t2_recover.Visible(true);
                    txt_shengyucishu_h34_t2_recover.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guildCopy_recoverTimes"), str);
                }
            }
        }

        public void ShowTimesStamp(long lastStamp)
        {
            // Time left is the recovery period minus the time since lastStamp; for example, a
            // period of 3600 with 600 elapsed gives 3000, which Update then counts down. A result
            // of zero or less hides the label.
            _lastTimes = DataLayer.Instance.miscData._nGuildCopyTimesRecoverTime - (TimeUtil.TimeStamp - lastStamp);
            if (_lastTimes > 0)
            {
                string str = TimeUtil.formatLongToTimeStr((int)_lastTimes);
                txt_shengyucishu_h34_t2_recover.Visible(true);
                txt_shengyucishu_h34_t2_recover.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guildCopy_recoverTimes"), str);
            }
            else
            {
                txt_shengyucishu_h34_t2_recover.Visible(false);
            }
        }

        public void ShowBattleTimestamp()
        {
            // Shown only while the pvm model's battle end stamp lies in the future; the raw
            // difference goes into the key_guild_boss_combatTips format without the time
            // formatting used for the recovery label.
            if (ModelLayer.Instance.pvmModel._guildBattleEndTimeStamp - TimeUtil.TimeStamp > 0)
            {
                cont_tiaozhanzhong.Visible(true);
                txt_tiaozhan_tishi_h30_t2.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guild_boss_combatTips"), ModelLayer.Instance.pvmModel._guildBattleEndTimeStamp - TimeUtil.TimeStamp);
            }
            else
            {
                cont_tiaozhanzhong.Visible(false);
            }
        }

        private void ShowLeftCopyInfo()
        {
            ShowBattleTimestamp();
            sCopyInfo copyInfo = null;
            // Copy info is looked up by group and copy id; without it the whole left panel is left
            // untouched.
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(_groupID, _copyID, out copyInfo);
            if (copyInfo == null)
            {
                return;
            }
            ShowCopyAttrute(copyInfo);

            SetSprite(img_drawing_chest__xiaoyinjiao, "chestshot_atlas", copyInfo.bossBsx);
            _numText.text = string.Format("0{0}", _index);

            txt_name_s44_t1.text = DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(_groupID, _copyID).strCopyName);
            stUICopyDesInfo battleTitleInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(_groupID, _copyID);
            if (battleTitleInfo == null)
            {
                return;
            }

            // Shows current battle times over the configured limit, for example 2/5.
            txt_cishu_h434_t2.text = string.Format("{0}/{1}", ModelLayer.Instance.pvmModel.GetGuildCopyBattleTimes(), DataLayer.Instance.miscData._GuildCopyTimesLimit);

            string text = DataLayer.Instance.languageData.GetLanguageText(battleTitleInfo.strDescript);
            txt_shuoming_h28_t3.text = text;

            // Null copy data means full health. Otherwise progress 2500 gives slider 0.75 and text
            // "75%", because 10000 minus progress is the remaining share in hundredths of a
            // percent.
            if (_guildCopyData == null)
            {
                slider_xue_Slider.value = 1.0f;
                txt_xueliang_h34_t3.text = "100%";
            }
            else
            {
                slider_xue_Slider.value = (10000 - _guildCopyData.progress) / 10000.0f;
                txt_xueliang_h34_t3.text = string.Format("{0}%",(10000 - _guildCopyData.progress)/100.0f);
            }
        }

        /// <summary>
        /// 显示伤害排名
        /// </summary>
        public void ShowDamageRank(List<MemberInfo> members)
        {
            // A null list leaves the previous ranking and the cont_wu marker as they were.
            if (members == null)
            {
                return;
            }

            // Every row is hidden first, then row i shows entry i with rank i + 1; entries beyond
            // the pool size are not shown.
            for(int i=0;i<_members.Count;i++)
            {
                _members[i].SetVisible(false);
                if (i < members.Count)
                {
					_members[i].SetVisible(true);
                    _members[i].SetView(members[i], i + 1);
                }
            }

            // cont_wu shows only for an empty list.
            if (members.Count == 0)
            {
                cont_wu.Visible(true);
            }
            else
            {
                cont_wu.Visible(false);
            }
        }

        /// <summary>
        /// 显示宝箱奖励
        /// </summary>
        public void ShowGuildBox(List<ProgressRewardInfo> rewardList = null)
        {
            // New reward data is merged into _guildCopyData only when both exist; a list passed
            // while the copy data is null is dropped.
            if (rewardList != null && _guildCopyData != null)
            {
                _guildCopyData.UpdateProgressRewardData(rewardList);
            }


            if (_guildCopyData == null)
            {
                slider_jindutiao_1.value = 0;
            }
            else
            {
                // The bar fill is the share already dealt, so progress 2500 gives 0.25, the
                // inverse of the health slider.
                slider_jindutiao_1.value = _guildCopyData.progress / 10000.0f;
            }

            // The copy's table row supplies the box thresholds and reward text; without it the
            // boxes keep their previous state.
            Tableload.StrucCTblGuildCopy c = tablemgr.Instance.g_oTblGuildCopy.Get(_copyID);

            if (c == null)
            {
                return;
            }

            // Both fields are '&'-separated lists. Box i takes entry i of each, parsing the first
            // as an int, and gets i + 1 as its number.
            string[] progressRewardShow1s = c.m_strProgressRewardShow1.Split('&');
            string[] progressRewardShow2s = c.m_strProgressRewardShow2.Split('&');

            for (int i=0;i<progressRewardShow1s.Length;i++)
            {
                // Entries beyond the five box slots are ignored.
                if (i < _guildBoxes.Length)
                {
                    _guildBoxes[i].SetView(i+1, _guildCopyData, int.Parse(progressRewardShow1s[i]), progressRewardShow2s[i]);
                }
            }
        }

        private void CalPrayTotalAddtion(string _addtionStr)
        {
            // Parses tiers written as "count;bonus" and joined by '|'. For "10;5|20;8" with 15
            // donations, _prayTotalCount ends at 20 (the last tier's count) and _addtion at 5 (the
            // last tier met in string order).
            string[] prayStatus = _addtionStr.Split('|');
            foreach (string pray in prayStatus)
            { 
                string[] strs = pray.Split(';');
                int num = int.Parse(strs[0]);
                int addition = int.Parse(strs[1]);
                _prayTotalCount = num;
                if (ModelLayer.Instance.guildMyModel._GuildDonateCounts >= num)
                {
                    _addtion = addition;
                }
            }
        }

        private void ShowCopyAttrute(sCopyInfo sCopy)
        {
            if (sCopy == null)
            {
                return;
            }

            if (sCopy.copyTeamPropExtra == null)
            {
                return;
            }

            String yingliAddtionStr = "0";
            // Only the first value of teamPropExtra is shown; an empty map leaves "0".
            foreach (KeyValuePair<int, int> kv in sCopy.copyTeamPropExtra.teamPropExtra)
            {
                yingliAddtionStr = kv.Value.ToString();
                break;
            }

            txt_shuoming_h28_t3_2.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guild_boss_TeamBouns"), yingliAddtionStr);
            // The prayer text shows the bonus of the last tier met, the donation count read here
            // and the last tier's count.
            int num = ModelLayer.Instance.guildMyModel._GuildDonateCounts;
            CalPrayTotalAddtion(DataLayer.Instance.miscData._GuildBossAttributeAddtion);
            txt_shuoming_h28_t3_1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_guild_boss_PrayerBouns"), _addtion, num, _prayTotalCount);
        }
    }
}
