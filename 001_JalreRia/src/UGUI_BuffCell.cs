/*
 * One row of the buff tips panel. The constructor finds the icon, description, name and time
 * widgets under the given object; SetView fills them from a buff; Update refreshes the remaining
 * time each call.
 */
using BattleLogic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_BuffCell
    {
        UGUI_BuffTips m_parent;

        private UEImage _icon;
        private Text _buffDesc;
        private Text _buffName;
        private Text _buffTime;
        private LSBuffInstanceData _buff;

        public UGUI_BuffCell(GameObject go, UGUI_BuffTips parent)
        {
            m_parent = parent;

            _icon = go.FindChild<UEImage>("buff_kuang/Icon");
            _buffDesc = go.FindChild<Text>("buff");
            _buffName = go.FindChild<Text>("buffname");
            _buffTime = go.FindChild<Text>("time");
        }

        /// <summary>
        /// A null buff leaves the row unchanged. Remaining seconds are (nMaxFrame - CurFrameIndex +
        /// nStartFrame) / LS_FRAME_RATE, floored. For example, nMaxFrame 300, nStartFrame 100 and
        /// frame 250 leave 150 frames before dividing.
        /// </summary>
        public void SetView(LSBuffInstanceData buff)
        {
            if (buff == null)
                return;

            _buff = buff;

            if (!buff.bPermanent)
            {
                float sec = (((float)(_buff.nMaxFrame - WorldManager.Instance().CurLSGame.GameModel.CurFrameIndex + _buff.nStartFrame)) / LSDefine.LS_FRAME_RATE);
                _buffTime.text = Mathf.FloorToInt(sec).ToString() + " s";
            }
            else
            {
                // Permanent buffs get a fixed label instead of a countdown.
                _buffTime.text = "永久";
            }
            m_parent.SetSprite(_icon, buff.buffTempData.strIcon);
            _buffDesc.text = GameData.DataLayer.Instance.languageData.GetLanguageText(GameData.DataLayer.Instance.buffTemplateData.GetBuffDes(buff.buffId));
            _buffName.text = GameData.DataLayer.Instance.languageData.GetLanguageText(GameData.DataLayer.Instance.buffTemplateData.GetBuffName(buff.buffId));
        }


        // 设置显示
        public void Update()
        {
            // Needs SetView first, since _buff is only assigned there. Once the remaining time
            // drops below zero the time text is cleared.
            if (_buff.bPermanent)
                return;
            float sec = (((float)(_buff.nMaxFrame - WorldManager.Instance().CurLSGame.GameModel.CurFrameIndex + _buff.nStartFrame)) / LSDefine.LS_FRAME_RATE);
            _buffTime.text = Mathf.FloorToInt(sec).ToString() + " s";
            if (sec < 0)
            {
                _buffTime.text = "";
            }
        }

    }

}
