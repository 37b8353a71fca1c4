/*
 * Scans every collection task from the data layer and returns true at the first one that is
 * missing from the model's done list and whose mission progress has reached its target count. If
 * no task qualifies, it returns false.
 */
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using Tableload;
using GameData;
namespace JalreRia
{
	public class CollectionBuddiesBoxCondition : RedPointCondition
	{
        object _data;
        public CollectionBuddiesBoxCondition(object data, int templateId = 0) : base(templateId)
		{
            _data = data;
        }
		public override bool CheckCondition(out int nun)
        {
            nun = 0;
            bool isCan = false;
            List<StrucCTblCollectionTask> list = DataLayer.Instance.collectionData.GetCollectionTaskList();
            for (int i = 0; i < list.Count; i++)
            {
                StrucCTblCollectionTask _missionConfig = list[i];
                int complate = 0;
                // The target is the second ';'-separated field of m_strCondition. For example,
                // "x;10" gives 10. With no ';' the target stays 0, so any existing mission info
                // counts as reached. int.Parse throws if that field is not an integer.
                if (_missionConfig.m_strCondition.Split(';').Length > 1)
                {
                    complate = int.Parse(_missionConfig.m_strCondition.Split(';')[1]);
                }
                // A null done list means no task has been recorded as done.
                if (ModelLayer.Instance.collectionModel.GetTaskDoneList() == null || !ModelLayer.Instance.collectionModel.GetTaskDoneList().Contains(_missionConfig.m_nID))//已完成列表
                {
                    MissionInfo info = ModelLayer.Instance.collectionModel.GetMissionInfo(_missionConfig.m_nID);
                    // Only counts[0] is compared. A task with no mission info is skipped.
                    if (info != null && info.progress.counts[0] >= complate)
                    {
                        isCan = true;
                        return isCan;
                    }
                }
            }
            return isCan;
        }
    }
}
