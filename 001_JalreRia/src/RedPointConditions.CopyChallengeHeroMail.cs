/*
 * Decides whether red points should show for challenge towers, main-story chapters, team copies,
 * daily challenges, heroes and mail. Each class keeps the untyped argument its constructor
 * receives and overrides CheckCondition, which reads live state from the DataLayer, ModelLayer and
 * tablemgr singletons and sets nun to 0. ChallengeCondition routes to one of the three daily
 * conditions by challenge type, building a fresh instance on every check. The daily conditions
 * each carry an identical GetPassStatus that maps a best score to a pass type through the copy
 * prize table.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using GameData;
using GameModel;


namespace JalreRia
{
    public class TowerCondition : RedPointCondition
    {
        /// <summary>
        /// Must hold a boxed eChallengeCopyType (or a value unboxable to it); CheckCondition
        /// unboxes it on every call.
        /// </summary>
        public object data1 = null;
        public TowerCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data1 = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var type = (eChallengeCopyType)data1;
            // Only the climb type can show a red point here; every other challenge type returns
            // false without touching tower data.
            if(type == eChallengeCopyType.ChallengeCopyType_Climb)
            {
                var canReceiveRewardId = DataLayer.Instance.townerData.GetCanReceiveFinalRewardId();

                // -1 is the value GetCanReceiveFinalRewardId gives when no final reward is
                // claimable; any other id means one is waiting.
                if (canReceiveRewardId == -1)
                {
                    return false;
                }

                return true;
            }

            return false;
        }
    } 
    
    public class MainStoryCodition : RedPointCondition
    {
        /// <summary>
        /// Must be a boxed int group type, used as the key into dictPvmGroup.
        /// </summary>
        public object data1 = null; // type
        /// <summary>
        /// Must be a boxed NewCopyLevel; any value other than COPY_LEVEL_NOMAL is treated as the
        /// hard difficulty below.
        /// </summary>
        public object data2 = null;

        public MainStoryCodition(object _data1, object _data2, int templateId = 0)
            : base(templateId)
        {
            this.data1 = _data1;
            this.data2 = _data2;
        }

        /// <summary>
        /// Shows the red point when the group's newest copy at the given difficulty lies in the
        /// latest unlocked group, is the group's last copy for that level, has level info, and
        /// GetStarLevel returns zero or less for its stored star value. The first copy meeting all
        /// four ends the scan.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var nType = (int)data1;
            var level = (NewCopyLevel)data2;
            //是否为普通或精英
           
            sGroupInfo gInfo;
            // An unknown group type, or a group with no model data, gives no red point instead of
            // failing later.
            if (!DataLayer.Instance.sceneDirInfo.dictPvmGroup.TryGetValue(nType, out gInfo))
            {
                return false;
            }
            GroupItemData data;
            ModelLayer.Instance.pvmModel.GetGroupData(nType,out data);
            if (data == null)
                return false;

            foreach (var item in gInfo.dictAllCopy)
            {
                var copy = ModelLayer.Instance.pvmModel.GetCopyDataByID(item.Value.nCopyID);

                // Nullable result; a copy with no level info at this difficulty can never match,
                // as hasLeveInfo guards the lv.Value access below.
                var lv = ModelLayer.Instance.pvmModel.GetSLevelInfo(item.Value.nCopyID, level);

                var hasLeveInfo = lv.HasValue;

                var canPass = false;

                if(level == NewCopyLevel.COPY_LEVEL_NOMAL)
                {
                    canPass = (item.Value.nGroupID == ModelLayer.Instance.pvmModel.GetNormalPvmLatestGroupID());
                }
                else
                {
                    canPass = (item.Value.nGroupID == ModelLayer.Instance.pvmModel.GetHardPvmLatestGroupID());
                }

                //判断是不是当前groupid
                if (canPass
                       && data.GetLastCopyID(level) == item.Value.nCopyID
                       && hasLeveInfo && copy.GetStarLevel(lv.Value.star) <= 0)
                {
                    return true;
                }
            }

            return false;
        }
    } 
    
    /// <summary>
    /// Same test as MainStoryCodition, but it checks both difficulties for one group type, normal
    /// first, then hard.
    /// </summary>
    public class MainStoryChapterCondition : RedPointCondition
    {
        /// <summary>
        /// Must be a boxed int group type.
        /// </summary>
        public object data = null; // type

        public MainStoryChapterCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var type = (int)this.data;


            sGroupInfo gInfo;
            if (!DataLayer.Instance.sceneDirInfo.dictPvmGroup.TryGetValue(type, out gInfo))
            {
                return false;
            }

            // This local hides the data field inside CheckCondition; from here on, data means the
            // group model data.
            GroupItemData data;
            ModelLayer.Instance.pvmModel.GetGroupData(type, out data);
            if (data == null)
                return false;

            //普通
            foreach (var item in gInfo.dictAllCopy)
            {
                var copy = ModelLayer.Instance.pvmModel.GetCopyDataByID(item.Value.nCopyID);

                var lv = ModelLayer.Instance.pvmModel.GetSLevelInfo(item.Value.nCopyID, NewCopyLevel.COPY_LEVEL_NOMAL);

                var hasLeveInfo = lv.HasValue;


                //判断是不是当前groupid
                if (item.Value.nGroupID == ModelLayer.Instance.pvmModel.GetNormalPvmLatestGroupID()
                       && data.GetLastCopyID(NewCopyLevel.COPY_LEVEL_NOMAL) == item.Value.nCopyID
                       && hasLeveInfo && copy.GetStarLevel(lv.Value.star) <= 0)
                {
                    return true;
                }
            }

            //精英
            foreach (var item in gInfo.dictAllCopy)
            {
                var copy = ModelLayer.Instance.pvmModel.GetCopyDataByID(item.Value.nCopyID);

                var lv = ModelLayer.Instance.pvmModel.GetSLevelInfo(item.Value.nCopyID, NewCopyLevel.COPY_LEVEL_HARD);

                var hasLeveInfo = lv.HasValue;


                //判断是不是当前groupid
                if (item.Value.nGroupID == ModelLayer.Instance.pvmModel.GetHardPvmLatestGroupID()
                       && data.GetLastCopyID(NewCopyLevel.COPY_LEVEL_HARD) == item.Value.nCopyID
                       && hasLeveInfo && copy.GetStarLevel(lv.Value.star) <= 0)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Shows a red point for a team copy the player is able to enter but for which
    /// GetLevelTeamByCopyID is still false.
    /// </summary>
    public class WesternCopyCondition : RedPointCondition
    {
        /// <summary>
        /// Must be a boxed int copy id that keys g_oTblCopy.
        /// </summary>
        public object data = null;

        public WesternCopyCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var id = (int)data;

            var strcCopy = tablemgr.Instance.g_oTblCopy.Get(id);
            // An id missing from the copy table gives no red point.
            if (strcCopy == null)
            {
                return false;
            }

            LevelTeamType copyType = ModelLayer.Instance.teamCopyModel.GetTypeByID(id);

            var roleLevel = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PLAYER_ATTR_LEVEL);

            // Normal copies need only the role level; every other team type also needs
            // GetCopyHardLock to return false. Example: role level 30 against m_nLevelReq 35 gives
            // false for both.
            if (copyType == LevelTeamType.LEVEL_TEAM_NORMAL)
            {
                if (roleLevel >= strcCopy.m_nLevelReq)
                {
                    if (!ModelLayer.Instance.teamCopyModel.GetLevelTeamByCopyID(id))
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (!ModelLayer.Instance.teamCopyModel.GetCopyHardLock(id) && roleLevel >= strcCopy.m_nLevelReq)
                {
                    if (!ModelLayer.Instance.teamCopyModel.GetLevelTeamByCopyID(id))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

    }


    public class ChallengeDailyStruggleCondition : RedPointCondition
    {
        public object data = null;

        public ChallengeDailyStruggleCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        /// <summary>
        /// Scans the prize rows for copyid in order and takes the pass type of the first row whose
        /// inclusive range holds best_data. With rows [0,49] and [50,100], a best of 50 matches
        /// only the second row. When no row matches, or the list is empty, the result is
        /// COPY_PASS_TYPE_CANCEL.
        /// </summary>
        private PassStatusType GetPassStatus(int best_data, int copyid)
        {
            PassStatusType result = PassStatusType.COPY_PASS_TYPE_CANCEL;
            List<Tableload.StrucCTblCopyPrize> sp = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            for (int i = 0; i < sp.Count; i++)
            {
                if (best_data >= sp[i].m_nBeginValue && best_data <= sp[i].m_nEndValue)
                {
                    result = (PassStatusType)sp[i].m_nCopyPassType;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Covers every struggle copy. A copy shows a red point when its perfect reward is still
        /// unclaimed and its best group count maps to COPY_PASS_TYPE_NORMAL.
        /// </summary>
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            int[] ids = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.GROUPTYPE_STRUGGLE);
            int record = 0;
            foreach (int id in ids)
            {
                Challenge_StruggleItem dataItem = ModelLayer.Instance.challengeModuleData.GetStruggleItem(id);

                // A copy with no stored item counts as record 0 with the reward unclaimed, so it
                // still shows if 0 falls in a NORMAL prize range.
                record = dataItem?.max_group ?? 0;
                bool prizeGeted = dataItem?.perfectRewards ?? false;

                if (!prizeGeted && GetPassStatus(record, id) == PassStatusType.COPY_PASS_TYPE_NORMAL)
                {
                    return true;
                }
            }

            return false;
        }
    }

    public class ChallengeDailyFranlandCondition : RedPointCondition
    {
        public object data = null;

        public ChallengeDailyFranlandCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        private PassStatusType GetPassStatus(int best_data, int copyid)
        {
            PassStatusType result = PassStatusType.COPY_PASS_TYPE_CANCEL;
            List<Tableload.StrucCTblCopyPrize> sp = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            for (int i = 0; i < sp.Count; i++)
            {
                if (best_data >= sp[i].m_nBeginValue && best_data <= sp[i].m_nEndValue)
                {
                    result = (PassStatusType)sp[i].m_nCopyPassType;
                    break;
                }
            }

            return result;
        }

        //不会做中间缓存，可以直接使用新协议
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // Same scan as the struggle condition, over bless-type copies, with hp_percent as the
            // score.
            int[] ids = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.GROUPTYPE_BLESS);
            int record = 0;
            foreach (int id in ids)
            {
                Challenge_FairylandItem dataItem = ModelLayer.Instance.challengeModuleData.GetFairyLandItem(id);

                record = dataItem?.hp_percent ?? 0;
                bool prizeGeted = dataItem?.perfectRewards ?? false;

                if (!prizeGeted && GetPassStatus(record, id) == PassStatusType.COPY_PASS_TYPE_NORMAL)
                {
                    return true;
                }
            }

            return false;
        }
    }

    //War_VIP寻宝
    public class ChallengeDailyTreasureCondition : RedPointCondition
    {
        public object data = null;

        public ChallengeDailyTreasureCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        private PassStatusType GetPassStatus(int best_data, int copyid)
        {
            PassStatusType result = PassStatusType.COPY_PASS_TYPE_CANCEL;
            List<Tableload.StrucCTblCopyPrize> sp = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            for (int i = 0; i < sp.Count; i++)
            {
                if (best_data >= sp[i].m_nBeginValue && best_data <= sp[i].m_nEndValue)
                {
                    result = (PassStatusType)sp[i].m_nCopyPassType;
                    break;
                }
            }

            return result;
        }

        //不会做中间缓存，可以直接使用新协议
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // Same scan again, over treasure-type copies, with best_speed as the score.
            int[] ids = DataLayer.Instance.pvmData.GetCopysByType(eGroupType.GROUPTYPE_TREASURE); 
            int record = 0;
            foreach (int id in ids)
            {
                Challenge_TreasureItem dataItem = ModelLayer.Instance.challengeModuleData.GetTreasureItem(id);

                record = dataItem?.best_speed ?? 0;
                bool prizeGeted = dataItem?.perfectRewards ?? false;


                if (!prizeGeted && GetPassStatus(record, id) == PassStatusType.COPY_PASS_TYPE_NORMAL)
                {
                    return true;
                }
            }

            return false;
        }
    }


    public class ChallengeCondition : RedPointCondition
    {
        /// <summary>
        /// Must hold a boxed eChallengeCopyType.
        /// </summary>
        public object data = null; // type

        public ChallengeCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var type = (eChallengeCopyType)data;


            if (type == eChallengeCopyType.ChallengeCopyType_Treasure)
            {
                // The sub-condition ignores its data argument, so 0 is passed only to satisfy the
                // constructor; nun comes back as 0 from it.
                return new ChallengeDailyTreasureCondition(0).CheckCondition(out nun);
            }
            else if (type == eChallengeCopyType.ChallengeCopyType_FairyLand)
            {
                return new ChallengeDailyFranlandCondition(0).CheckCondition(out nun);
            }
            else if (type == eChallengeCopyType.ChallengeCopyType_Struggle)
            {
                return new ChallengeDailyStruggleCondition(0).CheckCondition(out nun);
            }

            // Challenge types other than treasure, fairyland and struggle never show a red point
            // here.
            return false;
        }
    }

    public class HeroSkillLevelUpCondition : RedPointCondition
    {
        public object data = null;

        public HeroSkillLevelUpCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // Always false whatever data holds, so this condition never lights its node.
            return false;
        }
    } 

    public class HeroCondition : RedPointCondition
    {
        public object data = null;

        public HeroCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // Unboxing to Int64 needs a boxed long; a boxed int here throws InvalidCastException.
            var soulID = (System.Int64)(data);

            return ModelLayer.Instance.heroModel.IsNew(soulID);
        }
    }

    public class MailCondition : RedPointCondition
    {

        public object data = null;

        public MailCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            this.data = _data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            // The as-cast leaves mail null for a null or non-Mail_Info argument, which gives
            // false.
            Mail_Info mail = data as Mail_Info;

            if (mail != null)
            {
                // One mail shows a red point while it is unread, or while IsPrizeGeted reports its
                // attachments not yet taken, even after it has been read.
                if (!mail.bReaded || !mail.IsPrizeGeted())
                    return true;
            }
            return false;
        }
    }
}
