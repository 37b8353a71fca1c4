/*
 * Draws one attribute row on the guild skill panel: the attribute's name and either a
 * current-to-next pair with an arrow or a single value when there is no next level. It also shows
 * and hides a highlight effect that the panel plays after an upgrade.
 */
using TMPro;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_outPutCell : UE_outPutItem
    {
        UGUI_guildSkillView _parent;
        GameObject _obj;
        GameObject _effect;
        public UGUI_outPutCell(GameObject obj,UGUI_guildSkillView _view)
        {
            Create(obj);
            _obj = obj;
            _parent = _view;
            _effect = UIExtention.FindChildGO( obj,"eff_ugui_guildSkill_02");
        }
        public void SetView(int attrid,int prevalue,int nextvalue)
        {
            string attrname = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrid);
            txt_title_h30_t2.text = attrname;
            // A next value of 0 means there is no next level to show; for example (attr, 120, 0)
            // shows just "120" in the max text.
            if (nextvalue == 0)
            {
                img_icon_jiantouo_xiao.Visible(false);
                txt_gongjili01_h34_t2.Visible(false);
                txt_gongjili02_h34_t2.Visible(false);
                txt_gongjili03_h34_t2_max.Visible();
                txt_gongjili03_h34_t2_max.text = prevalue.ToString();
            }                
            else
            {
                img_icon_jiantouo_xiao.Visible();
                txt_gongjili01_h34_t2.Visible();
                txt_gongjili02_h34_t2.Visible();
                txt_gongjili03_h34_t2_max.Visible(false);
                txt_gongjili01_h34_t2.text = prevalue.ToString();
                txt_gongjili02_h34_t2.text = nextvalue.ToString();
            }            
        }
        /// <summary>
        /// Toggles the whole row, unlike the other members, which toggle its children.
        /// </summary>
        public void SetVisible(bool visible)
        {
            _obj.Visible(visible);
        }
        public void HideEffect()
        {
            if (_effect == null)
                return;
            _effect.Visible(false);
        }
        public void PlayEffect()
        {
            if (_effect == null)
                return;
            // Hiding first means a visible effect is switched off and then on again.
            HideEffect();
            _effect.Visible();
        }
    }

}
