/*
 * Handles stage-pass tasks. It builds their detail text and holds helpers that follow a task's
 * jump to a chapter or another screen. EndPath parses strTaskJump_, which Create fills, and finds
 * the matching jump entry. For jump-point entries it broadcasts the message that opens the target
 * UI. CheckOpenLevel opens a chapter map only when the player's latest normal group has reached
 * it, and otherwise shows a prompt. OnEventOpenLevel opens the chapter that belongs to a
 * main-story map passed in as a callback payload.
 */
using System.Collections.Generic;
using GameData;
using GameModel;

namespace JalreRia
{
    public class PassStageTaskCondition : TaskCondition
    {
        /// <summary>
        ///  章节是否解锁
        /// </summary>
        /// <param name="chapterId"></param>
        /// <returns></returns>
        public bool IsUnlockChapter(int chapterId)
        {
            // A chapter counts as unlocked when the normal group list has at least chapterId
            // entries. With 4 groups, chapters 1 to 4 return true and 5 returns false. A null list
            // always returns false.
            var groupList = GameModel.ModelLayer.Instance.pvmModel.GetNormalGroupList();
            if (groupList == null)
            {
                return false;
            }
            if (groupList.Count >= chapterId)
            {
                return true;
            }        
            return false;
        }

        /// <summary>
        /// 打开章节
        /// </summary>
        /// <param name="data"></param>
        private void OnEventOpenLevel(object data)
        {
            if (data == null)
                return;

            // Any payload that is not a StrucCTblMap becomes null here and is ignored. Only maps
            // of the main-story dungeon type open their chapter, and the map's group id is the
            // argument.
            Tableload.StrucCTblMap map = data as Tableload.StrucCTblMap;

            if (map != null && map.m_nType == (int)DungeonType.DUNGEON_MAINSTORY)
            {
                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUINewStoryChapterCtrl, "UINewLevelMapCtrl", (object)map.m_nGroupID);
            }

        }

        /// <summary>
        /// 跳转之后的逻辑处理
        /// </summary>
        private void EndPath()
        {
            int jumpId = 0;
            // An unparsable jump string, or a jump id with no jump entry, does nothing.
            if (int.TryParse(strTaskJump_, out jumpId))
            {
                var jumpData = DataLayer.Instance.jumpData.GetJumpDataById(jumpId);
                if (jumpData == null)
                {
                    return;
                }
                if (jumpData.type == EJumpType.EJUMP_POINT_TYPE)
                {
                    // The jump entry's param must be an integer string: int.Parse throws on
                    // anything else. A missing jump-point row does nothing.
                    Tableload.StrucCTblJumpPoint jumpPoint = tablemgr.Instance.g_oTblJumpPoint.Get(int.Parse(jumpData.param));
                    if (jumpPoint != null)
                    {
                        switch (jumpPoint.m_nJumpType)
                        {
                            // A PVE link goes through CheckOpenLevel so that a locked chapter
                            // shows a prompt instead of its map.
                            case (int)eJumpPointType.JP_PveLink:
                                CheckOpenLevel(jumpPoint.m_strDestinationId);
                                break;
                            case (int)eJumpPointType.JP_ArcadePanel:
                                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUICtrl, "UIArcadeMachineMainCtrl");
                                break;
                            case (int)eJumpPointType.JP_LadderLobby:
                                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUICtrl, "UGUI_ugui_pvpRankEnterCtrl");
                                break;
                            case (int)eJumpPointType.JP_LadderStart:
                                Global.Messenger.Broadcast(DgMsgID.eUI_OpenArcadeModeUI);
                                break;
                            // The current copy id is set to 0 before the resource-copy jump is
                            // broadcast. Jump types not listed do nothing.
                            case (int)eJumpPointType.JP_ResCopyLink:
                            {
                                ModelLayer.Instance.pvmModel.m_curCopyId = 0;
                                Global.Messenger.Broadcast(DgMsgID.eUIMSG_JumpToResCopy, EnterCopy_Type.PVE_RESCOPY);
                                break;
                            }
                            default:
                                break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 检查是否可以进入指定章节
        /// </summary>
        private void CheckOpenLevel(string destination)
        {
            if (destination != null)
            {
                // Only the first ';' field of the destination is used, as the group id. A null
                // destination or a non-numeric first field does nothing.
                string[] args = destination.Split(';');
                int groupId;
                if (args != null && args.Length >= 1 && int.TryParse(args[0],out groupId))
                {
                    var groupList = GameModel.ModelLayer.Instance.pvmModel.GetNormalGroupList();   
                    int curGroupId = GameModel.ModelLayer.Instance.pvmModel.GetNormalPvmLatestGroupID();
                    // The map opens only when the latest normal group id is at least the target.
                    // With latest 10, a destination of "8;2" opens group 8, and "12" shows the
                    // "ZhangjieNotOpen" prompt.
                    if (groupList != null && curGroupId >= groupId)
                    {
                        Global.Messenger.Broadcast(DgMsgID.eUI_OpenUINewStoryChapterCtrl, "UINewLevelMapCtrl", (object)groupId);
                    }
                    else
                    {
                        Global.Messenger.Broadcast(DgMsgID.eUI_OpenUIPromptCtrl, "UGUI_Prompt_TipsCtrl", (object)PromptData.GetPrompt("ZhangjieNotOpen"));
                    }
                }
            }
        }

        public override void dealFinishCondition(bool needReport=false)
        {
        }
		
		public override string dealDetailName()
		{
		    List<object> args=new List<object>();
		    // Placeholders are matched in order, and only those that match add an argument. With
		    // placeholders "copyname|p3" and condition "5;1001;3", the arguments are the copy name
		    // for 1001 and then "3".
		    foreach(string i in placeHolderArry_)
		    {
			if(isCopyNameArg(i))
			{
			    // Copy, hero and monster ids are all read from conditionArry_[1], so that field
			    // must exist. A non-numeric value adds no argument and moves the later ones up a
			    // slot.
			    string strCopyId=conditionArry_[1];
			    int copyId=0;
			    if( int.TryParse(strCopyId, out copyId) )
			    {
				string copyName=getCopyName(copyId);
				args.Add(copyName);
			    }
			}
			else if(isHeroName(i))
			{
			    string strBuddyId=conditionArry_[1];
			    int buddyId=0;
			    if( int.TryParse(strBuddyId, out buddyId) )
			    {
				string buddyName=getHeroName(buddyId);
				args.Add(buddyName);
			    }
			}
			else if(isMonsterName(i))
			{
			    string strBuddyId=conditionArry_[1];
			    int buddyId=0;
			    if( int.TryParse(strBuddyId, out buddyId) )
			    {
				string buddyName=getMonsterName(buddyId);
				args.Add(buddyName);
			    }
			}
			else if(isP1Arg(i))
			{
			    string strArg1=getParam(1);
			    args.Add(strArg1);
			}
			else if(isP2Arg(i))
			{
			    string strArg2=getParam(2);
			    args.Add(strArg2);
			}
			else if(isP3Arg(i))
			{
			    string strArg3=getParam(3);
			    args.Add(strArg3);
			}
		    }

		    // A lone empty argument keeps FormatLabel from receiving an empty argument list.
		    if (args.Count == 0)
		    {
			string arg = "";
			args.Add(arg);
		    }

		    return DataLayer.Instance.languageData.FormatLabel(taskDetail_,args);
		}
    }
}
