/*
 * Lights the guild member-application red dot whenever the guild model returns a non-null
 * red-point entry for MainRedPoint.GUILD_MEM_APPLY, always with a count of zero.
 */
using UnityEngine;
using GameModel;
using GameData;

namespace JalreRia
{
    //小红点条件 成员申请 
    public class GuildMemApplyCondition : RedPointCondition
    {
        object _data;

        public GuildMemApplyCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            var t = ModelLayer.Instance.guildMyModel.GetRedPoint(MainRedPoint.GUILD_MEM_APPLY);
            return t != null;
        }
    }

}
