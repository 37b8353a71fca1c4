/*
 * Looks for any collection tie whose activation level could change. For each tie row it parses the
 * ';'-separated buddy ids, requires a buddy record for each one, and sums their activation values.
 * The check returns true at once if the player has no tie record yet, or if the level reached by
 * the star total differs from the stored activation. Otherwise it moves on to the next tie, and
 * returns false after the last one.
 */
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using Tableload;
using GameData;
namespace JalreRia
{
	public class CollectionTiesCondition : RedPointCondition
	{
        object _data;
        public CollectionTiesCondition(object data, int templateId = 0) : base(templateId)
		{
            _data = data;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            List<StrucCTblCollectionTies> tiliList = DataLayer.Instance.collectionData.GetAllCollectionTies();
            for (int i = 0; i < tiliList.Count; i++)
            {
                StrucCTblCollectionTies tiles = tiliList[i];
                bool isOk = true;
                int starTotal = 0;
                string[] strS = tiles.m_strBuddyList.Split(';');
                List<int> buddyList = new List<int>();
                for (int k = 0; k < strS.Length; k++)
                {
                    // int.Parse throws on any entry that is not an integer.
                    int buddy = int.Parse(strS[k]);
                    protocol.CollectionBuddy _collectionBuddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(buddy);
                    if (_collectionBuddy != null)
                    {
                        starTotal += _collectionBuddy.activation;
                    }
                    else
                    {
                        // A missing buddy record fails this tie, but the loop still goes through
                        // the remaining ids.
                        isOk = false;
                    }
                    buddyList.Add(buddy);
                }
                if (isOk)
                {
                    CollectionTies tiesInfo = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(tiles.m_nID);
                    if (tiesInfo == null)
                    {
                        return true;
                    }
                    else
                    {
                        List<StrucCTblCollectionTies> ties = DataLayer.Instance.collectionData.GetCTblCollectionTies(tiles.m_nID);
                        int lev = 0;
                        // lev ends as the m_nLevel of the last row, in list order, whose m_nStar
                        // is at or below starTotal. For example, rows (star 5, level 1) and (star
                        // 10, level 2) with a total of 7 give level 1. If no row is reached, lev
                        // stays 0.
                        for(int k = 0; k < ties.Count; k++)
                        {
                            if (starTotal >= ties[k].m_nStar)
                            {
                                lev = ties[k].m_nLevel;
                            }
                        }
                        // A mismatch in either direction counts as a change to show.
                        if (lev != tiesInfo.activation)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
