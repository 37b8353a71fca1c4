/*
 * Holds a red-point condition for one template id and turns its check into RedPointData. The type
 * comes from the red-point table on first read of InitRedPoint, and stays CanGo if no row is
 * found. Subclasses override CheckCondition, and GetRedPointData uses it.
 */
using GameData;
using UnityEngine;
using UnityEngine.UI;
using Tableload;

namespace JalreRia
{
    public class RedPointCondition
    {
        public int templateId;
        private bool bGetInitSetting;
        public RedPointType InitRedPoint
        {
            get
            {
                if (!bGetInitSetting)
                {
                    // The flag is set before the lookup, so the table is read only once even when
                    // no row exists; a later change to templateId does not reload it.
                    bGetInitSetting = true;
                    StrucCTblRedPoint tableData = tablemgr.Instance.g_oTblRedPoint.Get(templateId);
                    if (tableData != null)
                    {
                        _InitRedPoint = (RedPointType)tableData.m_nRedPointType;
                    }
                }

                return _InitRedPoint;
            }
        }
        public RedPointType _InitRedPoint = RedPointType.CanGo;

        public RedPointCondition(int id)
        {
            templateId = id;
        }

        /// <summary>
        /// The base condition is never met and reports a count of zero.
        /// </summary>
        public virtual bool CheckCondition(out int nun)
        {
            nun = 0;
            return false;
        }

       
        public virtual RedPointData GetRedPointData()
        {
            // When the condition fails, Clear is returned unchanged and the count is dropped.
            RedPointData redPointData = RedPointData.Clear;
            int count = 0;
            if (CheckCondition(out count))
            {
                redPointData.curRedPointType = InitRedPoint;
                redPointData.redPointCount = count;
            }

            return redPointData;
        }
    }
}
