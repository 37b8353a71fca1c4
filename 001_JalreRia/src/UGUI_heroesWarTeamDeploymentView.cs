/*
 * Lets the player pick up to three heroes for a city in the heroes war and submit them. Show takes
 * the city id and seeds the three slots from that city's current heroes, or from the model's last
 * stored team. It then fills the hero list and the slot icons. Element toggles refilter the list
 * through SetBuddiesList and redraw it with ShowAllBuddies. Selecting a hero in the list or
 * clicking a slot icon edits the slots and redraws both, and the confirm button copies a full team
 * into the model and sends one of two requests to the control.
 */
using System.Collections.Generic;
using System.Linq;
using Global;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_heroesWarTeamDeploymentView : UE_ugui_herosWarTeamDeployment
    {
        /// <summary>
        /// Three team slots holding hero template ids; 0 marks an empty slot, which is what the
        /// confirm check and OnSelect look for.
        /// </summary>
        private int[] _buddies = new int[3];
        /// <summary>
        /// Heroes shown in the list after the current element filter.
        /// </summary>
        private List<HeroPosState> _allBuddies = new List<HeroPosState>();
        /// <summary>
        /// List cells, created on demand and reused; they are never removed, only hidden.
        /// </summary>
        private List<UGUI_heroesWarCell> _uList = new List<UGUI_heroesWarCell>();
        public int[] GetTempBuddies()
        {
            return _buddies;
        }

        private GameObject _tempObj;
        public protocol.CityHeroInfo _cityInfo;
        public int _cityID;
        private FiveElements _ele;

        /// <summary>
        /// Toggle handlers fire for both on and off, but only the toggle being switched on
        /// refilters; unknow means no element filter.
        /// </summary>
        public override void On_tog_quanbu(bool value)
        {
            if (value)
            {
                SetBuddiesList(FiveElements.unknow);
                ShowAllBuddies();
            }
        }

        public override void On_tog_jin(bool value)
        {
            if(value)
            {
                SetBuddiesList(FiveElements.jin);
                ShowAllBuddies();
            }
        }

        public override void On_tog_mu(bool value)
        {
            if (value)
            {
                SetBuddiesList(FiveElements.mu);
                ShowAllBuddies();
            }
        }

        public override void On_tog_shui(bool value)
        {
            if (value)
            {
                SetBuddiesList(FiveElements.shui);
                ShowAllBuddies();
            }
        }

        public override void On_tog_huo(bool value)
        {
            if (value)
            {
                SetBuddiesList(FiveElements.huo);
                ShowAllBuddies();
            }
        }

        public override void On_tog_tu(bool value)
        {
            if (value)
            {
                SetBuddiesList(FiveElements.tu);
                ShowAllBuddies();
            }
        }

        public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
            // Any empty slot blocks submission and shows a prompt instead.
            if(_buddies.Contains(0))
            {
                string prompt = DataLayer.Instance.languageData.GetLanguageText("key_heroeswarCount_unEnough");
                Messenger.Broadcast<string, object>(DgMsgID.regist, "UGUI_Prompt_TipsCtrl", prompt);
            }
            else
            {
                for (int i = 0; i < _buddies.Length; i++)
                {
                    ModelLayer.Instance.heroesWarModel._Buddy[i] = _buddies[i];
                }
                // Without stored hero info for the city the troop-fight request is sent, otherwise
                // the change-buddy request; both carry the city id and the three slots.
                if (_cityInfo == null)
                {
                    UGUI_heroesWarTeamDeploymentCtrl.Instance.ReqC2SHeroesWarTroopFightRequest(_cityID, _buddies);
                }
                else
                {
                    UGUI_heroesWarTeamDeploymentCtrl.Instance.ReqC2SHeroesWarChangeBuddyRequest(_cityID, _buddies);
                }
            }
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Messenger.Broadcast(DgMsgID.cancell, "UGUI_heroesWarTeamDeploymentCtrl");
        }

        public override bool Create()
        {
            // The template cell is a child of the content root, so it counts toward the cells
            // InitItems wraps.
            _tempObj = UIExtention.FindChildGO(cont_Content.transform, "herosWarlistcell", true);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Without a city id the view keeps whatever slots and list it showed before.
            if (arg == null){return;}
            _cityID = (int)arg;
            _cityInfo = ModelLayer.Instance.heroesWarModel.GetCityHeroInfo(_cityID);
            // A city that already has heroes starts from them; otherwise the slots start from the
            // team last stored in the model, for example by a previous confirm.
            if (_cityInfo != null)
            {
                for(int i = 0;i<_cityInfo.heroes.Count;i++)
                {
                    _buddies[i] = _cityInfo.heroes[i];
                }
            }
            else
            {
                for (int i = 0; i < ModelLayer.Instance.heroesWarModel._Buddy.Length; i++)
                {
                    _buddies[i] = ModelLayer.Instance.heroesWarModel._Buddy[i];
                }
            }
            SetBuddiesList(FiveElements.unknow);
            ShowAllBuddies();
            ShowBuddy();
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void InitItems()
        {
            // Tops up the content root with clones of the template cell until it has one child per
            // listed hero, then wraps any children not yet wrapped. Example: 5 heroes with only
            // the template as a child gives 4 clones and 5 children; a later list of 3 adds
            // nothing.
            if (_allBuddies == null) { return; }
            int count = _allBuddies.Count;
            int childCount = cont_Content.transform.childCount;
            for (int i = 0; i < (count - childCount); i++)
            {
                GameObject obj = GameObject.Instantiate(_tempObj);
                obj.transform.parent = cont_Content.transform;
                obj.transform.localScale = Vector3.one;
                obj.transform.localPosition = Vector3.zero;
            }

            // Starts at _uList.Count so children already wrapped are not wrapped twice.
            for (int i = _uList.Count; i < count; i++)
            {
                _uList.Add(new UGUI_heroesWarCell(cont_Content.transform.GetChild(i).gameObject, this));
            }
        }

        /// <summary>
        /// 显示所有英雄
        /// </summary>
        public void ShowAllBuddies()
        {
            InitItems();
            if (_uList == null) { return; }
            // Hides every cell first so cells left over from a longer list stay hidden, then shows
            // and fills one cell per listed hero.
            foreach (UGUI_heroesWarCell item in _uList)
            {
                item.SetVisible(false);
            }

            for (int i = 0; i < _uList.Count; i++)
            {
                if (i < _allBuddies.Count)
                {
                    _uList[i].SetVisible(true);
                    _uList[i].SetView(_allBuddies[i]);
                }
            }
        }

        /// <summary>
        /// 设置英雄数据
        /// </summary>
        public void SetBuddiesList(FiveElements ele)
        {
            _ele = ele;
            List<HeroPosState> states = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.herosWar);
            if (_allBuddies == null) { _allBuddies = new List<HeroPosState>(); }
            // Clearing first keeps heroes from the previous filter out of the refiltered list.
            _allBuddies.Clear();
            if (ele == FiveElements.unknow)
            {
                // With no filter, the list returned by the model is used as is.
                _allBuddies = states;
            }
            else
            {
                for (int i = 0; i < states.Count; i++)
                {
                    HeroTplData data = DataLayer.Instance.entityTempData.GetheroTempData(states[i].templateId);
                    // Heroes without template data are left out of any filtered list.
                    if (data == null) { continue; }
                    if (data.nFiveElements == (int)ele)
                    {
                        _allBuddies.Add(states[i]);
                    }
                }
            }
        }
        
        private void ShowBuddy()
        {
            // Each slot gets a pooled round icon under its own container, with a click handler
            // that removes that hero from the team.
            for (int i = 0; i < _buddies.Length; i++)
            {
                if (i < _buddies.Length)
                {
                    if (i == 0)
                    {
                        UEHeroIconRound item = UEHeroIconRound.GetHeroItemInPool(cont_01.transform, Vector3.one);
                        item.Show(_buddies[i]);
                        item.OnClickAction = OnClickIconIndex_1;
                        item.OnAddClickAction = OnClickAdd;
                        item.ShowStar();
                    }
                    else if (i == 1)
                    {
                        UEHeroIconRound item = UEHeroIconRound.GetHeroItemInPool(cont_02.transform, Vector3.one);
                        item.Show(_buddies[i]);
                        item.OnClickAction = OnClickIconIndex_2;
                        item.OnAddClickAction = OnClickAdd;
                        item.ShowStar();
                    }
                    else if (i == 2)
                    {
                        UEHeroIconRound item = UEHeroIconRound.GetHeroItemInPool(cont_03.transform, Vector3.one);
                        item.Show(_buddies[i]);
                        item.OnClickAction = OnClickIconIndex_3;
                        item.OnAddClickAction = OnClickAdd;
                        item.ShowStar();
                    }
                }
            }
        }
        
        void OnClickAdd(int index)
        {
            
        }
        
        /// <summary>
        /// Empties every slot holding the clicked hero's template id, then redraws the slot icons
        /// and the list.
        /// </summary>
        void ResetBuddyMatrix(BuddyJH data)
        {
            if (data == null) { return; }
            for (int i = 0; i < _buddies.Length; i++)
            {
                if (_buddies[i] == data.templateid)
                {
                    _buddies[i] = 0;
                }
            }
            ShowBuddy();
            ShowAllBuddies();
        }

        private void OnClickIconIndex_3(BuddyJH data)
        {
            ResetBuddyMatrix(data);
        }

        private void OnClickIconIndex_2(BuddyJH data)
        {
            ResetBuddyMatrix(data);
        }

        private void OnClickIconIndex_1(BuddyJH data)
        {
            ResetBuddyMatrix(data);
        }

        public void  SelectItem(int templateid)
        {
            // The id goes to every cell, including hidden ones.
            foreach (UGUI_heroesWarCell item in _uList)
            {
                item.SetSelect(templateid);
            }
        }

        /// <summary>
        /// 更换英雄
        /// </summary>
        public void OnSelect(int templateid)
        {
            // Id 0 is the empty-slot marker, so it is ignored.
            if (templateid == 0) { return; }
            // Toggles a hero: one already in the team is removed, otherwise it fills the first
            // empty slot, and with no empty slot nothing changes. Example: slots {5,0,7};
            // selecting 9 gives {5,9,7}, then selecting 5 gives {0,9,7}.
            if (_buddies.Contains(templateid))//卡牌已在阵中
            {
                for (int i = 0; i < _buddies.Length; i++)
                {
                    if (_buddies[i] == templateid)
                    {
                        _buddies[i] = 0;
                    }
                }
            }
            else
            {
                for (int i = 0; i < _buddies.Length; i++)
                {
                    if (_buddies[i] == 0)
                    {
                        _buddies[i] = templateid;
                        break;
                    }
                }
            }
            ShowBuddy();
            ShowAllBuddies();
        }
    }
}
