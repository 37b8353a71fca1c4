/*
 * Builds the list of star-rating conditions shown for a PvM stage, and opens the win page through
 * the messenger. SetCondition takes the condition string either from the current copy's table
 * entry (level 0) or from the copy-level table. It splits that string into '|'-separated entries
 * of ';'-separated fields and hands each entry whose type is 1 to 13 to SwitchConditionType. That
 * method turns one entry into a StarCondition with localized title and description text and
 * appends it to the static conditionList, which SetCondition clears first. condition_BloodVolume
 * is also static and is written only by the no-death case.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.Controller;
using protocol;
using GameModel;
using GameData;

	namespace JalreRia
{
    public class UGUI_PvmWinCtrl : UGUIController
    {
        private SceneConfigData scenConfigData { get { return DataLayer.Instance.sceneConfigData; } }
        private  PvmModel pvpModel { get { return ModelLayer.Instance.pvmModel; } }
        /// <summary>
        /// Static, so one list is shared by every instance and rebuilt in place by each
        /// SetCondition call.
        /// </summary>
        public static List<StarCondition> conditionList =new List<StarCondition>();
        private SceneDirInfoData dirInfo { get { return DataLayer.Instance.sceneDirInfo; } }
        /// <summary>
        /// Fraction of health written by the SG_NODIE case, e.g. a field of 30 gives 0.3.
        /// SetCondition never resets it, so it keeps its last value when a later stage has no such
        /// condition.
        /// </summary>
        public static float condition_BloodVolume =0f ;
        private EntityTempData heroDate { get { return DataLayer.Instance.entityTempData; } }
        public static void ShowWin(BattleScoreData scoreData)
        {
            // Opens the page by name through the messenger, passing the score data as the open
            // argument.
            Global.Messenger.Broadcast<string, object>((int)DgMsgID.MSG_UGUIOPEN, "UGUI_PvmWinCtrl", scoreData);
        }
        /// <summary>
        /// 设置对应关卡的评价
        /// </summary>
        /// <param name="copyID"></param>
        public void SetCondition(int copyID, int level)
        {

            // Cleared before anything else, so an early return below leaves an empty list rather
            // than the previous stage's conditions.
            conditionList.Clear();
            string typeString = "";
            if(level==0)
            {
                sCopyInfo dir;
                // Level 0 reads the star string of the copy currently held in the PvM model, not
                // the copy given by the copyID argument.
                dirInfo.GetPvmCopyInfo(pvpModel.m_curGroupId, pvpModel.m_curCopyId, out dir);
                typeString = dir.copyTbl.starStr;
            }
            else
            {
                Tableload.StrucCTblCopyLevelInfo copyLevelInfom = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyID, level);
                // No level entry means no conditions at all, and the list stays empty.
                if (copyLevelInfom == null)
                    return;
                typeString = copyLevelInfom.m_strStar;
            }
            
            // For a string of "a;b|c;d" this gives entries [a,b] and [c,d]. An empty string yields
            // one empty entry whose type fails to parse, stays 0 and is skipped.
            string[] conditionArr = typeString.Split('|');
            foreach (var b in conditionArr)
            {
                string[] temp = b.Split(';');
                int type = 0;
                int.TryParse(temp[0], out type);

                // Only types 1 to 13 are accepted; any other value adds no condition.
                if (type > 0 && type < 14)
                {
                    SwitchConditionType(type,150,temp);
                }
            }
        }
        /// <summary>
        /// Fills one StarCondition from the ';' fields of an entry, where temp[0] is the type and
        /// the later fields depend on the case. It always appends the condition to conditionList,
        /// even when a case leaves title or description unset or the type matches no case. Cases
        /// that read temp[1], temp[2] or temp[3] need that many fields, or the indexing throws.
        /// </summary>
        public void SwitchConditionType(int type,int passtime,string[] temp)
        {
            int originTime = 0;
            // itemID is reused: several cases first read an item or hero id into it from temp[1],
            // then overwrite it with a template id looked up from the stage fields.
            int itemID = 0;
            int pID = 0;
            int tID = 0;
            StarCondition newCondition = new StarCondition();
            string ChineseText = string.Empty;
            string ChineseText2 = string.Empty;
            switch ((StarGrade)type)
            {
                
                case StarGrade.SG_TIMELIMIT:
                    PromptData.MakePormpt("LimitTime", ref ChineseText);
                    PromptData.MakePormpt("PassTime", ref ChineseText2);
                    newCondition.title = ChineseText;
                    int passtimeRe = 0;
                    int.TryParse(temp[1], out passtimeRe);
                    // The seconds are split into minutes and a remainder for display. For example,
                    // 125 gives 2 and 5 and the text 2:05, 120 gives 2:00, and 135 gives 2:15.
                    int passminute = Mathf.FloorToInt((float)(passtimeRe / 60));
                    int passsecond = passtimeRe % 60;
                    if(passsecond==0)
                    {
                        newCondition.description = string.Format(ChineseText2,passminute+":00");
                    }
                    else if(passsecond<10)
                    {
                        newCondition.description = string.Format(ChineseText2, passminute + ":0" + passsecond);
                    }
                    else
                    {
                        newCondition.description = string.Format(ChineseText2, passminute + ":" + passsecond);
                    }
                    break;
                case StarGrade.SG_PASS:
                    PromptData.MakePormpt("CopyOver", ref ChineseText);
                    PromptData.MakePormpt("CopyPass", ref ChineseText2);
                    newCondition.title = ChineseText;
                    newCondition.description = ChineseText2;
                    break;
                case StarGrade.SG_NODIE:
                    PromptData.MakePormpt("CurLife", ref ChineseText2);
                    if (temp[1] != null)
                    {
                        newCondition.description = string.Format(ChineseText2, temp[1]);
                        // The percentage field is stored as a fraction, e.g. 30 becomes 0.3.
                        // int.Parse throws if the field is not an integer, unlike the TryParse
                        // calls used elsewhere.
                        condition_BloodVolume = int.Parse(temp[1])/100f;
                    }
                    else
                    {
                        newCondition.description = "50%";
                    }
                    PromptData.MakePormpt("LeavingHP", ref ChineseText);
                    newCondition.title = ChineseText;
                    break;
                case StarGrade.SG_SPECIAL_ITEMPICK:
                    PromptData.MakePormpt("Special", ref ChineseText);
                    newCondition.title = ChineseText;
                    
                    int.TryParse(temp[1],out itemID);
                    // Looks up the item by the id in temp[1] before itemID is reassigned below.
                    Tableload.StrucCTblItem itemNeed = tablemgr.Instance.g_oTblItem.Get(itemID);
                    int.TryParse(temp[2],out pID);
                    int.TryParse(temp[3],out tID);
                    // temp[2] and temp[3] select a stage entry whose template id replaces the item
                    // id. A result of 0 leaves the description unset.
                    itemID = scenConfigData.GetTempIDByStageIDANDPID(pID, tID);
                    if (itemNeed!=null&& itemID != 0)
                    {
                        Tableload.StrucCTblBuddy item = tablemgr.Instance.g_oTblBuddy.Get(itemID);
                        if(item!=null)
                        {
                            PromptData.MakePormpt("KillType", ref ChineseText2);
                            newCondition.description =string.Format(ChineseText2,itemNeed.m_strName,item.m_strDescription);
                        }    
                    }
                    
                    break;

                case StarGrade.SG_SPECIAL_NEWSKILL:
                    PromptData.MakePormpt("Special", ref ChineseText);
                    newCondition.title = ChineseText;
                    // The first text argument is a fixed prompt here, so this case does not read
                    // temp[1].
                    string newskill = PromptData.GetPrompt("NewbiSkill");
                    int.TryParse(temp[2], out pID);
                    int.TryParse(temp[3], out tID);
                    itemID = scenConfigData.GetTempIDByStageIDANDPID(pID, tID);
                    if (itemID != 0)
                    {
                        Tableload.StrucCTblBuddy item = tablemgr.Instance.g_oTblBuddy.Get(itemID);
                        if (item != null)
                        {
                            PromptData.MakePormpt("KillType", ref ChineseText2);
                            newCondition.description = string.Format(ChineseText2, newskill, item.m_strDescription);
                        }
                    }

                    break;

                case StarGrade.SG_SPECIAL_HEROPICK:
                    PromptData.MakePormpt("Special", ref ChineseText);
                    newCondition.title = ChineseText;
                    int.TryParse(temp[1], out itemID);
                    // The hero template is fetched from temp[1] before itemID is reused for the
                    // stage lookup, and both must be found for a description to be set.
                    EntityTplData herotpl = heroDate.GetEntityTempByID(itemID);
                    int.TryParse(temp[2], out pID);
                    int.TryParse(temp[3], out tID);
                    itemID = scenConfigData.GetTempIDByStageIDANDPID(pID, tID);
                    if (itemID != 0 && herotpl!=null)
                    {
                        Tableload.StrucCTblBuddy item = tablemgr.Instance.g_oTblBuddy.Get(itemID);
                        if (item != null)
                        {
                            PromptData.MakePormpt("KillType", ref ChineseText2);
                            newCondition.description = string.Format(ChineseText2, herotpl.strDescription,item.m_strDescription);
                        }
                    }
                    break;

                case StarGrade.SG_SPECIAL_SKILLOVER:
                    PromptData.MakePormpt("Special", ref ChineseText);
                    newCondition.title = ChineseText;
                    int.TryParse(temp[1], out itemID);
                    EntityTplData skillOverHero = heroDate.GetEntityTempByID(itemID);                    
                    PromptData.MakePormpt("HaveOver", ref ChineseText2);
                    if (skillOverHero != null)
                        newCondition.description = string.Format(ChineseText2, skillOverHero.strDescription);
                    break;
                case StarGrade.SG_SPECIAL_MONEYGET:
                    PromptData.MakePormpt("Special", ref ChineseText);
                    newCondition.title = ChineseText;
                    int.TryParse(temp[1], out itemID);
                    Tableload.StrucCTblItem item1 = tablemgr.Instance.g_oTblItem.Get(itemID);

                    int tmpint = 0;
                    // temp[2] is the count formatted into the text next to the item name; it stays
                    // 0 if it does not parse.
                    int.TryParse(temp[2], out tmpint);

                    PromptData.MakePormpt("GetItem", ref ChineseText2);
                    if (item1 != null)
                        newCondition.description =string.Format(ChineseText2,tmpint,item1.m_strName);
                    break;

                // This case and the three below set only a description, so their title stays at
                // its default.
                case StarGrade.SG_SPECIAL_NOTHEROATTACK:
                    PromptData.MakePormpt("NoBuddyDeadPass", ref ChineseText2);
                    newCondition.description = ChineseText2;
                    break;
                case StarGrade.KILLALLEN:
                    newCondition.description = PromptData.GetPrompt("KillAllEnimy");
                    break;

                case StarGrade.KILLBOSSMSG:
                    newCondition.description = PromptData.GetPrompt("KillBoss");
                    break;
                case StarGrade.SG_BATTLE_SCORE:
                    int p1 = 0;
                    int.TryParse(temp[1], out p1);
                    // temp[1] is formatted into the score prompt, and it is 0 if it fails to
                    // parse.
                    newCondition.description = string.Format(PromptData.GetPrompt("BattleScore"), p1);
                    break;

            }
            // Runs for every type passed in, including one with no matching case, which adds a
            // condition with default text.
            conditionList.Add(newCondition);
        }
    }
}
