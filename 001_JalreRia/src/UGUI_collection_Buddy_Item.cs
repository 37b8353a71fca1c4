/*
 * Drives one entry in a buddy collection list: it shows the entry's portrait, quality, element,
 * name and star count, and decides whether the entry can be activated or upgraded. SetView is the
 * entry point; it caches the entry, fills the visuals, computes _stars, then calls SetItemState.
 * SetItemState sets _isUp and the prompt text by comparing _stars with the stored activation
 * level. The click handler reads _isUp to choose between opening the detail view and sending an
 * activation request. UpdateItem replays SetView with the cached entry.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using LitJson;
using GameModel;
using DG.Tweening;
using GameData;
using protocol;

namespace JalreRia
{
    public class UGUI_collection_Buddy_Item : UE_collection_buddy_item
    {
        /// <summary>
        /// Does nothing until SetView has supplied a hero. When no activation or upgrade is
        /// pending, the click requests the item detail for this template instead.
        /// </summary>
        public override void On_ClickBtn_drawing_chest__yangjian01_size9(GameObject btnGo)
        {
            if (_heroInfo == null) return;
            if (!_isUp)
            {
                UIManager.Instance().GetLayer().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData(2, (ulong)_heroInfo.templateId, 0);
                return;
            }
            // _isUp is cleared before sending, so a second click opens the detail view rather than
            // sending another request; it becomes true again only when SetView reruns
            // SetItemState.
            _isUp = false;
            UGUI_collectionCtrl.Instance.ReqC2SActivateBuddyRequest(_heroInfo.templateId);
        }
        /// <summary>
        /// Six slots; SetView shows the first _stars of them, so a star count above six still shows
        /// all six.
        /// </summary>
        UEImage[] _imgStars = new UEImage[6];
        GameObject _obj;
        //父视图
        UGUI_collectionBuddy _collection_Buddy;
        HeroPosState _heroInfo;
        CollectionHeroState _cheroInfo;
        /// <summary>
        /// True only when SetItemState found a star count above what has been activated; every
        /// SetView resets it to false first.
        /// </summary>
        bool _isUp = false;
        int _stars;
        GameObject _redPoint;
        public UGUI_collection_Buddy_Item(GameObject obj, UGUI_collectionBuddy parent)
        {
            // Create runs before the star image properties are read below.
            Create(obj);
            _obj = obj;
            _redPoint = UIExtention.FindChildGO(obj, "hongdian");
            _collection_Buddy = parent;

            //存储星星数组
            _imgStars[0] = img_cmn_role_xing02_size70_01;
            _imgStars[1] = img_cmn_role_xing02_size70_02;
            _imgStars[2] = img_cmn_role_xing02_size70_03;
            _imgStars[3] = img_cmn_role_xing02_size70_04;
            _imgStars[4] = img_cmn_role_xing02_size70_05;
            _imgStars[5] = img_cmn_role_xing02_size70_06;
        }

        //设置状态 
        void SetItemState()
        {
            //基本是隐藏
            cont_tishi.Visible(false);

            //英雄状态为已出战时 Item显示为灰色
            if (_heroInfo.state == EHeroPosState.BattleState)
            {
                // A hero in battle state returns here with _isUp still false, so no prompt is
                // shown and a click opens the detail view.
                _obj.GetComponent<UEContainer>().SetGray(true);
                return;
            }
            _obj.GetComponent<UEContainer>().SetGray(false);

            //从数据来判断是否星级可以升级
            CollectionBuddy collectionInfo = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(_heroInfo.templateId);
            if (collectionInfo == null)//如果玩家没有激活这个伙伴
            {
                // With no activation record, any star count above zero is treated as activatable;
                // for example, _stars 1 shows the activate prompt.
                if (_stars > 0)
                {
                    cont_tishi.Visible(true);
                    _isUp = true;
                    txt_tishi_h30_t4.text = DataLayer.Instance.languageData.GetLanguageText("key_collectionbuddy_active");
                }
            }
            else //如果有就看当前数据的星级 与历史数据比较 
            {
                // Example: _stars 3 against activation 2 shows the upgrade prompt; an equal or
                // lower star count leaves the prompt hidden.
                if (_stars > collectionInfo.activation)
                {
                    cont_tishi.Visible(true);
                    _isUp = true;
                    txt_tishi_h30_t4.text = DataLayer.Instance.languageData.GetLanguageText("key_collectbuddy_upStar");
                }
            }
        }


        /// <summary>
        /// 获取当前英雄Item 的模板Id
        /// </summary>
        /// <returns></returns>
        public int GetCurrentItemTemplate()
        {
            // Returns 0 until a SetView call has set _heroInfo.
            if (_heroInfo == null) return 0;
            return _heroInfo.templateId;
        }

        /// <summary>
        /// 更新星级数据
        /// </summary>
        public void UpdateItem()
        {
            if (_heroInfo == null) return;
            // Reapplies the last entry passed to SetView so stars and the prompt are refreshed.
            SetView(_cheroInfo);
        }



        public void SetView(CollectionHeroState cheroInfo)
        {
            if (cheroInfo == null) return;

            _cheroInfo = cheroInfo;
            _heroInfo = cheroInfo._heroInfo;
            //基础属性设置为false
            _isUp = false;
            BuddyJH collection = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(_heroInfo.templateId);
            // These early returns leave _isUp false and keep the previous stars and visuals, even
            // though _heroInfo already points at the new entry.
            if (collection == null) return;
            HeroTplData data = DataLayer.Instance.entityTempData.GetheroTempData(_heroInfo.templateId);
            if (data == null) return;

            //设置Item View 数据
            //1.头像
            _collection_Buddy._collectionView.SetSprite(btn_drawing_chest__yangjian01_size9.GetComponent<Image>(), "chestshot_atlas", collection.strHalfIcon);
            //2.品质
            _collection_Buddy._collectionView.SetSprite(img_cmn_RoleQuality_S_57x57, "uicommon_atlas", IconPluginView.GetQulityMarkSp119(collection.grade));
            //3.金系
            _collection_Buddy._collectionView.SetSprite(img_cmn_icon_jin01_size70, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName((FiveElements)(data.nFiveElements)));
            //4.伙伴名称
            txt_name_s34_t2.text = DataLayer.Instance.languageData.GetLanguageText(collection.strName);

            //7.设置星星数据
            //获得当前的阶数
            int curIndex = ModelLayer.Instance.heroModel.GetAttrValueInt(_heroInfo.templateId, (int)EAttriType.E_ATT_HEROTABLEID);

            //星星显示
            _stars = DataLayer.Instance.roleData.GetCurIndexStar(curIndex);
            for (int i = 0; i < _imgStars.Length; i++)
            {
                //设置显示的星星
                if (i < _stars)
                    _imgStars[i].Visible(true);
                else
                    _imgStars[i].Visible(false);
            }

            //设置提示状态
            SetItemState();

            // Registers this entry's red point under the Collection.Buddies key using the entry's
            // templateid; this runs on every SetView call that gets this far.
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Collection", "Buddies"), cheroInfo.templateid.ToString(), _redPoint, new CollectionBuddiesCondition(cheroInfo.templateid));
        }
    }
}
