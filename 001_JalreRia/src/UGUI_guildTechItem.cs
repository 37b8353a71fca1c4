/*
 * Wraps one left-hand tab of the guild tech panel. It remembers its tech type, registers a red
 * point for that type under "Guild", and on click tells the owning view to switch to that type.
 * After each switch the view calls SetSelect on every tab.
 */
using Global;
using UnityEngine;
using GameData;
using GameModel;

namespace JalreRia
{
    public class UGUI_guildTechItem : UE_guildTechItem0
    {
        public UGUI_guildTechView _techView;
        private EnGuildTechType _techType;
        RedPointNode _redpointNode;
        GameObject _redObj;

        public override void On_ClickBtn_cmn_btn_left_choose02_weixuanzh(GameObject btnGo)
        {
            _techView.ShowTech(_techType);
        }

        public UGUI_guildTechItem(GameObject obj, UGUI_guildTechView _view)
        {
            base.Create(obj);
            _techView = _view;
            _redObj = obj.FindChildGO("hongdian", true);
        }

        /// <summary>
        /// 设置工会科技类型
        /// </summary>
        /// <param name="techType">Tech type.</param>
        public void SetTechType(EnGuildTechType techType)
        {
            _techType = techType;
            // The key is "Tec" followed by the enum's int value, so a type whose value is 1 gives
            // "Tec1".
            _redpointNode = RedPointManager.Instance().InsertRedPoint("Guild", string.Format("{0}{1}", "Tec", ((int)techType).ToString()), _redObj, new GuildTecCondition(techType));
        }

        /// <summary>
        /// 改变状态
        /// </summary>
        /// <param name="techType">Tech type.</param>
        public void SetSelect(EnGuildTechType techType)
        {
            cont_fenlei_name_highlight.Visible(_techType == techType);

            // Stays null until SetTechType has run.
            if (_redpointNode != null)
            {
                _redpointNode.Refresh();
            }
        }
    }
}
