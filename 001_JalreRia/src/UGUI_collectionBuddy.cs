/*
 * Drives the collection buddies panel: it fills a two-option sort dropdown, gets the sorted hero
 * list from the collection model and feeds it to a recycling scroll view whose cells are wrapped
 * in item objects cached per GameObject. ShowView loads herolist, so it must run before cells are
 * filled or re-sorted to any effect. After that, the sort button, the dropdown and ShowBuddyItem
 * re-sort that same list in place and redraw the visible cells. A red-point node on the rewards
 * button is registered at construction and refreshed by ShowView, and the rewards button opens the
 * awards controller through a broadcast.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using GameModel;
using GameData;
using protocol;
using Global;

namespace JalreRia
{
    public class UGUI_collectionBuddy : UE_collection_buddy
    {
        public UGUI_collectionView _collectionView;
        GameObject _obj;
        /// <summary>
        /// Holds one item wrapper per pooled cell GameObject, so a recycled cell reuses its wrapper
        /// instead of building a new one each time it scrolls into view.
        /// </summary>
        Dictionary<GameObject, UGUI_collection_Buddy_Item> _buddys = new Dictionary<GameObject, UGUI_collection_Buddy_Item>();
        List<CollectionHeroState> herolist;
        UETMPDropdown _dropDown;
        /// <summary>
        /// Sort direction: true sorts the chosen key ascending. The sort button toggles it.
        /// </summary>
        bool _up = true;
        CollectionBuddySortType _sortType = CollectionBuddySortType.CollectionBuddySortType_Quality;
        private RedPointNode _collectionbuddiesBoxNode;

        public UGUI_collectionBuddy(GameObject obj, UGUI_collectionView parent)
        {
            this.Create(obj);
            _obj = obj;
            // Registers the rewards red dot under the "Collection.Buddies" path, using the
            // "hongdian" child of the rewards button as its marker.
            _collectionbuddiesBoxNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Collection", "Buddies"),
                "BoxRewards", btn_chakan.transform.FindChildGO("hongdian", true), new CollectionBuddiesBoxCondition(0, (int)RewardType.REWARD_PERIOD_MISSION));
        
            _dropDown = _obj.FindChild<UETMPDropdown>("Dropdown");
            List<string> options = new List<string>();
            // Builds exactly two labels: the index equal to the Quality enum value gets the
            // quality text and the other gets the power text, so a dropdown index can be cast
            // straight to CollectionBuddySortType in OnDropIndex.
            for (int i = 0; i < 2; i++)
            {
                var text = DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_power");
                if (i == (int)CollectionBuddySortType.CollectionBuddySortType_Quality)
                {
                    text = DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_quality");
                }
                options.Add(text);
            }


            // Clearing first keeps the prefab's own options from staying in front of the two
            // labels.
            _dropDown.dropdown.ClearOptions();
            _dropDown.dropdown.AddOptions(options);
            _dropDown.AddValueChangedAction(OnDropIndex);

            ModelLayer.Instance.collectionModel.InitSortHeroList();
            _collectionView = parent;

            lscv_BuddyScrollView.SetItemCall(ScrollCellIndex);
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.SetActive(visible);
        }
        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.ShowUI, UIName.UGUI_collectionBuddyAwardsCtrl);
        }

        public override void On_ClickBtn_paixv(GameObject btnGo)
        {
            _up = !_up;
            SortHero();
            lscv_BuddyScrollView.RefreshCells();
            // The button icon is turned 180 degrees while ascending and set back to 0 while
            // descending.
            if (_up)
                btn_paixv.transform.localEulerAngles = new Vector3(0, 0, 180);
            else
                btn_paixv.transform.localEulerAngles = new Vector3(0, 0, 0);
        }

        void ScrollCellIndex(GameObject go, int idx)
        {
            go.name = idx.ToString();
            UGUI_collection_Buddy_Item buddyIcon;
            if (!_buddys.TryGetValue(go, out buddyIcon))
            {
                buddyIcon = new UGUI_collection_Buddy_Item(go, this);
                _buddys[go] = buddyIcon;
            }

            // An index past the list end leaves the cell showing whatever it last displayed.
            if (idx < herolist.Count)
            {
                buddyIcon.SetView(herolist[idx]);
            }
        }

        public void ShowView()
        {
            txt_shuliang_h38_t2.text = ModelLayer.Instance.heroModel.GetCollectionHeroCount();
            ModelLayer.Instance.collectionModel.InitSortHeroList();
            herolist = ModelLayer.Instance.collectionModel.GetSortHeros();
            // When the model gives no list, the method stops before the item count, dropdown and
            // red point are touched, so the scroll view keeps its earlier contents.
            if (herolist == null)
            {
                return;
            }

            SortHero();
            // Setting itemCount and calling RefillCells rebuilds the cells for a new list length.
            // The other paths use RefreshCells, which redraws the existing cells because the count
            // has not changed.
            lscv_BuddyScrollView.itemCount = herolist.Count;
            lscv_BuddyScrollView.RefillCells();
            // Syncs the dropdown to _sortType, selecting index 0 for combat power and 1 otherwise,
            // and writes the caption text directly.
            if (_sortType == CollectionBuddySortType.CollectionBuddySortType_Combatpower)
            {
                drop_Dropdown.value = 0;
                drop_Dropdown.GetComponent<TMPro.TMP_Dropdown>().captionText.text = DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_power");
            }
            else
            {
                drop_Dropdown.value = 1;
                drop_Dropdown.GetComponent<TMPro.TMP_Dropdown>().captionText.text = DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_quality");
            }
            _collectionbuddiesBoxNode.Refresh();
        }

        private void SortHero()
        {
            if (herolist == null)
            {
                return;
            }
            // Orders first by _iActive ascending whatever the direction, and breaks only ties by
            // grade or combat power, with _up choosing ascending or descending. Example: a hero
            // with _iActive 0 comes before one with 1 even when _up is false.
            herolist.Sort((a, b) =>
            {
                int result = a._iActive.CompareTo(b._iActive);
                if (result == 0)
                {
                    if (_sortType == CollectionBuddySortType.CollectionBuddySortType_Quality)
                    {
                        if (_up)
                            result = a.grade.CompareTo(b.grade);
                        else
                            result = b.grade.CompareTo(a.grade);
                    }
                    else
                    {
                        if (_up)
                            result = a._heroInfo.combatPower.CompareTo(b._heroInfo.combatPower);
                        else
                            result = b._heroInfo.combatPower.CompareTo(a._heroInfo.combatPower);
                    }
                }
                return result;
            });
        }
        public void ShowBuddyItem(int templateid)
        {
            // Updates the model state for this template id, then re-sorts, redraws and refreshes
            // the count text so the list and the counter match the new state.
            ModelLayer.Instance.collectionModel.SetHeroState(templateid);
            SortHero();
            lscv_BuddyScrollView.RefreshCells();
            txt_shuliang_h38_t2.text = ModelLayer.Instance.heroModel.GetCollectionHeroCount();
        }

        void OnDropIndex(int idx)
        {
            _sortType = (CollectionBuddySortType)idx;
            SortHero();
            lscv_BuddyScrollView.RefreshCells();
        }
    }

}
