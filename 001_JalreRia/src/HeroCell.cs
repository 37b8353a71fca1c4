/*
 * Two small UI helpers. HeroCell binds one entry of the target picker grid to a monster template
 * id, shows that monster's avatar, and reports clicks back to the owning
 * UIPracticeSelectTargetView, which tracks which cell is selected. StatusGMButton is an on/off
 * toggle that flips its own state on each click, shows or hides two marker objects, and passes the
 * new state to one registered callback.
 */
using System;
using BattleLogic;
using Global;
using GameData;
using GameModel;
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class HeroCell : UGUIBase
    {
        private UIPracticeSelectTargetView parent;
        public int heroId;

        private Transform root;
        private UEImage icon;
        private GameObject selected;

        /// <summary>
        /// Looks up child nodes by fixed names, starts with the highlight hidden, and hooks the
        /// button so that clicks reach the parent view.
        /// </summary>
        public HeroCell(Transform go, UIPracticeSelectTargetView view)
        {
            root = go;
            root.Visible(true);
            this.parent = view;
            icon = root.Find("wujiang").GetComponent<UEImage>();
            selected = root.Find("tbEffect").gameObject;

            selected.Visible(false);

            root.Find("001").Visible(false);
            root.Find("002").Visible(false);

            root.GetComponent<UETMPButton>().AddClickAction(OnClickIcon);
        }

        public void UpdateView(int tempId)
        {
            // heroId is stored even for ids of zero or below, so a hidden cell still reports the
            // id it was given; such ids mark an empty slot.
            heroId = tempId;
            if (tempId <= 0)
            {
                root.Visible(false);
                return;
            }

            root.Visible(true);
            var heroinfo = DataLayer.Instance.entityTempData.ParseMonsterData(tempId);
            // If the template data is missing, the cell stays visible and keeps its previous
            // sprite.
            if (null == heroinfo)
            {
                UnityEngine.Debug.LogError(string.Format("TempID {0}  HeroInfo is Null!", tempId));
                return;
            }

            var iconSpName = heroinfo.stricon;
            base.SetSprite(icon, "characteravatar_atlas", iconSpName);
        }

        public void UpdateSelect(bool select)
        {
            selected.Visible(select);
        }

        private void OnClickIcon(GameObject go)
        {
            parent.OnClickIcon(this);
        }
    }

    public class StatusGMButton
    {
        private bool selectStatus;

        private Transform root;
        private GameObject checkMark;
        private GameObject checkEffect;

        /// <summary>
        /// Only one callback is kept, so a second AddClick replaces the first.
        /// </summary>
        private Action<GameObject, bool> clickEvent;

        public StatusGMButton(Transform root)
        {
            this.root = root;
            selectStatus = false;
            checkMark = this.root.Find("checkmark").gameObject;
            checkEffect = this.root.Find("xuanting").gameObject;
            root.gameObject.GetComponent<UETMPButton>().AddClickAction(OnStatusGMButtonClick);
        }

        public void AddClick(Action<GameObject, bool> clickEvent)
        {
            this.clickEvent = clickEvent;
        }

        public void OnStatusGMButtonClick(GameObject go)
        {
            selectStatus = !selectStatus;
            checkMark.gameObject.SetActive(selectStatus);
            checkEffect.gameObject.SetActive(selectStatus);
            if(clickEvent != null)
            {
                clickEvent(go, selectStatus);
            }
        }

        /// <summary>
        /// Clears the toggle without calling the callback, so whatever the earlier click did in the
        /// game stays in place.
        /// </summary>
        public void RestStatus()
        {
            selectStatus = false;
            checkMark.gameObject.SetActive(selectStatus);
            checkEffect.gameObject.SetActive(selectStatus);
        }
    }

}
