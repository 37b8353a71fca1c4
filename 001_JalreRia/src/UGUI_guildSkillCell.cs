/*
 * Wraps one skill slot of the guild tech panel: it keeps the slot's root object, highlight image
 * and effect child, and passes a click on to the owning UGUI_guildTechView through SetSkillNode.
 * The view drives each cell with SetVisible, SetSelect, HideEffect and PlayEffect. The select and
 * effect calls act only when the passed node's nId equals the one this cell holds, and do nothing
 * while the cell holds no node.
 */
using Global;
using UnityEngine;
using GameData;
using GameModel;
using Tableload;

namespace JalreRia
{
    public partial class UGUI_guildSkillCell : UE_guildskillItem0
    {
        private GameObject _obj;
        private UGUI_guildTechView _view;
        private GuildSkillNode _guildSkillNode;
        /// <summary>
        /// Found once at construction and may be null, which HideEffect and PlayEffect check before
        /// using it.
        /// </summary>
        private GameObject _effect;

        public override void On_ClickBtn_xunlian_xinxi(GameObject btnGo)
        {
            if (_guildSkillNode == null)
            {
                return;
            }

            _view.SetSkillNode(_guildSkillNode);
        }

        public UGUI_guildSkillCell(GameObject obj, UGUI_guildTechView view)
        {
            base.Create(obj);
            _effect = obj.FindChildGO("eff_ugui_guildTech_03", true);
            _obj = obj;
            _view = view;
        }

        public void SetSelect(GuildSkillNode node)
        {
            if (_guildSkillNode == null)
            {
                return;
            }
            img_texunshi_di02.Visible(node.nId == _guildSkillNode.nId, true);
        }

        public void SetVisible(bool visible)
        {
            _obj.Visible(visible);
        }

        public void HideEffect()
        {
            if (_effect == null)
            {
                return;
            }
            _effect.Visible(false,true);
        }

        public void PlayEffect(GuildSkillNode node)
        {
            if (_guildSkillNode == null)
            {
                return;
            }

            if (node.nId != _guildSkillNode.nId)
            {
                return;
            }

            if (_effect == null)
            {
                return;
            }
            // Turned off before being turned on, so the effect is replayed even when it is already
            // showing.
            _effect.Visible(false, true);
            _effect.Visible(true, true);
        }
    } 
}
