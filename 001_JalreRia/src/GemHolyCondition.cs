/*
 * Red-dot checks for a halidom's three gem slots, keyed by a halidom id passed in as the data
 * object. An empty slot qualifies when the bag holds the inlay material and a level-1 stone of the
 * slot's required type. A filled slot qualifies when the bag holds the stone's upgrade material
 * and its next-stage stone item. A separate star rule fires when all three stones have a template
 * level above the halidom's star. The per-slot class tests one slot; the combined class tries each
 * slot in turn and also applies the star rule.
 */
using UnityEngine;
using System.Linq;

using GameModel;
using GameData;
using protocol;

namespace JalreRia  
{  
    public class GemHolyUpStarCondition : RedPointCondition
    {
        int _halidomId;
        public GemHolyUpStarCondition(object data, int templateId = 0)
            : base(templateId)
        {
            // The data must be a boxed int; any other type makes this cast throw.
            _halidomId = (int)data;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            int nLevelUpNum = 0;
            bool bLevelUpNum = false;
            // Slots are indexed 0 to 2, and the halidom info is fetched again on each pass.
            for (int i = 0; i < 3; i++)
            {
                MasterStoneData stoneData = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(_halidomId, i);
                MasterHalidomInfo halidomInfo = ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(_halidomId);
                if (halidomInfo != null)
                {
                    if (stoneData != null)
                    {
                        // A slot counts only when its stone's level is above the halidom's star.
                        // For example, star 2 with stone levels 3, 3 and 2 gives a count of 2 and
                        // no red dot.
                        if (halidomInfo.star < stoneData.m_Template.nLevel)
                        {
                            nLevelUpNum++;
                        }
                    }
                    // This becomes true only when all three slots have counted.
                    if (nLevelUpNum >= 3)
                    {
                        bLevelUpNum = true;
                    }
                }
            }
            return bLevelUpNum;
        }
    }

    public class GemHolySlotCondition : RedPointCondition
    {
        object _data;
        /// <summary>
        /// Selects which slot this condition watches; any value other than 0 or 1 reads the third
        /// slot's type in GetInlayType.
        /// </summary>
        int _slotIndex;
        public GemHolySlotCondition(object data, int slotIndex, int templateId = 0)
            : base(templateId)
        {
            _data = data;
            _slotIndex = slotIndex;
        }
        int GetInlayType(int halidomId, int index)
        {
            // The config list is indexed by halidom id minus one, so halidom 1 reads entry 0.
            StoneInlayType type = DataLayer.Instance.gameConfigData.m_listStoneInlayType[halidomId - 1];
            if (type == null)
            {
                return 0;
            }
            switch (index)
            {
                case 0:
                    return type.stone1Type;
                case 1:
                    return type.stone2Type;
                // Any index other than 0 or 1 falls through to the third stone's type.
                default:
                    return type.stone3Type;
            }
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            int halidomId = (int)_data;
            // Starts as true and is cleared by any shortfall, so every requirement must hold.
            bool isCanUpStar = true;
            //再检查升星的材料够不够

            MasterStoneData stoneData = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(halidomId, _slotIndex);
            if (stoneData == null)
            {
                //没有石头 则是镶嵌 先看看石头要求
                int needInlayType = GetInlayType(halidomId, _slotIndex);
                // An empty slot needs a level-1 stone template of the required inlay type, and
                // that template's item id must be in the bag.
                MasterStoneTemplate tpl = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(needInlayType, 1);

                // Only the first entry of the inlay material map is checked. An empty map skips
                // this requirement.
                if (DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.Count > 0)
                {
                    if (ModelLayer.Instance.bagModelData.getItemCount(DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.First().Key) < DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.First().Value)
                    {
                        isCanUpStar = false;
                    }
                }
                //镶嵌是否需要石头
                if (ModelLayer.Instance.bagModelData.getItemCount(tpl.nItemID) < 1)
                {
                    isCanUpStar = false;
                }
            }
            else
            {
                //已有石头 那判断升星
                MasterStoneTemplate tpl = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(stoneData.m_Template.nItemID);
                // An upgrade checks only the first consume material of the current stone's
                // template. It then needs at least one of the item named by nNextID in the bag.
                if (tpl.consumeMaterial.Count > 0)
                {
                    if (ModelLayer.Instance.bagModelData.getItemCount(tpl.consumeMaterial.First().Key) < tpl.consumeMaterial.First().Value)
                    {
                        isCanUpStar = false;
                    }
                }
                //镶嵌是否需要石头
                if (ModelLayer.Instance.bagModelData.getItemCount(stoneData.m_Template.nNextID) < 1)
                {
                    isCanUpStar = false;
                }
            }

            return isCanUpStar;
        }
    }

    public class GemHolyCondition : RedPointCondition
    {
        public object data;
        public GemHolyCondition(object data, int templateId = 0)
            : base(templateId)
        {
            this.data = data;
        }
        /// <summary>
        /// Uses the same halidom-minus-one config lookup as in GemHolySlotCondition.
        /// </summary>
        int GetInlayType(int halidomId, int index)
        {
            StoneInlayType type = DataLayer.Instance.gameConfigData.m_listStoneInlayType[halidomId - 1];
            if (type == null)
            {
                return 0;
            }
            switch (index)
            {
                case 0:
                    return type.stone1Type;
                case 1:
                    return type.stone2Type;
                default:
                    return type.stone3Type;
            }
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            bool isCanUpStar = false;

            int halidomId = (int)data;
            int nLevelUpNum = 0;

            // Each pass resets the flag to true and applies the same inlay-or-upgrade test as
            // GemHolySlotCondition; the first slot that passes returns at once.
            for (int i = 0; i < 3; i++)
            {

                isCanUpStar = true;
                //先检查是否可以镶嵌
                MasterStoneData stoneData = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(halidomId, i);
                if (stoneData == null)
                {
                    //没有石头 则是镶嵌 先看看石头要求
                    int needInlayType = GetInlayType(halidomId, i);
                    MasterStoneTemplate tpl = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(needInlayType, 1);

                    if (DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.Count > 0)
                    {
                        if (ModelLayer.Instance.bagModelData.getItemCount(DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.First().Key) < DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.First().Value)
                        {
                            isCanUpStar = false;
                        }
                    }
                    //镶嵌是否需要石头
                    if (ModelLayer.Instance.bagModelData.getItemCount(tpl.nItemID) < 1)
                    {
                        isCanUpStar = false;
                    }
                }
                else
                {
                    //已有石头 那判断升星
                    MasterStoneTemplate tpl = DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(stoneData.m_Template.nItemID);
                    if (tpl.consumeMaterial.Count > 0)
                    {
                        if (ModelLayer.Instance.bagModelData.getItemCount(tpl.consumeMaterial.First().Key) < tpl.consumeMaterial.First().Value)
                        {
                            isCanUpStar = false;
                        }
                    }
                    //镶嵌是否需要石头
                    if (ModelLayer.Instance.bagModelData.getItemCount(stoneData.m_Template.nNextID) < 1)
                    {
                        isCanUpStar = false;
                    }
                }

                if (isCanUpStar)
                {
                    return isCanUpStar;
                }
                // When a slot fails, the star rule from GemHolyUpStarCondition is added to the
                // count. The count can reach 3 only on the third pass, so only that pass can turn
                // the flag back on.
                MasterStoneData stoneData1 = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(halidomId, i);
                MasterHalidomInfo halidomInfo = ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(halidomId);
                if (halidomInfo != null)
                {
                    if (stoneData1 != null)
                    {
                        if (halidomInfo.star < stoneData1.m_Template.nLevel)
                        {
                            nLevelUpNum++;
                        }
                    }

                    if (nLevelUpNum >= 3)
                    {
                        isCanUpStar = true;
                    }
                }
            }

            // Reaching this line means no slot passed its material test, so the flag holds the
            // result of the star rule from the last pass.
            return isCanUpStar;
        }
    }
}  
