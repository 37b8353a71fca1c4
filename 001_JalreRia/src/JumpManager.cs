/*
 * Routes in-game jump requests to the matching game system. Each request is an int array whose
 * first element is an eJumpType and whose remaining elements are optional arguments. The three
 * public entry points read the same array layout: GetDescJumpToSystem builds a localized label for
 * the target, GetOpenJumpToSystem reports whether the target system is open, and JumpToSystem
 * performs the jump. Most jump cases check systemOpenModel.IsSystemOpen, then either broadcast an
 * open-panel message through Messenger or call SystemNotOpenShow. The copy-related cases hand off
 * to GoToNormalCopy, GoToWesterJourney and GoToSpeakSpirit, which check table and model data and
 * then either open the stage or broadcast a prompt. GoToNormalCopy and GoToSpeakSpirit also write
 * the current group and copy ids into the shared pvm model.
 */
using GameModel;
using protocol;
using System.Collections.Generic;
using UnityEngine;
using Global;
using protocol;
using GameData;
using GameModel;
using Global;
using Tableload;
using protocol;
using Global;
using GameData;
using GameModel;
using Global;
using Global;
using System.Collections.Generic;
using Tableload;
using Global;
using GameData;
using GameModel;
using GameData;
using Global;
using System.Collections.Generic;
using Global;
using Tableload;
using GameData;
using Global;
using System.Collections.Generic;
using Global;

namespace JalreRia
{
    /// <summary>
    /// Holds no game state of its own apart from the lazily created instance. Every lookup goes
    /// through the ModelLayer, DataLayer or tablemgr singletons at call time, so each result
    /// reflects the model state at the moment of the call.
    /// </summary>
    public class JumpManager
    {
        /// <summary>
        /// Read from ModelLayer.Instance on every access rather than cached, so it always follows
        /// the model layer's current VIP data object.
        /// </summary>
        private GameModel.VIPData vipData
        {
            get { return GameModel.ModelLayer.Instance.vipData; }
        }

        /// <summary>
        /// Read from ModelLayer on every access. The battle pass cases below call it three times in
        /// a row, and each call goes back to the model layer.
        /// </summary>
        private GameModel.BattlePassData battlePassData
        {
            get { return GameModel.ModelLayer.Instance.battlePassData; }
        }

        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static JumpManager instance = null;

        public static JumpManager Instance
        {
            get
            {
                // Created on the first read of Instance; every later read returns that same
                // object.
                if(null == instance)
                {
                    instance = new JumpManager();
                }

                return instance;
            }
        }
        /// <summary>
        /// 前往正常副本章节
        /// </summary>
        /// <param name="copyLevel">副本难度 0正常 1 困难</param>
        /// <param name="copyId">副本id,假设没有这个参数就跳转到正常副本或困难副本的主界面</param>
        public void GoToNormalCopy(NewCopyLevel copyLevel ,int copyId = -1,int wipeItemId=0 , int wipeItemCount=0)
        {
            // -1 is the default meaning "no specific copy". It skips all stage checks and requests
            // the full chapter info instead of opening a stage.
            if (copyId != -1)
            {
                // The group id is the copy id with its last two decimal digits dropped by integer
                // division. For example, copyId 10203 gives groupId 102, and 199 gives 1.
                int groupId = copyId / 100;
                int curCopyId = copyId;
                NewCopyLevel level = copyLevel;

                // The current group and copy are written into the shared pvm model before the lock
                // check. They therefore change even when the call ends in a locked prompt instead
                // of opening the stage.
                ModelLayer.Instance.pvmModel.m_curGroupId = groupId;
                ModelLayer.Instance.pvmModel.m_curCopyId =  curCopyId;

                // A null stage-level entry for this copy and difficulty counts as locked. The
                // prompt text then comes from copyLimitModel's visibility rule for the same copy
                // and level, not from a fixed language key.
                if (ModelLayer.Instance.pvmModel.GetSLevelInfo(curCopyId,level )==null)
                {
                    string value = ModelLayer.Instance.copyLimitModel.GetLimitByVisible(curCopyId, level);
                    // Prompts are broadcast as DgMsgID_PromptMessage, carrying the tips
                    // controller's name and the text as the object argument. The same prompt
                    // pattern is used throughout this class.
                    Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_PromptMessage, "UGUI_Prompt_TipsCtrl", value);
                }
                else
                {
                    // wipeItemId and wipeItemCount pass through unchanged. Both default to 0,
                    // which is what they are when JumpToSystem is called without them.
                    UGUI_StagesCtrl.Instance.OpenCopyScene(level, wipeItemId, wipeItemCount);
                }
            }
            else
            {
                // With no copy id, the chapter overview is reached by sending the all-copy-info
                // request rather than by opening a panel directly.
                UGUI_ChapterCtrl.Instance.ReqC2SCopyAllInfoRequest();
            }
        }
        /// <summary>
        /// 前往西游远征
        /// </summary>
        /// <param name="teamType">副本难度 0正常 1 困难</param>
        /// <param name="copyId">副本id,假设没有这个参数就跳转到正常副本或困难副本的主界面</param>
        public void GoToWesterJourney(LevelTeamType teamType = LevelTeamType.Normal,int copyId=-1)
        {
            // copyId -1 opens the journey's main panel. Any other value tries to open that copy's
            // lobby, but only if the player passes the checks for the chosen mode.
            if (copyId != -1)
            {
                // The table row is read before the mode is checked, because its m_nLevelReq is the
                // minimum player level for both the normal and the hard branch.
                StrucCTblCopy tbcopyInfo = tablemgr.Instance.g_oTblCopy.Get(copyId);
                // Maps the given copy id to its normal-mode counterpart. Only the hard branch uses
                // the result, to ask whether that counterpart still keeps hard mode locked.
                int normalCopyId  = ModelLayer.Instance.teamCopyModel.GetNormalByHardCopyID(copyId);
                int playerLevel = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.ROLE_ATTR_LEVEL);
                // Only Normal and Hard are handled. Any other LevelTeamType with a copy id opens
                // no panel and shows no prompt.
                if (teamType == LevelTeamType.Normal )
                {
                    // Normal mode needs only the level requirement. For example, a level 30 player
                    // meets an m_nLevelReq of 30 but not one of 31.
                    if (playerLevel>= tbcopyInfo.m_nLevelReq )
                    {
                        // The copy id itself is the panel argument, so the lobby is told which
                        // copy to show.
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_WestJourneyLobbyCtrl", copyId);
                    }
                    else
                    {
                        // A level failure in normal mode shows key_copy_locked, the same text used
                        // when a hard copy fails its per-copy checks.
                        string value = DataLayer.Instance.languageData.GetLanguageText("key_copy_locked");
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_PromptMessage, "UGUI_Prompt_TipsCtrl", value);
                    }
                }
                else if (teamType == LevelTeamType.Hard)
                {
                    // Hard mode has three checks in this order: hard mode is enabled at all, the
                    // normal counterpart is not hard-locked, and the player meets the level
                    // requirement. The first check shows key_hardMode_NotUnLocked when it fails.
                    // The other two share key_copy_locked, so the player cannot tell which of them
                    // failed.
                    if (ModelLayer.Instance.teamCopyModel.GetHardTypeOpen() )
                    {
                        if (!ModelLayer.Instance.teamCopyModel.GetLevelTeamHardLockByCopyID(normalCopyId) && playerLevel >= tbcopyInfo.m_nLevelReq)
                        {
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_WestJourneyLobbyCtrl", copyId);
                        }
                        else
                        {
                            string value = DataLayer.Instance.languageData.GetLanguageText("key_copy_locked");
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_PromptMessage, "UGUI_Prompt_TipsCtrl", value);
                        }
                    }
                    else
                    {
                        // Shown when hard mode as a whole is not enabled, before any per-copy
                        // check runs.
                        string value = DataLayer.Instance.languageData.GetLanguageText("key_hardMode_NotUnLocked");
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_PromptMessage, "UGUI_Prompt_TipsCtrl", value);
                    }
                }
            }
            else
            {
                // Opens the journey main panel by name only; no copy or mode argument is passed.
                Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_WesterJourneyCtrl");
            }
        }
        /// <summary>
        /// 前往精英副本
        /// </summary>
        /// <param name="copyId">副本id,假设没有这个参数就跳转到精英副本的主界面</param>
        public void GoToSpeakSpirit(int copyId = -1)
        {
            // -1 opens the elite copy main panel without any model lookup.
            if (copyId != -1)
            {
                // The elite copy must exist in the pvm model's elite data. A missing entry is
                // reported with the key_eliteCopy_lock prompt, and the current ids are left as
                // they were.
                if (GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(copyId)!=null)
                {
                    // Uses the same truncation as GoToNormalCopy, so copyId 10203 gives group 102.
                    // Unlike that method, the ids are stored only after the copy has been found.
                    int groupId = copyId / 100;
                    GameModel.ModelLayer.Instance.pvmModel.m_curGroupId = groupId;
                    GameModel.ModelLayer.Instance.pvmModel.m_curCopyId = copyId;
                    // Elite copies always open at NewCopyLevel.Normal, since this method takes no
                    // difficulty parameter.
                    UGUI_peakSpiritCtrl.Instance.OpenCopyScene(NewCopyLevel.Normal);
                }
                else
                {
                    string value = DataLayer.Instance.languageData.GetLanguageText("key_eliteCopy_lock");
                    Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_PromptMessage, "UGUI_Prompt_TipsCtrl", value);
                }
                      
            }
            else
            {
                // The same UGUI_peakSpiritCtrl name serves both as the controller called for a
                // specific copy and as the panel opened here.
                Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_peakSpiritCtrl");
            }
        }

        /// <summary>
        /// Returns the localized copy name from the scene direction data, or an empty string when
        /// the copy has no battle title entry. GetDescJumpToSystem puts the result after a dash, so
        /// an unknown copy id leaves a trailing dash such as "label-".
        /// </summary>
        public string getCopyName(int copyId)
        {
            stUICopyDesInfo uiInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(copyId);
            if (uiInfo != null)
            {
                // 0 is passed as the single format argument to FormatLabel together with the
                // copy's name text.
                int objIndex = 0;
                return DataLayer.Instance.languageData.FormatLabel(uiInfo.strCopyName, objIndex);
            }

            return "";
        }
        /// <summary>
        /// 获取跳到具体系统需要打开某个界面的描述
        /// </summary>
        /// <returns></returns>
        public string GetDescJumpToSystem(int[] jump_params)
        {
            // An empty array gives "". A null array throws NullReferenceException on the Length
            // read, as it does in the other two entry points.
            if (jump_params.Length==0)
            {
                return "";
            }
            // Element 0 is cast straight to eJumpType, so any integer is accepted. Values with no
            // case below fall through to the final return of "".
            eJumpType type = (eJumpType)jump_params[0];

            // jumpParams stays null when the array holds only the type. That is why every
            // argument-reading case tests for null before indexing.
            int[] jumpParams = null;

            if (jump_params.Length > 1)
            {
                // Copies elements 1 to n-1 into a new array, so jumpParams[0] is the first
                // argument after the type. For example, {type, 10203} gives jumpParams {10203}.
                List<int> list = new List<int>();
                for (int i = 1; i < jump_params.Length; i++)
                {
                    list.Add(jump_params[i]);
                }

                jumpParams = list.ToArray();
            }

            // str is the ref target for each case's main label and starts as "" before the lookup
            // writes to it.
            string str = "";

            switch (type)
            {
                case eJumpType.eJump_Ranking:
                    {
                        // Cases that take no arguments just return the label for their own
                        // language key.
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1007", ref str);
                        return str;
                    }
                case eJumpType.eJump_Section:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1955", ref str);
                        return str;
                    }
                case eJumpType.eJump_NormalCopy:
                    {
                        // With a copy id argument the result becomes "label-copyName". Any
                        // arguments after the first are ignored.
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_item_406_name", ref str);
                        if (jumpParams != null && jumpParams.Length > 0)
                        {
                            int copyId = jumpParams[0];
                            string copyName = getCopyName(copyId);

                            return string.Format("{0}-{1}", str, copyName);
                        }
                        return str;
                    }
                case eJumpType.eJump_HardCopy:
                    {
                        // Same shape as the normal copy case; only the label key differs.
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_item_408_name", ref str);
                        if (jumpParams != null && jumpParams.Length > 0)
                        {
                            int copyId = jumpParams[0];
                            string copyName = getCopyName(copyId);

                            return string.Format("{0}-{1}", str, copyName);
                        }
                        return str;
                    }
                case eJumpType.eJump_RunningHero://妖精跑马灯
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_yaojing_UI_2", ref str);
                        return str;
                    }
                case eJumpType.eJump_WesterJourney:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_actcopy_8_name", ref str);
                        // This case needs at least two arguments, mode then copy id. With just one
                        // argument, only the bare label is returned.
                        if (jumpParams != null && jumpParams.Length > 1)
                        {
                            // Index 0 here is jump_params[1]. For example, {type, 1, 3050} gives
                            // mode 1 and copy id 3050, so the difficulty text comes from KEY_2042.
                            int mode = jumpParams[0];
                            int copyId = jumpParams[1];
                            string copyName = getCopyName(copyId);

                            // Mode 0 selects KEY_2041 and every other value selects KEY_2042. This
                            // is the same first argument that JumpToSystem turns into the
                            // LevelTeamType for GoToWesterJourney.
                            string modeStr = mode==0?"KEY_2041":"KEY_2042"; 
                            string difficulty = "";
                            DataLayer.Instance.languageData.GetLanguageTextValue(modeStr, ref difficulty);

                            // The result joins the journey label, the difficulty text and the copy
                            // name in that order.
                            return string.Format("{0}-{1}</color>-{2}", str, difficulty , copyName);
                        }                                                           
                        return str;
                    }
                case eJumpType.eJump_Fight3v3:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1018", ref str);
                        return str;
                    }
                case eJumpType.eJump_PeakednessPanel://巅峰对决
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1214", ref str);
                        return str;

                    }
                case eJumpType.eJump_HeroDevelop:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_277", ref str);
                        // The argument picks a sub-page label. A value outside 0 to 4 leaves
                        // feaTureStr empty, and the result ends in a bare dash, e.g. "label-".
                        if (jumpParams != null && jumpParams.Length > 0)
                        {
                            // "主页内（0角色列表 1经脉 2 炼神 3英雄培养 4灵魂塔）", 
                            int feaTureType = jumpParams[0];
                            // Each sub-page has its own language key, which is looked up into
                            // feaTureStr.
                            string feaTureStr = "";
                            switch (feaTureType)
                            {
                                case 0:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_3", ref feaTureStr);
                                    break;
                                case 1:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_190", ref feaTureStr);
                                    break;
                                case 2:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_hero_spirit", ref feaTureStr);
                                    break;
                                case 3:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_hero_training", ref feaTureStr);
                                    break;
                                case 4:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("key_BossWar_8", ref feaTureStr);
                                    break;
                            }

                            // For example, argument 2 gives the KEY_277 text, a dash, then the
                            // KEY_hero_spirit text.
                            return string.Format("{0}-{1}", str, feaTureStr);
                        }
                        return str;
                    }
                case eJumpType.eJump_ZhenYaoTower:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_actcopy_13_name", ref str);
                        return str;
                    }
                case eJumpType.eJump_Weapon:
                    {
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_weapon", ref str);
                        // Sub-pages here are numbered 1 to 4, unlike HeroDevelop's 0 to 4. An
                        // argument of 0, or any other unlisted value, gives "label-". JumpToSystem
                        // uses page 1 for this type when no argument is given.
                        if (jumpParams != null && jumpParams.Length > 0)
                        {
                            //1为锻造页 2为强化页 3为重铸页 4为洗练页
                            int feaTureType = jumpParams[0];
                            string feaTureStr = "";
                            switch (feaTureType)
                            {
                                case 1:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_353", ref feaTureStr);
                                    break;
                                case 2:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_370", ref feaTureStr);
                                    break;
                                case 3:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_equipment_forg", ref feaTureStr);
                                    break;
                                case 4:
                                    DataLayer.Instance.languageData.GetLanguageTextValue("key_bag_jewelry", ref feaTureStr);
                                    break;
                            }

                            // For example, argument 3 gives the weapon label, a dash, then the
                            // KEY_equipment_forg text.
                            return string.Format("{0}-{1}", str, feaTureStr);
                        }
                        return str;
                    }
                case eJumpType.eJump_WorldBoss://世界boss
                    {
                      DataLayer.Instance.languageData.GetLanguageTextValue("key_daily_task_8_name", ref str);
                      return str;
                 }

                case eJumpType.eJump_ExchangeShop://兑换小店
                {
                      DataLayer.Instance.languageData.GetLanguageTextValue("KEY_Exchange_Store", ref str);
                      // The argument is a system id. The store-task table is searched for the
                      // entry that carries that id, and that entry's store name key is looked up.
                      if (jumpParams != null && jumpParams.Length > 0)
                      {
                          int systemId = jumpParams[0];
                          string systemStr = "";

                          // Reads the whole store-task table on every call. Each table value is an
                          // indexable list whose first element carries both the system id and the
                          // store name key.
                          var allStoreTasks = tablemgr.Instance.g_oTblStoreTask.m_hTblStoreTask;
                          foreach (var p in allStoreTasks)
                          {
                              // Empty lists are skipped, so only non-empty groups can match. The
                              // loop stops at the first match in the table's enumeration order.
                              if (p.Value.Count > 0)
                              {
                                  if (p.Value[0].m_nSystemID == systemId)
                                  {
                                      DataLayer.Instance.languageData.GetLanguageTextValue(p.Value[0].m_strStoreName, ref systemStr);
                                      break;
                                  }                                 
                              }
                          }
                          
                          // With an argument, the return is the store name on its own, not joined
                          // to the shop label. It stays "" if no list matches the system id.
                          return systemStr;
                       }
                      return str;
                }
                case eJumpType.eJump_EliteCopy://精英副本
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2062", ref str);
                          if (jumpParams != null && jumpParams.Length > 0)
                          {
                              // The argument is used as a copy id for getCopyName. It is the same
                              // value that JumpToSystem passes to GoToSpeakSpirit.
                              int mode = jumpParams[0];
                              string copyName = getCopyName(mode);

                              return string.Format("{0}-{1}", str, copyName);
                          }
                          return str;
                      }
                case eJumpType.eJump_DaliyTask://每日活动
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_daily_task", ref str);
                          return str;
                      }
                case eJumpType.eJump_RoleLayOut://英雄布阵
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2021", ref str);
                          return str;
                      }
                case eJumpType.eJump_AdvanceRoutine://培养攻略
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_growth", ref str);
                          return str;
                      }
                case eJumpType.eJump_ChangeName://修改名字
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1219", ref str);
                          return str;
                      }
                case eJumpType.eJump_Zhaomu:
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1011", ref str);
                          return str;
                      }
                case eJumpType.eJump_Bag:
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_793", ref str);
                          // feaTureStr is pre-filled with the item bag label. An argument that
                          // matches none of the UIPackType cases therefore still gives "label-"
                          // followed by the item label rather than a bare dash.
                          string feaTureStr = "";
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_bag_item", ref feaTureStr);

                          if (jumpParams != null && jumpParams.Length > 0)
                          {
                              // The argument is compared against UIPackType values cast to int. It
                              // is the same number that JumpToSystem forwards to the bag panel.
                              int type2 = jumpParams[0];
                              switch (type2)
                              {
                                  case (int)UIPackType.UIPackType_Goods:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1420", ref feaTureStr);
                                      break;
                                  case (int)UIPackType.UIPackType_Item:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("key_bag_item", ref feaTureStr);
                                      break;
                                  case (int)UIPackType.UIPackType_Role:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("key_bag_character", ref feaTureStr);
                                      break;
                                  case (int)UIPackType.UIPackType_Fairy:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("key_bag_battlespirit", ref feaTureStr);
                                      break;
                                  case (int)UIPackType.UIPackType_Equipment:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("KEY_368", ref feaTureStr);
                                      break;
                                  case (int)UIPackType.UIPackType_Gem:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("KEY_279", ref feaTureStr);
                                      break;
                                  case (int)UIPackType.UIPackType_Jewelry:
                                      DataLayer.Instance.languageData.GetLanguageTextValue("key_bag_jewelry", ref feaTureStr);
                                      break;
                              }
                              // For example, an argument equal to (int)UIPackType.UIPackType_Gem
                              // gives the bag label, a dash and the KEY_279 text.
                              return string.Format("{0}-{1}", str, feaTureStr);
                          }
                          return str;
                      }
                case eJumpType.eJump_cangbaodong://藏宝洞
                      {
                          // The three daily-challenge types each return a fixed label and read no
                          // arguments here, although JumpToSystem sends each one a different panel
                          // parameter.
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_itemsource_86_name", ref str);
                          return str;
                      }
                case eJumpType.eJump_wuzhuangguan://无妆冠
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_actcopy_2_name", ref str);
                          return str;
                      }
                case eJumpType.eJump_fumoku://伏魔咒考验
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_itemsource_91_name", ref str);
                          return str;
                      }
                case eJumpType.eJump_FiveElementChallenge://五行挑战
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_World_language_World_Group_Title_114_Title", ref str);
                          return str;
                      }
                case eJumpType.eJump_Stone://宝石锻造
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_mian_pearl", ref str);
                          return str;
                      }
                case eJumpType.eJump_StoneBag://宝石背包
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1915", ref str);
                          return str;
                      }
                case eJumpType.eJump_FiveEleTalisman://五行符
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_main_wuxing", ref str);
                          return str;
                      }
                case eJumpType.eJump_Spell://仙法面板
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_mainview_spell", ref str);
                          return str;
                      }
                case eJumpType.eJump_BattlePass://通行证界面
                      {
                          // The label is returned whether or not a season is running. Only
                          // GetOpenJumpToSystem and JumpToSystem check the season's end time.
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_item_447_name", ref str);
                          return str;
                      }
                  case eJumpType.eJump_MonthCard://月卡
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_1", ref str);
                          return str;
                      }
                  case eJumpType.eJump_DemonSpirit://斩魔
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_mainviewbutton_Tid_4", ref str);
                          return str;
                      }
                case eJumpType.eJump_westTeam://西征小队
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_jiyuan_8", ref str);
                          return str;
                      }
                case eJumpType.eJump_collection://图鉴
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1892", ref str);
                          return str;
                      }
                case eJumpType.eJump_Guild://帮派
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_929", ref str);
                          return str;
                      }
                case eJumpType.eJump_GuildTreasure://帮派藏经阁
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_actcopy_19_name", ref str);
                          return str;
                      }
                case eJumpType.eJump_Pay://充值界面
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_mainviewbutton_Tid_8", ref str);
                          return str;
                      }              
                case eJumpType.eJump_PlayerHead://个人头像框
                      {
                          // Head frame and title have different labels here, but JumpToSystem
                          // opens the same settings panel for both.
                          DataLayer.Instance.languageData.GetLanguageTextValue("key_vipprivilege_100_title", ref str);
                          return str;
                      }
                case eJumpType.eJump_Title://个人称号
                      {
                          DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1766", ref str);
                          return str;
                      }
            }
            // Reached only by types that have no case above.
            return "";
        }

        /// <summary>
        /// 根据是否开启，跳转到具体系统
        /// </summary>
        /// <param name="jump_params">跳转到系统参数</param>
        /// <returns></returns>
        public bool GetOpenJumpToSystem(int[] jump_params)
        {
            // An empty array counts as not open, whereas a type with no case in the switch counts
            // as open.
            if (jump_params.Length == 0)
            {
                return false;
            }
            eJumpType type = (eJumpType)jump_params[0];

            object[] jumpParams = null;

            if (jump_params.Length > 1)
            {
                List<object> list = new List<object>();
                for (int i = 1; i < jump_params.Length; i++)
                {
                    list.Add(jump_params[i]);
                }

                jumpParams = list.ToArray();
            }
            // Each case returns whether one system id is open. Most ids match the check
            // JumpToSystem makes for the same type; the exceptions are noted at their cases.
            switch (type)
            {
                case eJumpType.eJump_Ranking:
                {
                    // The if/else simply returns IsSystemOpen's result, and most of the cases
                    // below repeat this shape with a different system id.
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_rankingList))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_Section://排位赛
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_platinum))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_NormalCopy://普通副本
                {
                    // Normal and hard copies are checked separately, against eSystemID_chapter and
                    // eSystemID_HardChapter. Neither checks an individual copy; per-copy locks are
                    // left to GoToNormalCopy.
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_chapter))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_HardCopy://困难副本
                  {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_HardChapter))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_RunningHero://妖精跑马灯
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_challengeTheCharacter))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_WesterJourney:
                {
                    // Only the journey system is checked, not the level and hard-mode checks in
                    // GoToWesterJourney. A true result therefore does not promise that a requested
                    // copy will open.
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_travelling))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_Fight3v3://3v3
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_3V3))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_PeakednessPanel://巅峰对决
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_tricolor))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_HeroDevelop:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_HeroTrain))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                  }
                case eJumpType.eJump_ZhenYaoTower:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_tower))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_Weapon:
                {
                    // Weapon is checked against the equip-strength system id, the same id
                    // JumpToSystem checks before opening the forge panel.
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EISystemID_EquipStrength))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_WorldBoss:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_BossWar))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_ExchangeShop:
                {
                    // Checks eSystemID_Store whatever the argument is. JumpToSystem instead checks
                    // eSystemID_Store_Main, or the system id given as the argument.
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Store))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_EliteCopy://精英副本
                {
                    // Only the elite chapter system is checked, not whether the given elite copy
                    // exists in the pvm model.
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_EliteChapter))
                    {

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                case eJumpType.eJump_DaliyTask://每日活动
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_DailyTask))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }

                case eJumpType.eJump_RoleLayOut:
                {
                    // Role layout is reported open with no check, and JumpToSystem also opens it
                    // without one.
                    return true;
                }
                case eJumpType.eJump_AdvanceRoutine://培养攻略
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_attainmentCourse))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_ChangeName://修改名字
                    {
                        // Name change is likewise reported open with no check.
                        return true;
                    }
                case eJumpType.eJump_Zhaomu:
                    {
                        // Recruitment is checked here against eSystemID_10022. JumpToSystem opens
                        // the recruit panel without calling IsSystemOpen, so callers that need
                        // this check must ask here first.
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_10022))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_Bag://背包界面
                    {
                        // The bag is checked here against eSystemID_package, while JumpToSystem
                        // opens the bag panel without a check.
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_package))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_cangbaodong://藏宝洞
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_cangbaodong))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_wuzhuangguan://无妆冠
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_wuzhuangguan))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_fumoku://伏魔咒考验
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_fumoku))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_FiveElementChallenge://五行挑战
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_FiveElementChallenge))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_Stone://宝石锻造
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_InstallGem))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_StoneBag://宝石背包
                    {
                        // Gem forging and the gem bag share eSystemID_InstallGem, so these two
                        // cases always return the same value.
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_InstallGem))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_FiveEleTalisman://五行符
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_FiveElement))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_Spell://仙法面板
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Spell))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_BattlePass://通行证界面
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_BattlePass))
                        {
                            // Beyond the system check, the current season's pass must have player
                            // info and an end time that has not yet passed. For example, end_time
                            // 1000 with TimeStamp 1001 returns false, while equal values still
                            // return true.
                            int sesonalPassId = battlePassData.GetSeasonBattlePassId();
                            BattlePassInfo info = battlePassData.GetBattlePassInfo(sesonalPassId);
                            BattlePassActivityConf conf = battlePassData.GetBattlePassActivityConf(sesonalPassId);
                            // The || short-circuits, so conf is read only when info is not null.
                            if (info == null || conf.end_time < TimeUtil.TimeStamp)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                case eJumpType.eJump_MonthCard://月卡
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_Mall_MonthCard))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                      }
                  case eJumpType.eJump_DemonSpirit://斩魔
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_demon_spirit))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
                case eJumpType.eJump_westTeam://西征小队
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_westernExpedition))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
                case eJumpType.eJump_collection://图鉴
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Picturebook))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
                case eJumpType.eJump_Guild://帮派
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_guild))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
                case eJumpType.eJump_GuildTreasure://帮派藏经阁
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_GuildTreasure))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
                case eJumpType.eJump_Pay://充值界面
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Store_Pay))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }                  
                case eJumpType.eJump_PlayerHead://个人头像框
                      {
                          // Head frame and title both depend on eSystemID_PlayerInfo here, while
                          // JumpToSystem opens their settings page without a check.
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_PlayerInfo))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
                  case eJumpType.eJump_Title://个人称号
                      {
                          if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_PlayerInfo))
                          {
                              return true;
                          }
                          else
                          {
                              return false;
                          }
                      }
            }
            // Any type without a case here, including unknown numbers cast into eJumpType, counts
            // as open.
            return true;
        }
        /// <summary>
        /// 根据是否开启，跳转到具体系统
        /// </summary>
        /// <param name="jump_params">跳转到系统参数</param>
        /// <param name="wipeItemId">扫荡物品Id</param>
        /// <param name="wipeItemCount">扫荡物品数量</param>
        public void JumpToSystem(int[] jump_params,int wipeItemId=0,int wipeItemCount=0)
        {
            // Returns quietly on an empty array: nothing is opened and no prompt is shown.
            if (jump_params.Length == 0)
            {
                return;
            }
            // The cast accepts any int. An unknown value matches no case, so the method does
            // nothing for it.
            eJumpType type = (eJumpType)jump_params[0];

            // Arguments become boxed ints in an object array. Because the source is int[], each
            // (int) unbox below always succeeds. Some cases forward the whole array unchanged to
            // controllers that take an object.
            object[] jumpParams = null;

            if (jump_params.Length > 1)
            {
                // Same argument split as the other two entry points: element 0 is the type and the
                // rest become jumpParams.
                List<object> list = new List<object>();
                for (int i = 1; i < jump_params.Length; i++)
                {
                    list.Add(jump_params[i]);
                }

                jumpParams = list.ToArray();
            }
            // The common pattern is to check IsSystemOpen for the type's system id and act if it
            // is open. Otherwise SystemNotOpenShow is called with the same id, so the player is
            // told why nothing opened.
            switch (type)
            {
                case eJumpType.eJump_Ranking:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_rankingList))
                    {
                        // Panels are opened by broadcasting DgMsgID_Open_Panel with the
                        // controller's name; DgMsgID_Open_Panel_Param adds one object argument to
                        // that message.
                        Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_RankingOverviewCtrl");
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_rankingList);
                    }
                }
                break;

                case eJumpType.eJump_Section://排位赛
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_platinum))
                    {
                        Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_ugui_pvpRankEnterCtrl");
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_platinum);
                    }
                }
                break;

                case eJumpType.eJump_NormalCopy://普通副本
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_chapter))
                    {
                        // With no argument the player goes to the chapter list. With one, the
                        // first argument is the copy id, and this method's wipe item values are
                        // forwarded with it.
                        if (jumpParams == null || jumpParams.Length == 0)
                        {
                            GoToNormalCopy(NewCopyLevel.Normal);
                        }
                        else
                        {
                            GoToNormalCopy(NewCopyLevel.Normal, (int)jumpParams[0],wipeItemId, wipeItemCount);
                        }
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_chapter);
                    }
                }
                break;


                case eJumpType.eJump_HardCopy://困难副本
                  {
                      if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_HardChapter))
                      {
                          if (jumpParams == null || jumpParams.Length == 0)
                          {
                              // Hard copies reuse GoToNormalCopy with NewCopyLevel.Hard. The only
                              // differences from the normal case are the level and the system id
                              // checked.
                              GoToNormalCopy(NewCopyLevel.Hard);
                          }
                          else
                          {
                              GoToNormalCopy(NewCopyLevel.Hard, (int)jumpParams[0], wipeItemId, wipeItemCount);
                          }
                      }
                      else
                      {
                          GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_HardChapter);
                      }
                  }
                  break;
                case eJumpType.eJump_RunningHero://妖精跑马灯
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_challengeTheCharacter))
                    {
                        Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_runningHero_MainCtrl");
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemId_challengeTheCharacter);
                    }
                }
                break;
                case eJumpType.eJump_WesterJourney:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_travelling))
                    {
                        // With no arguments the journey main panel opens. A specific copy needs
                        // exactly two arguments, mode then copy id; one argument, or three or
                        // more, does nothing and shows no prompt.
                        if (jumpParams == null || jumpParams.Length == 0)
                        {
                            GoToWesterJourney(LevelTeamType.Normal, -1);
                        }
                        else if(jumpParams.Length==2)
                        {
                            // The first argument is unboxed as LevelTeamType. As in
                            // GoToWesterJourney, a value other than Normal or Hard makes the call
                            // do nothing.
                            LevelTeamType mode = (LevelTeamType)(jumpParams[0]);
                            int copyId = (int)jumpParams[1];
                            GoToWesterJourney(mode, copyId);
                        }
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_travelling);
                    }
                }
                break;
                case eJumpType.eJump_Fight3v3://3v3
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_3V3))
                        {
                            Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_Fight3v3mainCtrl");
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_3V3);
                        }
                    }
                break;
                case eJumpType.eJump_PeakednessPanel://巅峰对决
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_tricolor))
                    {
                        Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_ugui_pvpRankMainCtrl");
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_tricolor);
                    }
                }
                break;
                case eJumpType.eJump_HeroDevelop:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_HeroTrain))
                    {
                        // The controller receives either null or the full argument array; which
                        // page a given value selects is decided inside UGUI_optimizedRoleCtrl.
                        if (jumpParams == null || jumpParams.Length == 0)
                        {
                            UGUI_optimizedRoleCtrl.Instance.ShowOptimizedRoleMain(null);
                        }
                        else
                        {
                            UGUI_optimizedRoleCtrl.Instance.ShowOptimizedRoleMain(jumpParams);
                        }
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_HeroTrain);
                    }
                    }
                break;
                case eJumpType.eJump_ZhenYaoTower:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_tower))
                    {
                        Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_towerCtrl");
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_tower);
                    }
                }
                break;
                case eJumpType.eJump_Weapon:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EISystemID_EquipStrength))
                    {
                        if (jumpParams == null || jumpParams.Length == 0)
                        {
                            // Without arguments the forge panel gets page 1. With arguments the
                            // entire array is forwarded, not just its first element.
                            jumpParams = new object[1] { 1 };
                        }
                        // The argument array itself is the single object parameter of the
                        // broadcast.
                        Messenger.Broadcast<string,object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_EquipForgeCtrl", jumpParams);
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EISystemID_EquipStrength);
                    }
                }
                break;
                case eJumpType.eJump_WorldBoss:
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_BossWar))
                    {
                        Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_BossWarMainCtrl");
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_BossWar);
                    }
                }
                break;
                case eJumpType.eJump_ExchangeShop:
                {
                    // Here the argument decides which system is checked. With no argument,
                    // eSystemID_Store_Main is checked and opened. Otherwise the first argument is
                    // treated as a system id, which is both the value checked and the value passed
                    // to the store panel.
                    if (jumpParams == null || jumpParams.Length == 0)
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Store_Main))
                        {
                            // The store panel's parameter is a one-element object array holding
                            // the system id: the enum value in this branch and a plain int in the
                            // argument branch.
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_goldStoreCtrl", new object[] { ENSystemID.eSystemID_Store_Main });
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_Store_Main);
                        }
                    }
                    else
                    {
                        // The raw int is both the IsSystemOpen argument and the panel parameter.
                        // When the system is closed, it is cast to ENSystemID for
                        // SystemNotOpenShow.
                        int mode = (int)jumpParams[0];
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(mode))
                        {
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_goldStoreCtrl", new object[] { mode });
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow((ENSystemID)mode);
                        }
                    }
                }
                break;
                case eJumpType.eJump_EliteCopy://精英副本
                {
                    if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_EliteChapter))
                    {
                        // No argument opens the elite main panel. Otherwise the first argument is
                        // the copy id for GoToSpeakSpirit, which does its own existence check and
                        // prompt.
                        if (jumpParams == null || jumpParams.Length == 0)
                        {
                            GoToSpeakSpirit();
                        }
                        else
                        {
                            int mode = (int)jumpParams[0];
                            GoToSpeakSpirit(mode);
                        }
                    }
                    else
                    {
                        GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_EliteChapter);
                    }
                }
                break;
                case eJumpType.eJump_DaliyTask://每日活动
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_DailyTask))
                        {
                            // When open, the daily panel always opens on DailyType.Daily, and any
                            // arguments are ignored.
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_dailyCtrl", DailyType.Daily);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_DailyTask);
                        }
                    }
                break;
                case eJumpType.eJump_RoleLayOut:
                {
                    // Opened without any system-open check, in line with GetOpenJumpToSystem
                    // reporting this type as always open.
                    UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
                    break;
                }
                case eJumpType.eJump_AdvanceRoutine://培养攻略
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_attainmentCourse))
                        {
                            Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_AdvanceRoutineActivityCtrl");
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_attainmentCourse);
                        }
                    }
                break;
                case eJumpType.eJump_ChangeName://修改名字
                    {
                        
                    // Name change opens as a dialog rather than a panel, and it has no system-open
                    // check.
                    Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Dialog, "UGUI_playerInfo_changeName_dialogCtrl");
                    }
                break;
                case eJumpType.eJump_Zhaomu:
                {
                    // The recruitment tab defaults to 0 when no argument is given, and this path
                    // calls no IsSystemOpen.
                    int mode = 0;
                    if (jumpParams != null && jumpParams.Length != 0)
                    {
                        mode = (int)jumpParams[0];
                    }
                    Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_Recruit_mainCtrl", mode);
                }
                break;
                case eJumpType.eJump_Bag://背包界面
                    {
                        // Without an argument the bag opens on UIPackType_Goods, boxed as the
                        // enum. With an argument, its plain int value is passed unchanged, so the
                        // panel receives an int rather than a UIPackType.
                        if (jumpParams == null || jumpParams.Length == 0)
                        {
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_Bag_MainCtrl", new object[] { UIPackType.UIPackType_Goods });
                        }
                        else
                        {
                            int mode = (int)jumpParams[0];
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_Bag_MainCtrl", new object[] { mode });
                        }
                    }
                break;
                case eJumpType.eJump_cangbaodong://藏宝洞
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_cangbaodong))
                        {
                            // The three daily-challenge jumps share one panel and differ only in
                            // the integer parameter: 1 here, 2 for wuzhuangguan and 9 for fumoku.
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_dailyChallengesCtrl", 1);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_cangbaodong);
                        }
                    }
                break;
                case eJumpType.eJump_wuzhuangguan://无妆冠
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_wuzhuangguan))
                        {
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_dailyChallengesCtrl", 2);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_wuzhuangguan);
                        }
                    }
                break;
                case eJumpType.eJump_fumoku://伏魔咒考验
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_fumoku))
                        {
                            // The spell assembly panel is closed before the challenge panel is
                            // opened; the two broadcasts are sent in that order.
                            Messenger.Broadcast<string>(DgMsgID.DgMsgID_Close_Panel, "UGUI_spell_assemblyCtrl");
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_dailyChallengesCtrl", 9);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_fumoku);
                        }
                    }
                break;
                case eJumpType.eJump_FiveElementChallenge://五行挑战
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_FiveElementChallenge))
                        {
                            Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_fiveEleTrialCtrl");
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemId_FiveElementChallenge);
                        }
                    }
                break;
                case eJumpType.eJump_Stone://宝石锻造
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_InstallGem))
                        {
                            // Stone, FiveEleTalisman, Spell, BattlePass and DemonSpirit all use 1
                            // as their first argument when none is given.
                            int value = 1;
                            if (jumpParams != null && jumpParams.Length != 0)
                            {
                                value = (int)jumpParams[0];
                            }
                            // The value is wrapped in a one-element object array for the gem
                            // panel, and FiveEleTalisman uses the same shape.
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_gemMainCtrl", new object[] { value });
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_InstallGem);
                        }
                    }
                break;
                case eJumpType.eJump_StoneBag://宝石背包
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_InstallGem))
                        {
                            // The gem bag shares the gem forging system id but reads no arguments.
                            Messenger.Broadcast<string>(DgMsgID.DgMsgID_Open_Panel, "UGUI_gemStorageCtrl");
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_InstallGem);
                        }
                    }
                break;
                case eJumpType.eJump_FiveEleTalisman://五行符
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_FiveElement))
                        {
                            int value = 1;
                            if (jumpParams != null && jumpParams.Length != 0)
                            {
                                value = (int)jumpParams[0];
                            }
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_fiveEleTalismanCtrl", new object[] { value });
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_FiveElement);
                        }
                    }
                break;
                case eJumpType.eJump_Spell://仙法面板
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Spell))
                        {
                            int value = 1;
                            if (jumpParams != null && jumpParams.Length != 0)
                            {
                                value = (int)jumpParams[0];
                            }
                            // The value is cast to SpellType before boxing, so the panel receives
                            // an enum rather than an int.
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_spell_mainCtrl", new object[] { (SpellType)value });
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_Spell);
                        }
                    }
                break;
                case eJumpType.eJump_BattlePass://通行证界面
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_BattlePass))
                        {

                            int value = 1;
                            if (jumpParams != null && jumpParams.Length != 0)
                            {
                                value = (int)jumpParams[0];
                            }

                            // The same season checks as in GetOpenJumpToSystem apply here. A
                            // missing or expired season shows the FunctionNotOpen prompt instead
                            // of calling SystemNotOpenShow, since the battle pass system itself is
                            // open.
                            int sesonalPassId = battlePassData.GetSeasonBattlePassId();
                            BattlePassInfo info = battlePassData.GetBattlePassInfo(sesonalPassId);
                            BattlePassActivityConf conf = battlePassData.GetBattlePassActivityConf(sesonalPassId);
                            if (info == null || conf.end_time < TimeUtil.TimeStamp)
                            {
                                // The prompt text comes from PromptData.GetPrompt rather than from
                                // the language data used by the other prompts in this class.
                                Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_PromptMessage, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("FunctionNotOpen"));
                            }
                            else
                            {
                                // The argument is cast to BattlePassType, so the default 1 becomes
                                // (BattlePassType)1 in the panel parameter.
                                Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_battlePass_mainCtrl", new object[] { (BattlePassType)value });
                            }
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemId_BattlePass);
                        }
                    }
                break;
                case eJumpType.eJump_MonthCard://月卡
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_Mall_MonthCard))
                        {
                            // Month card and recharge reuse the money store controller fetched
                            // from the UI layer. They pick the store type through GetMallListData
                            // rather than through a Messenger broadcast.
                            UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>().GetMallListData(MoneyStoreType.MoneyStoreType_monthCard);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemId_Mall_MonthCard);
                        }
                    }
                    break;
                case eJumpType.eJump_DemonSpirit://斩魔
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_demon_spirit))
                        {
                            int value = 1;
                            if (jumpParams != null && jumpParams.Length != 0)
                            {
                                value = (int)jumpParams[0];
                            }
                            // The demon spirit view is reached by a request through its
                            // controller, which receives the argument (default 1).
                            UGUI_demonSpirit_mainCtrl.Instance.RequestDemonSpiritRelation(value);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_demon_spirit);
                        }
                    }
                    break;
                case eJumpType.eJump_westTeam://西征小队
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_westernExpedition))
                        {
                            // The western team view is opened through its controller, and any
                            // arguments are ignored.
                            UGUI_buddySupportCtrl.Instance.OnOpenSupportView();
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemId_westernExpedition);
                        }
                    }
                    break;
                case eJumpType.eJump_collection://图鉴
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Picturebook))
                        {
                            int value = 1;
                            if (jumpParams != null && jumpParams.Length != 0)
                            {
                                value = (int)jumpParams[0];
                            }
                            // The collection panel is always given 0, whatever argument arrives.
                            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_collectionCtrl", new object[] { 0 });
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_Picturebook);
                        }
                    }
                    break;
                case eJumpType.eJump_Guild://帮派
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_guild))
                        {

                            // A player in a guild is sent to scene 100 through the city game's
                            // SwitchScene; a player without one has the guild list requested
                            // instead.
                            if (GuildMyModelData.bHasGuild)
                            {
                                WorldManager.Instance().m_CityGame.SwitchScene(100);
                            }
                            else
                            {
                                // The lobby path starts with a guild list request instead of
                                // opening a panel directly.
                                UGUI_guildLobbyCtrl.Instance.ReqC2SGuildGuildListRequest();
                            }

                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_guild);
                        }
                    }
                    break;
                case eJumpType.eJump_GuildTreasure://帮派藏经阁
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemId_GuildTreasure))
                        {
                            // Guild treasure opens through a broadcast with no parameter, which
                            // its listener handles.
                            Messenger.Broadcast(DgMsgID.DgMsgID_OnOpenGuildTreasure);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemId_GuildTreasure);
                        }
                    }
                    break;
                case eJumpType.eJump_Pay://充值界面
                    {
                        if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_Store_Pay))
                        {
                            // Same controller as the month card, switched to the pay store type.
                            UIManager.Instance().GetLayer().GetUICtrl<UGUI_MoneyStore_mainCtrl>().GetMallListData(MoneyStoreType.MoneyStoreType_payStore);
                        }
                        else
                        {
                            GameModel.ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.eSystemID_Store_Pay);
                        }
                    }
                    break;                        

                case eJumpType.eJump_PlayerHead://个人头像框
                    {

                        // Head frame and title open the same settings panel with different
                        // playerInfo_setting tabs, and neither has a system-open check.
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_playerInfo_Setting_mainCtrl", new object[] { playerInfo_setting.setting_headFrame });
                    }
                    break;
                case eJumpType.eJump_Title://个人称号
                    {

                        // Differs from the head frame case only in the setting tab passed.
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_Open_Panel_Param, "UGUI_playerInfo_Setting_mainCtrl", new object[] { playerInfo_setting.setting_designation });
                    }
                break;
                    

            }
        }

    }
}
