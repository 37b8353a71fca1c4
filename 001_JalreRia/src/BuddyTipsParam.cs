/*
 * Holds the options for opening a tips view about one team member: the template id, optional item
 * data, the isMine flag, display and position types, the team slot, and optional data of another
 * player. Fields carry their defaults, and the constructor adds nothing.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    // buddy 同 hero 队伍成员，含 player / npc / mercenary
    public class BuddyTipsParam
    {
        public int templateID;
        public ItemData itemData = null;
        public bool isMine;
        public bool showBlackBg = true;//是否显示黑色背景
        public BuddyTipsShowType showType;//Tips显示类型
        public BuddyTipsShowPosType showPosType;
        public int buddyIndex = 0;//队伍当前位置
        public bool showHeroStarLv = true;//是否显示星级限制ui

        public BriefPlayerData otherPlayerdata = null;
        public EntityAttrData otherEntityAttr = null;
        public MatrixModel otherBaseAttr = null;
        public Dictionary<AttrID, string> attrDict = null;

        public BuddyTipsParam()
        {
        }
    }
}
