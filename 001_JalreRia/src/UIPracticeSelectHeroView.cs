/*
 * Lets the player choose up to three heroes before entering match training. GetUIObject clones one
 * cell per buddy display entry, keeping m_AllList and heroList aligned by index; Show clears the
 * selection and UpdateView redraws every cell. Cells report clicks to OnClickIcon, which toggles
 * the template id in hasSelectList. The confirm button hides this screen, announces the scene
 * change and enters the MATCH_TRAINING substate with that list.
 */
using System.Collections.Generic;
using Global;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using GameData;

namespace JalreRia
{
    public class UIPracticeSelectHeroCtrl : UGUIController { }

    public class UIPracticeSelectHeroView : UGUIBase
    {
        List<HeroCell> heroList = new List<HeroCell>();
        List<int> hasSelectList = new List<int>();

        private List<BuddyJH> m_AllList = new List<BuddyJH>();

        protected override bool OnCreate()
        {
            GetUIObject();
            return base.OnCreate();
        }

        void GetUIObject()
        {
            Transform content = this.GetChild("centerAnchor/center/A/ScrollView1/Viewport/Content").transform;

            GameObject cell = this.GetChild("centerAnchor/center/gongyong");

            // Cells are built once, in the enumeration order of the display list; each entry's
            // value is stored at the same index as its cell.
            var it = DataLayer.Instance.entityTempData.GetBuddyDisplayIdList().GetEnumerator();

            while (it.MoveNext())
            {
                var v = it.Current;
                GameObject go = GameObject.Instantiate(cell, content);
                go.name = "buddy_" + v.Key;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                HeroCell hero = new HeroCell(go, this);
                m_AllList.Add(v.Value);
                heroList.Add(hero);
            }


            this.GetChild("centerAnchor/center/A/tianjia").GetComponent<UETMPButton>().AddClickAction(OnClickSelectOkBtn);

            this.GetChild("centerAnchor/center/A/closeBtn").GetComponent<UETMPButton>().AddClickAction(OnClickCloseBtn);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            hasSelectList.Clear();
            UpdateView();

        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        void UpdateView()
        {
            List<BuddyJH> allList = m_AllList;

            for (int i = 0; i < heroList.Count; i++)
            {
                // Cells without a matching entry are hidden and get no selection update.
                GameData.BuddyJH curJH = i < allList.Count ? allList[i] : null;
                heroList[i].UpdateView(curJH);

                if (curJH != null)
                    heroList[i].UpdateSelect(hasSelectList.Contains(curJH.templateid));

            }
        }

        EntityTempData entityData
        {
            get
            {
                return DataLayer.Instance.entityTempData;
            }
        }


        /// <summary>
        /// Toggles a hero in the selection; when three are chosen, clicking an unselected hero
        /// changes nothing and its cell stays unmarked.
        /// </summary>
        public void OnClickIcon(int id, HeroCell cell)
        {
            if (hasSelectList.Contains(id))
            {
                hasSelectList.Remove(id);
            }
            else
            {
                //符合条件才能添加
                if (hasSelectList.Count < 3)
                {
                    hasSelectList.Add(id);
                }
            }


            cell.UpdateSelect(hasSelectList.Contains(id));
        }

        void OnClickSelectOkBtn(GameObject go)
        {
            // Confirming with nothing chosen shows a prompt tip instead of leaving.
            if (hasSelectList.Count <= 0)
            {
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_SelectHero_Desc1", ref str);
                Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOP_UI_APPLY_0_TO_1, "UGUI_Prompt_TipsCtrl", str);
            }
            else if (hasSelectList.Count > 0)
            {
                // The chosen template ids are handed to the training substate after this
                // controller is hidden.
                Global.Messenger.Broadcast(DgMsgID.MSG_UGUI_CONTROLLER_HIDE, "UIPracticeSelectHeroCtrl");
                Global.Messenger.Broadcast(DgMsgID.MSG_CHANGESCENE_IN_LOADING_EVENT, eSceneType.MatchTaining);
                (WorldManager.Instance().m_stateGameMain as GameState).GotoSubState(GAME_SUBSTATE.MATCH_TRAINING, hasSelectList);
            }
        }

        void OnClickCloseBtn(GameObject go)
        {
            Global.Messenger.Broadcast(DgMsgID.MSG_UGUI_CONTROLLER_CLOSE, "UIPracticeSelectHeroCtrl");
        }



        /// <summary>
        /// One clickable hero tile; it shows only the avatar and selection effect, hiding the other
        /// parts of the shared cell template.
        /// </summary>
        public class HeroCell : UGUIBase
        {
            UIPracticeSelectHeroView parent;
            public BuddyJH heroInfo;
            GameObject root;
            GameObject icon;
            GameObject selected;

            public HeroCell(GameObject go, UIPracticeSelectHeroView view)
            {
                root = go;
                parent = view;

                Transform tf = go.transform;
                tf.Visible();

                icon = tf.Find("wujiang").GetComponent<UEImage>().gameObject;
                selected = tf.Find("tbEffect").gameObject;
                tf.Find("001").Visible(false);
                tf.Find("xingxing").Visible(false);
                tf.Find("buddypingji").Visible(false);
                tf.Find("shuxing").Visible(false);

                // Clicks on the whole tile forward this cell's hero template id to the parent
                // view.
                root.GetComponent<UEButton>().AddClickAction(OnClickIcon);
            }


            public void UpdateView(BuddyJH info)
            {
                heroInfo = info;
                if (heroInfo == null)
                {
                    root.SetActive(false);
                    return;
                }
                else
                {
                    root.SetActive(true);
                }

                string icon_atlas = info.strAtalas;
                string icon_name = info.strIcon;
                // The avatar sprite is looked up in the fixed atlas named here, using the entry's
                // icon name.
                SetSprite(this.icon.GetComponent<UEImage>(), "characteravatar_atlas", icon_name);
            }

            public void UpdateSelect(bool select)
            {
                selected.Visible(select);
            }

            void OnClickIcon(GameObject go)
            {
                parent.OnClickIcon(heroInfo.templateid, this);
            }
        }
    }


}
