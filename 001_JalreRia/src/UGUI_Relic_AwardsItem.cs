using System;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using Spine;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 收藏-典藏档案-遗物典藏值
    /// </summary>
    public class UGUI_Relic_AwardsItem : UE_relic_awards_Item
    {
        private GameObject _obj;
        private UGUI_collectionRelicAwardsView _collectRelicView;
        private StrucCTblCollectionRelicLevel _info;
        /// <summary>
        /// Set to true by SetView when this row's level is reached but its reward is not yet taken;
        /// On_ClickBtn_daojuicon reads it to choose between claiming and previewing.
        /// </summary>
        private bool _claim;

        /// <summary>
        /// Nothing happens until SetView has stored a row. Otherwise a click claims the reward or
        /// only shows what it would give.
        /// </summary>
        public override void On_ClickBtn_daojuicon(GameObject btnGo)
        {
            if (_info == null)
            {
                return;
            }
            if (!_claim)
            {
                // Builds a preview popup from the localized title and description plus the items
                // parsed from this row's reward string, and broadcasts it to the rewards
                // controller.
                GameModel.sUIRewardData reward = new GameModel.sUIRewardData();
                string strTitle = GameData.DataLayer.Instance.languageData.GetLanguageText("key_relicawards_title");
                string strDesc = GameData.DataLayer.Instance.languageData.GetLanguageText("key_relicawards_desc");
                reward.title = strTitle;
                reward.decription = strDesc;
                reward.buttonType = 1;
                reward.bShowEffect = false;
                reward.itemInfo = RewardData.GetListItems(_info.m_strReward);
                //显示奖励
                Global.Messenger.Broadcast<string, object>(DgMsgID.NEW_CORE_GAME_MSG, "UGUI_RewardsCtrl", reward);
            }
            else
            {
                // The claim request carries no level or row id from this item.
                UGUI_collectionRelicAwardsCtrl.Instance.ReqC2SCollectionTaskRewardRequest();
            }
        }
        /// <summary>
        /// Create binds the generated widget fields to obj, so it runs before anything touches
        /// them.
        /// </summary>
        public UGUI_Relic_AwardsItem(GameObject obj, UGUI_collectionRelicAwardsView collectRelicView)
        {
            Create(obj);
            _obj = obj;
            _collectRelicView = collectRelicView;
        }
        
        /// <summary>
        /// Chooses one of three states by comparing the row level with the player's relic level and
        /// reward_level. For example, with level 5 and reward_level 3, a row of level 6 shows the
        /// lock, level 3 shows claimed, and level 4 shows the reward tip and becomes claimable.
        /// </summary>
        public void SetView(StrucCTblCollectionRelicLevel info)
        {
            if (info == null)
            {
                return;
            }
            _info = info;
            txt_duanwei_h30.text = GameData.DataLayer.Instance.languageData.GetLanguageText(info.m_strDesc);
            //未解锁
            if (info.m_nLevel > ModelLayer.Instance.collectionModel.GetCollectionRelicInfo().level)
            {
                img_suo.Visible(true);
                cont_yilingqu.Visible(false);
                cont_rewardTip.Visible(false);
            }
            else
            {
                if (info.m_nLevel <= ModelLayer.Instance.collectionModel.GetCollectionRelicInfo().reward_level)
                {
                    img_suo.Visible(false);
                    cont_yilingqu.Visible(true);
                    cont_rewardTip.Visible(false);
                }
                else
                {
                    img_suo.Visible(false);
                    cont_yilingqu.Visible(false);
                    cont_rewardTip.Visible(true);
                    _claim = true;
                }
            }
        }
    }
    
    /// <summary>
    /// 收藏-典藏档案-情报-羁绊（羁绊界面）
    /// </summary>
    public class UGUI_collection_Ties_Item : UE_collection_ties_item0
    {
        private GameObject _obj;
        private UGUI_collectionTies _collectionTies;
        /// <summary>
        /// Cleared when any listed buddy has no collection record.
        /// </summary>
        private bool _isActive = true;//是否全部形象已收集
        /// <summary>
        /// True when a click should send the activate request instead of opening the detail view.
        /// </summary>
        private bool _isLevel;
        private StrucCTblCollectionTies _tTiesInfo;
        
        /// <summary>
        /// Sends the ties id either to the activate request or as the argument of the open-view
        /// message.
        /// </summary>
        public override void On_ClickBtn_rukou_size55(GameObject btnGo)
        {
            if (_tTiesInfo == null)
            {
                return;
            }
            if (_isLevel)
            {
                UGUI_collectionCtrl.Instance.ReqC2SCollectionActivateTiesRequest(_tTiesInfo.m_nID);
            }
            else
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_CORE_GAME_MSG, "UGUI_collectionTiesCtrl", _tTiesInfo.m_nID);
            }
        }
        
        public UGUI_collection_Ties_Item(GameObject obj, UGUI_collectionTies parent)
        {
            Create(obj);
            _obj = obj;
            _collectionTies = parent;
        }

        /// <summary>
        /// Both flags are reset first because the same item object is filled again on every
        /// ShowView.
        /// </summary>
        public void SetView(StrucCTblCollectionTies tiesInfo)
        {
            if (tiesInfo == null)
            {
                return;
            }
            _isActive = true;
            _isLevel = false;
            this._tTiesInfo = tiesInfo;
            //设置按钮图片
            _collectionTies._collectionView.SetSprite(btn_rukou_size55.GetComponent<Image>(), "ugui_collection_atlas", tiesInfo.m_strIcon, false);
            //设置羁绊名
            txt_Text.text = GameData.DataLayer.Instance.languageData.GetLanguageText(tiesInfo.m_strName);
            txt_Text.color = new Color(0.36078432f, 0.7607843f, 0.84313726f);

            //检查是否收集全部形象
            string[] tiesList = tiesInfo.m_strBuddyList.Split(';');
            int curStar = 0, maxStar = 0;
            List<int> cardList = new List<int>();
            for (int index = 0; index < tiesList.Length; ++index)
            {
                int cardID = int.Parse(tiesList[index]);
                protocol.CollectionBuddy collectionBuddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(cardID);
                if (collectionBuddy != null)
                {
                    // Stars come from the activation value of each collected buddy. A missing
                    // buddy adds nothing and only clears _isActive.
                    curStar += collectionBuddy.activation;
                }
                else
                {
                    _isActive = false;
                }
                cardList.Add(cardID);
            }
            // For example, three ids give 6 × 3 = 18. With activations 2 and 3 and one buddy
            // missing, the text reads "5/18". A repeated id is counted twice.
            maxStar = 6 * cardList.Count;
            txt_zhi_h30_t2.text = string.Format("{0}/{1}", curStar, maxStar);
            cont_tishi.Visible(false);
            if (!_isActive)
            {
                // Gray means at least one buddy is uncollected; the star panel is hidden and no
                // prompt is shown.
                _obj.GetComponent<UEGUI.UEContainer>().SetGray(true);
                cont_xingji.Visible(false);
            }
            else
            {
                cont_xingji.Visible(true);
                _obj.GetComponent<UEGUI.UEContainer>().SetGray(false);
                //检查是否可以升级
                protocol.CollectionTies tiesData = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(tiesInfo.m_nID);
                // A null record means the ties is not activated yet, so the activate prompt is
                // shown.
                if (tiesData == null)
                {
                    _isLevel = true;
                    cont_tishi.Visible(true);
                    txt_tishi_h30_t4.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_collectionbuddy_active");
                }
                else
                {
                    // curLevel takes the level of the last row, in list order, whose m_nStar is at
                    // most curStar. For example, thresholds 3/8/15 for levels 1/2/3 with 10 stars
                    // give level 2. If no threshold is met, curLevel stays 0.
                    List<StrucCTblCollectionTies> tempList = GameData.DataLayer.Instance.collectionData.GetCTblCollectionTies(tiesInfo.m_nID);
                    int curLevel = 0;
                    for (int index = 0; index < tempList.Count; ++index)
                    {
                        if (curStar >= tempList[index].m_nStar)
                        {
                            curLevel = tempList[index].m_nLevel;
                        }
                    }
                    // A gap between the level the stars reach and the stored activation means an
                    // upgrade is available.
                    if (curLevel != tiesData.activation)
                    {
                        _isLevel = true;
                        cont_tishi.Visible(true);
                        txt_tishi_h30_t4.text = GameData.DataLayer.Instance.languageData.GetLanguageText("key_collectbuddy_upStar");
                    }
                    else
                    {
                        // White text marks a ties that is complete and fully up to date.
                        txt_Text.color = new Color(1f, 1f, 1f);
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// 收藏-典藏档案-情报-羁绊（羁绊界面）
    /// </summary>
    public class UGUI_collectionTies:UE_collection_ties
    {
        public UGUI_collectionView _collectionView;
        private GameObject _obj;
        /// <summary>
        /// Table rows, shown by index in ShowView.
        /// </summary>
        private List<StrucCTblCollectionTies> _ties = new List<StrucCTblCollectionTies>();
        private List<UGUI_collection_Ties_Item> _tiesItems = new List<UGUI_collection_Ties_Item>();

        
        public UGUI_collectionTies(GameObject obj,UGUI_collectionView parent)
        {
            Create(obj);
            _obj = obj;
            _collectionView = parent;
            _ties = GameData.DataLayer.Instance.collectionData.GetAllCollectionTies();
            // One item for each direct child, in child order, so the number of children limits how
            // many rows can appear.
            for (int index = 0; index < obj.transform.childCount; ++index)
            {
                _tiesItems.Add(new UGUI_collection_Ties_Item(obj.transform.GetChild(index).gameObject, this));
            }
        }
        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.SetActive(visible);
        }
        //显示界面
        public void ShowView()
        {
            // Item i shows row i. Extra children keep whatever they showed before, and rows beyond
            // the number of children are not shown.
            for (int index = 0; index < _tiesItems.Count; ++index)
            {
                if (index < _ties.Count)
                {
                    _tiesItems[index].SetView(_ties[index]);
                }
            }
        }
    }
}
