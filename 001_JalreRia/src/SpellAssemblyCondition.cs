/*
 * Decides whether the spell-assembly red point shows. It first maps each item in the current
 * operation scheme's filled holes by the m_nType of its fight-soul table row. That map, the slot
 * limit of 5 and a ref counter then go to GetTopFiveSpell. The point shows when the returned list
 * holds more items than 5 minus the returned outOwnNum.
 */
using System.Collections.Generic;
using GameModel;
using Tableload;

namespace JalreRia
{
    /// <summary>
    /// 魂装红点：魂装可装备
    /// </summary>
    class SpellAssemblyCondition : RedPointCondition
    {
        /// <summary>
        /// This map is reused across checks and cleared at the start of each one, so it only ever
        /// holds the current scheme.
        /// </summary>
        private Dictionary<int, protocol.Item> AssemblySchemeList = new Dictionary<int, protocol.Item>();
        public SpellAssemblyCondition(int templateId = 0) : base(templateId)
        {
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            Dictionary<ulong, protocol.Item> bagSpellDic = ModelLayer.Instance.bagModelData.GetSpellDic();
            protocol.FightSoulScheme assemblyFightSoulScheme = ModelLayer.Instance.playerModel.m_MasterModel.GetCurOperationSpellScheme();

            AssemblySchemeList.Clear();
            // A missing scheme or hole list leaves the map empty, and the bag query still runs.
            if (assemblyFightSoulScheme != null && assemblyFightSoulScheme.scheme_holes_info != null)
            {
                //获得进入部分时装配列表
                //loop：遍历方案孔位信息
                foreach (protocol.FightSoulScheme.SchemeHoleInfo holeInfo in assemblyFightSoulScheme.scheme_holes_info)
                {
                    //当前孔位，存在装备
                    if (holeInfo.guid != 0)
                    {
                        // A guid of 0 marks an empty hole. A filled hole's guid is looked up in
                        // the bag's spell dictionary to get its template id.
                        int tempId = bagSpellDic[holeInfo.guid].item_id;
                        //取魂源部位类型
                        StrucCTblFightSoul levelInfo = tablemgr.Instance.g_oTblFightSoul.Get(tempId);
                        // Keyed by the table type, so each type holds at most one equipped item.
                        AssemblySchemeList.Add(levelInfo.m_nType, bagSpellDic[holeInfo.guid]);
                    }
                }
            }
            //最多装备5个技能
            int outOwnNum = 0;
            int wear = 5;

            List<protocol.Item> bagTopFiveList = ModelLayer.Instance.bagModelData.GetTopFiveSpell(AssemblySchemeList, wear, ref outOwnNum);


            // For example, with outOwnNum 3 the list must hold more than 2 items; with outOwnNum 5
            // any item at all shows the point.
            if ((bagTopFiveList.Count) > (wear - outOwnNum))
            {
                return true;
            }
            return false;
        }
    }
}
