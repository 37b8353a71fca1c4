using System.Collections.Generic;
using GameData;
using protocol;
using Tableload;

namespace GameModel
{
    // The trial stages (FiveTrial table), the player's results on them and each element's team,
    // from the trial info response.
    public partial class FiveTrialModel
    {
        private readonly Dictionary<int, FiveTrialItem> m_items = new Dictionary<int, FiveTrialItem>();
        private readonly Dictionary<FiveElements, MatrixInfo> m_matrices = new Dictionary<FiveElements, MatrixInfo>();

        /// <summary>Takes the trial info: results, today's challenges, open days and teams.</summary>
        public void UpdateTrialData(C2SFiveTrialInfoResponse res)
        {
            if (res == null)
                return;
            m_items.Clear();
            foreach (FiveTrialItem item in res.trials)
            {
                if (item != null)
                    m_items[item.trial_id] = item;
            }
            challengeTimes = res.challenge_times;
            max_battleTimes = res.max_battle_times;
            m_eleOpen.Clear();
            foreach (FiveTrialOpen open in res.opens)
            {
                if (open != null)
                    SetEleOpen((FiveElements)open.element, open.week_days);
            }
            foreach (MatrixInfo m in res.matrices)
            {
                if (m != null)
                    UpdateSingleMatrix((FiveElements)m.id, m);
            }
        }

        /// <summary>The player's best result on a stage; null when never fought.</summary>
        public FiveTrialItem GetFiveTrialItem(int trialId)
        {
            FiveTrialItem item;
            m_items.TryGetValue(trialId, out item);
            return item;
        }

        /// <summary>A stage is unlocked when the stage before it was passed (the first one always is).</summary>
        public bool IsUnlock(FiveTrialCopyInfo preInfo)
        {
            if (preInfo == null)
                return true;
            FiveTrialItem item = GetFiveTrialItem(preInfo.id);
            return item != null && item.hp_per > 0;
        }

        /// <summary>The element's stages, in trial id order.</summary>
        public List<FiveTrialCopyInfo> GetCopyListByFiveElement(FiveElements ele)
        {
            List<StrucCTblFiveTrial> rows = new List<StrucCTblFiveTrial>();
            foreach (StrucCTblFiveTrial row in tablemgr.Instance.g_oTblFiveTrial.m_hTblFiveTrial.Values)
            {
                if (row.m_nElement == (int)ele)
                    rows.Add(row);
            }
            rows.Sort((a, b) => a.m_nTrialId.CompareTo(b.m_nTrialId));
            return rows.ConvertAll(r => new FiveTrialCopyInfo(r));
        }

        /// <summary>The last unlocked stage of the list; null for an empty list.</summary>
        public FiveTrialCopyInfo UnlockMaxCopy(List<FiveTrialCopyInfo> copies)
        {
            FiveTrialCopyInfo max = null;
            if (copies == null)
                return null;
            for (int i = 0; i < copies.Count; i++)
            {
                if (!IsUnlock(i > 0 ? copies[i - 1] : null))
                    break;
                max = copies[i];
            }
            return max;
        }

        public FiveTrialCopyInfo GetCopyByTrialId(int trialId)
        {
            StrucCTblFiveTrial row = tablemgr.Instance.g_oTblFiveTrial.Get(trialId);
            return row != null ? new FiveTrialCopyInfo(row) : null;
        }

        /// <summary>The stage row of a copy; null when no stage uses the copy.</summary>
        public StrucCTblFiveTrial GetTrialPrizeInfo(int copyId)
        {
            foreach (StrucCTblFiveTrial row in tablemgr.Instance.g_oTblFiveTrial.m_hTblFiveTrial.Values)
            {
                if (row.m_nCopyID == copyId)
                    return row;
            }
            return null;
        }

        /// <summary>The team set for an element's trial (changed on the team screen).</summary>
        public void UpdateSingleMatrix(FiveElements ele, MatrixInfo info)
        {
            if (info != null)
                m_matrices[ele] = info;
        }

        public MatrixInfo GetTrialMatrix(FiveElements ele)
        {
            MatrixInfo m;
            m_matrices.TryGetValue(ele, out m);
            return m;
        }

        /// <summary>Fight value of the element's trial team (0 without a team).</summary>
        public int GetElePower(FiveElements ele)
        {
            MatrixInfo m = GetTrialMatrix(ele);
            return m != null ? m.fight : 0;
        }
    }
}
