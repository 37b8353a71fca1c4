/*
 * Drives the collection ties screen. A left list shows ties from the collection table, a center
 * panel shows the selected tie's member heads, and a right panel shows member portraits and one
 * row per tie level. Show takes a tie id and fills the left rows. SelectLeftItem then loads that
 * tie's level-1 table entry, re-renders every left row with its selection mark, and calls
 * ShowCenterHeadInfo. ShowCenterHeadInfo counts collected members and stars and passes them to
 * ShowRightInfo. Each item wrapper is built once in Create from existing child objects and keeps
 * the view so it can load sprites. A ready left row sends the activate request through the ties
 * controller, whose reply calls SelectLeftItem again to refresh the screen.
 */
using System;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using protocol;
using Tableload;
using UnityEngine;
using UEGUI;
using System.Linq;

namespace JalreRia
{
    /// <summary>
    /// One right-panel row for a single tie level: its label, its status text, and up to two
    /// attribute values.
    /// </summary>
    public class UGUI_TiesRightAttrItem : UE_ties_attr_item
    {
        private GameObject _obj;
        private UGUI_collectionTiesView _collectionTiesView;

        public UGUI_TiesRightAttrItem(GameObject obj, UGUI_collectionTiesView collectionTiesView)
        {
            this.Create(obj);
            _obj = obj;
            _collectionTiesView = collectionTiesView;
        }

        /// <summary>
        /// A level counts as reached when the tie has a stored record whose activation is at least
        /// this level. Unreached levels are drawn in red with grey values; reached levels are drawn
        /// in green with white values.
        /// </summary>
        public void SetView(StrucCTblCollectionTies tiesInfo, int totalStars)
        {
            if (tiesInfo == null)
            {
                return;
            }

            string level = GameData.DataLayer.Instance.languageData.GetLanguageText(string.Format("key_collcetion_number_{0}", tiesInfo.m_nLevel));
            this.txt_shuoming_h34_t1.text = string.Format("{0}·{1}", GameData.DataLayer.Instance.languageData.GetLanguageText(tiesInfo.m_strName), level);

            var tColl = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(tiesInfo.m_nID);
            if (tColl == null || tColl.activation < tiesInfo.m_nLevel)
            {
                // Level 1 shows a localized text instead of a star count. Other levels show
                // collected stars over required stars; for example, 12 stars against a requirement
                // of 20 gives a red "12/20".
                if (tiesInfo.m_nLevel == 1)
                {
                    this.txt_zhi_h28_t2.text = string.Format("<color=#ff0000>{0}</color>", GameData.DataLayer.Instance.languageData.GetLanguageText("key_tiesAttr_empty"));
                }
                else
                {
                    this.txt_zhi_h28_t2.text = string.Format("<color=#ff0000>{0}</color>/{1}", totalStars, tiesInfo.m_nStar);
                }
            }
            else
            {
                if (tiesInfo.m_nLevel == 1)
                {
                    this.txt_zhi_h28_t2.text = string.Format("<color=#b2ff7d>{0}</color>", GameData.DataLayer.Instance.languageData.GetLanguageText("key_tiesAttr_empty"));
                }
                else
                {
                    this.txt_zhi_h28_t2.text = string.Format("<color=#b2ff7d>{0}</color>/{1}", totalStars, tiesInfo.m_nStar);
                }
            }

            var attrItems = new List<protocol.AttrItem>();
            // m_strAttr holds id;value pairs separated by '|'. Only the first two parsed pairs are
            // shown, in cont_pre and cont_next, and any further pairs are ignored.
            var ss = tiesInfo.m_strAttr.Split('|');
            for (int i = 0; i < ss.Length; i++)
            {
                var attrItem = new protocol.AttrItem();
                var aa = ss[i].Split(';');
                if (aa.Length > 1)
                {
                    attrItem.id = int.Parse(aa[0]);
                    attrItem.value = int.Parse(aa[1]);
                    attrItems.Add(attrItem);
                }
            }

            // Both containers are hidden first, so a level with fewer pairs does not keep values
            // from the level shown before it.
            cont_pre.Visible(false);
            if (attrItems.Count > 0)
            {
                cont_pre.Visible(true);
                string icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrItems[0].id).icon;
                _collectionTiesView.SetSprite(this.img_cmn_icon_shuxing_gongji, "icon_attr_atlas", icon);
                this.txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrItems[0].id, false);
                txt_gongjili01_h34_t2.text = attrItems[0].value.ToString();

                if (tColl == null || tColl.activation < tiesInfo.m_nLevel)
                {
                    txt_gongjili01_h34_t2.color = new Color(150 / 255f, 150 / 255f, 150 / 255f);
                }
                else
                {
                    txt_gongjili01_h34_t2.color = new Color(255 / 255f, 255 / 255f, 255 / 255f);
                }
            }

            cont_next.Visible(false);
            if (attrItems.Count > 1)
            {
                cont_next.Visible(true);
                string icon = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrItems[1].id).icon;
                _collectionTiesView.SetSprite(this.img_cmn_icon_shuxing_gongji_1, "icon_attr_atlas", icon);
                this.txt_gongji_h30_t2_1.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(attrItems[1].id, false);
                txt_gongjili01_h34_t2_1.text = attrItems[1].value.ToString();
                if (tColl == null || tColl.activation < tiesInfo.m_nLevel)
                {
                    txt_gongjili01_h34_t2_1.color = new Color(150 / 255f, 150 / 255f, 150 / 255f);
                }
                else
                {
                    txt_gongjili01_h34_t2_1.color = new Color(255 / 255f, 255 / 255f, 255 / 255f);
                }
            }
        }

        public void SetVisible(bool isVisible)
        {
            if (_obj == null)
            {
                return;
            }

            _obj.SetActive(isVisible);
        }
    }

    /// <summary>
    /// Member portrait on the right panel, with an element background, a mask for uncollected
    /// members, and up to six stars.
    /// </summary>
    public class UGUI_TiesRightHeadItem : UE_right_buddyup_item0
    {
        private GameObject _obj;
        private UGUI_collectionTiesView _collectionTiesView;
        private UEImage _eleImage;
        /// <summary>
        /// Stars in display order. Star i is lit when i is below the member's activation, so
        /// activation 3 lights stars 0 to 2 and any value above 6 lights all six.
        /// </summary>
        private UEImage[] _iStars = new UEImage[6];

        public UGUI_TiesRightHeadItem(GameObject obj, UGUI_collectionTiesView collectionTiesView)
        {
            this.Create(obj);
            _obj = obj;
            _collectionTiesView = collectionTiesView;
            _iStars[0] = img_star0;
            _iStars[1] = img_star1;
            _iStars[2] = img_star2;
            _iStars[3] = img_star3;
            _iStars[4] = img_star4;
            _iStars[5] = img_star5;
            _eleImage = obj.FindChild<UEImage>("ele");
        }

        public void SetView(int templateid)
        {
            var buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateid);
            if (buddyJH == null)
            {
                // Without a portrait entry, the row keeps its previous icon, element and stars.
                return;
            }

            _collectionTiesView.SetSprite(this.img_icon, "characteravatar_atlas", buddyJH.strIcon);

            var hero = GameData.DataLayer.Instance.entityTempData.GetheroTempData(templateid);
            if (hero == null)
            {
                return;
            }

            var fiveElement = (GameData.FiveElements) hero.nFiveElements;
            _collectionTiesView.SetSprite(_eleImage, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveElement));

            protocol.CollectionBuddy buddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(templateid);
            int activation = 0;
            // An uncollected member is masked and shows no stars.
            if (buddy == null)
            {
                img_mask.Visible(true);
            }
            else
            {
                activation = buddy.activation;
                img_mask.Visible(false);
            }


            for (int i = 0; i < _iStars.Length; i++)
            {
                _iStars[i].Visible(i < activation);
            }
        }

        public void SetVisible(bool isVisible)
        {
            if (_obj == null)
            {
                return;
            }

            _obj.SetActive(isVisible);
        }
    }

    /// <summary>
    /// Member head in the center panel. It shows the member's name and portrait, greys the portrait
    /// when the member is uncollected, and uses the same six-star scheme.
    /// </summary>
    public class UGUI_TiesCenter_HeadItem : UE_ties_ceter_cell0
    {
        private GameObject _obj;
        private UGUI_collectionTiesView _collectionTiesView;
        private int _templateid;

        private UEImage[] _imageArray = new UEImage[6];

        public UGUI_TiesCenter_HeadItem(GameObject obj, UGUI_collectionTiesView parent)
        {
            this.Create(obj);
            _obj = obj;
            _collectionTiesView = parent;
            _imageArray[0] = img_star0;
            _imageArray[1] = img_star1;
            _imageArray[2] = img_star2;
            _imageArray[3] = img_star3;
            _imageArray[4] = img_star4;
            _imageArray[5] = img_star5;
        }

        public void SetView(int templateid)
        {
            // The id is stored even when no portrait entry is found.
            this._templateid = templateid;
            var buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateid);
            if (buddyJH == null)
            {
                return;
            }

            this.txt_name_h30_t2.text = GameData.DataLayer.Instance.languageData.GetLanguageText(buddyJH.strName);
            _collectionTiesView.SetSprite(this.img_4084, "characteravatar_atlas", buddyJH.strIcon);

            protocol.CollectionBuddy buddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(templateid);
            int activation = 0;
            if (buddy == null)
            {
                img_cmn_panel_xinxidi.Visible(true);
                img_4084.SetGray(true);
            }
            else
            {
                activation = buddy.activation;
                img_4084.SetGray(false);
                img_cmn_panel_xinxidi.Visible(false);
            }

            for (int i = 0; i < _imageArray.Length; i++)
            {
                _imageArray[i].Visible(i < activation);
            }
        }
    }

    /// <summary>
    /// Left list entry for one tie. It decides whether the tie can be activated or raised, and
    /// turns a click into either a request or a selection.
    /// </summary>
    public class UGUI_TiesLeft_Item : UE_ties_left_item
    {
        private GameObject _obj;
        private UGUI_collectionTiesView _collectionTiesView;
        private StrucCTblCollectionTies _tiesInfo;
        /// <summary>
        /// _isActive is true when every member of the tie is collected. _isLevel is true when the
        /// tie is ready to activate or raise, which also shows the sign image. Both are recomputed
        /// on each SetView.
        /// </summary>
        private bool _isActive = true;
        private bool _isLevel = false;

        public UGUI_TiesLeft_Item(GameObject obj, UGUI_collectionTiesView parent)
        {
            this.Create(obj);
            _obj = obj;
            _collectionTiesView = parent;
        }

        public override void On_ClickBtn_cmn_pinzhi_light01(GameObject btnGo)
        {
            if (_tiesInfo == null)
            {
                return;
            }

            // Clicking a ready tie sends the activate request, and the reply reselects the tie and
            // opens the level-up popup. Otherwise the click only selects the tie.
            if (_isLevel)
            {
                UGUI_collectionTiesCtrl.Instance.ReqC2SCollectionActivateTiesRequest(_tiesInfo.m_nID);
            }
            else
            {
                _collectionTiesView.SelectLeftItem(_tiesInfo.m_nID);
            }
        }

        public void SetView(StrucCTblCollectionTies tiesinfo)
        {
            if (tiesinfo == null)
            {
                return;
            }

            _isActive = true;
            _isLevel = false;
            _tiesInfo = tiesinfo;
            this.txt_name_h30_t1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(tiesinfo.m_strName);
            _collectionTiesView.SetSprite(this.img_icon_jiyuantu_fengqihuoyan_size, "ugui_collection_atlas", tiesinfo.m_strIcon);

            // m_strBuddyList is a ';'-separated list of template ids. The loop sums the activation
            // of each collected member, and any uncollected member clears _isActive.
            int allStars = 0;
            List<int> buddies = new List<int>();
            var ss = tiesinfo.m_strBuddyList.Split(';');
            for (int i = 0; i < ss.Length; i++)
            {
                int buddyid = int.Parse(ss[i]);
                var tBuddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(buddyid);
                if (tBuddy != null)
                {
                    allStars += tBuddy.activation;
                }
                else
                {
                    _isActive = false;
                }

                buddies.Add(buddyid);
            }

            img_cmn_sign_02_size80.Visible(false);
            if (_isActive)
            {
                _obj.GetComponent<UEContainer>().SetGray(false);
                var activeTies = ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(tiesinfo.m_nID);
                // A fully collected tie with no stored record has never been activated, so it is
                // ready.
                if (activeTies == null)
                {
                    _isLevel = true;
                    img_cmn_sign_02_size80.Visible(true);
                }
                else
                {
                    // curLevel is the level of the last table entry, in list order, whose star
                    // requirement is met. Example: requirements of 0, 10 and 20 for levels 1 to 3
                    // with 15 stars give level 2; if the stored activation is not 2, the tie is
                    // marked ready.
                    List<StrucCTblCollectionTies> levels = DataLayer.Instance.collectionData.GetCTblCollectionTies(tiesinfo.m_nID);
                    int curLevel = 0;
                    for (int i = 0; i < levels.Count; i++)
                    {
                        if (allStars >= levels[i].m_nStar)
                        {
                            curLevel = levels[i].m_nLevel;
                        }
                    }

                    if (curLevel != activeTies.activation)
                    {
                        _isLevel = true;
                        img_cmn_sign_02_size80.Visible(true);
                    }
                }
            }
        }

        /// <summary>
        /// Re-renders the row from current model data before marking it chosen, so its readiness
        /// reflects any change since the last render.
        /// </summary>
        public void SetSelect(int tiesid)
        {
            SetView(_tiesInfo);
            img_cmn_choose.Visible(_tiesInfo.m_nID == tiesid);
        }
    }

    public class UGUI_collectionTiesView : UE_ugui_collection_ties
    {
        /// <summary>
        /// The selected tie id; _tiesInfo below holds that tie's level-1 table entry, which
        /// supplies its name, icon, member list and id.
        /// </summary>
        private int _tiesID;
        /// <summary>
        /// Member count of the selected tie, set by ShowCenterHeadInfo.
        /// </summary>
        private int _tiesCounts = 0;
        private List<UGUI_TiesLeft_Item> _leftTies = new List<UGUI_TiesLeft_Item>();
        private List<StrucCTblCollectionTies> _ties = new List<StrucCTblCollectionTies>();
        /// <summary>
        /// Center head layouts, keyed by how many head children each layout container holds.
        /// </summary>
        private Dictionary<int, List<UGUI_TiesCenter_HeadItem>> _headDic = new Dictionary<int, List<UGUI_TiesCenter_HeadItem>>();
        private StrucCTblCollectionTies _tiesInfo;
        private List<UGUI_TiesRightHeadItem> _rightHeads = new List<UGUI_TiesRightHeadItem>();
        private List<UGUI_TiesRightAttrItem> _rightTiesAttrs = new List<UGUI_TiesRightAttrItem>();

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.CLOSE_FULLUI, "UGUI_collectionTiesCtrl");
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so the four center containers need distinct
        /// child counts. A layout is later picked by the tie's member count.
        /// </summary>
        private void InitHeadDic(GameObject pt)
        {
            int cc = pt.transform.childCount;
            List<UGUI_TiesCenter_HeadItem> headList = new List<UGUI_TiesCenter_HeadItem>();
            for (int i = 0; i < cc; i++)
            {
                UGUI_TiesCenter_HeadItem head = new UGUI_TiesCenter_HeadItem(pt.transform.GetChild(i).gameObject, this);
                headList.Add(head);
            }

            _headDic.Add(cc, headList);
        }

        public override bool Create()
        {
            InitHeadDic(this.cont_ties_center_item0.gameObject);
            InitHeadDic(this.cont_ties_center_item1.gameObject);
            InitHeadDic(this.cont_ties_center_item2.gameObject);
            InitHeadDic(this.cont_ties_center_item3.gameObject);
            _ties = GameData.DataLayer.Instance.collectionData.GetAllCollectionTies();
            // Adds Count - 1 clones of the template row under the left container. Afterwards every
            // child of that container gets a wrapper, whether it is a clone or a row that was
            // already there.
            for (int i = 0; i < _ties.Count - 1; i++)
            {
                GameObject obj = GameObject.Instantiate(cont_ties_left_item.gameObject);
                obj.transform.parent = cont_leftContent.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
            }

            int pc = this.cont_leftContent.transform.childCount;
            for (int i = 0; i < pc; i++)
            {
                _leftTies.Add(new UGUI_TiesLeft_Item(this.cont_leftContent.transform.GetChild(i).gameObject, this));
            }

            // Right-panel level rows and member portraits come from the prefab's existing
            // children, so their counts cap how many levels and members can be shown.
            for (int i = 0; i < this.cont_rightContent.transform.childCount; i++)
            {
                _rightTiesAttrs.Add(new UGUI_TiesRightAttrItem(this.cont_rightContent.transform.GetChild(i).gameObject, this));
            }

            for (int i = 0; i < this.cont_icon_pt.transform.childCount; i++)
            {
                _rightHeads.Add(new UGUI_TiesRightHeadItem(this.cont_icon_pt.transform.GetChild(i).gameObject, this));
            }

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
            {
                return;
            }

            // arg must be a boxed int tie id; a null arg leaves the screen as it was.
            _tiesID = (int) arg;
            // Left rows are filled before selection because SetSelect re-renders each row from the
            // tie stored by SetView.
            ShowLeftDetail();
            SelectLeftItem(_tiesID);
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Selects the left item.
        /// </summary>
        /// <param name="tiesid">Tiesid.</param>
        public void SelectLeftItem(int tiesid)
        {
            this._tiesID = tiesid;
            // Only the level-1 entry is loaded here; the entries for all levels are fetched in
            // ShowRightInfo.
            _tiesInfo = DataLayer.Instance.collectionData.GetCtblCollectionTiesinfo(tiesid, 1);
            foreach (var left in _leftTies)
            {
                left.SetSelect(_tiesID);
            }

            ShowCenterHeadInfo();
        }

        /// <summary>
        /// Shows the left detail.
        /// </summary>
        public void ShowLeftDetail()
        {
            if (_ties == null)
            {
                return;
            }

            for (int i = 0; i < _leftTies.Count; i++)
            {
                // Rows beyond the number of ties are left unfilled.
                if (i < _ties.Count)
                {
                    _leftTies[i].SetView(_ties[i]);
                }
            }
        }

        /// <summary>
        /// Returns 0 until ShowCenterHeadInfo has run for a tie.
        /// </summary>
        public int GetTotalBuddies()
        {
            return _tiesCounts;
        }

        public void ShowCenterHeadInfo()
        {
            if (_tiesInfo == null)
            {
                return;
            }

            int star = 0;
            int buddyCout = 0;
            List<int> buddies = new List<int>();
            // Counts collected members and their total stars; uncollected members still count
            // toward the member total. Example: "101;102;103" with two collected members at 2 and
            // 3 stars gives "2/3" and 5 stars.
            var ss = _tiesInfo.m_strBuddyList.Split(';');
            for (int i = 0; i < ss.Length; i++)
            {
                int tplid = int.Parse(ss[i]);
                var tBuddy = ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(tplid);
                if (tBuddy != null)
                {
                    buddyCout += 1;
                    star += tBuddy.activation;
                }

                buddies.Add(tplid);
            }

            this.txt_jiyuan_name_s50_t1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(_tiesInfo.m_strName);
            _tiesCounts = buddies.Count;
            this.txt_shouji_h30_t2.text = string.Format("{0}/{1}", buddyCout, _tiesCounts);
            // Exactly one layout container is visible for 2 to 5 members; any other count hides
            // all four.
            cont_ties_center_item0.Visible(_tiesCounts == 2);
            cont_ties_center_item1.Visible(_tiesCounts == 3);
            cont_ties_center_item2.Visible(_tiesCounts == 4);
            cont_ties_center_item3.Visible(_tiesCounts == 5);

            // Heads are filled only when some container has as many children as the tie has
            // members.
            if (_headDic.ContainsKey(_tiesCounts))
            {
                var heads = _headDic[_tiesCounts];
                for (int i = 0; i < heads.Count; i++)
                {
                    if (i < _tiesCounts)
                    {
                        heads[i].SetView(buddies[i]);
                    }
                }
            }

            this.txt_xingji_h38_t2.text = star.ToString();
            SetSprite(this.img_icon_jiyuantu_fengqihuoyan_size, "ugui_collection_atlas", _tiesInfo.m_strIcon);

            // The star total feeds the status text of each right-panel level row.
            ShowRightInfo(buddies, star);
        }

        public void ShowRightInfo(List<int> buddies, int totalStar)
        {
            //头像
            for (int i = 0; i < _rightHeads.Count; i++)
            {
                // Portraits beyond the member count are hidden.
                _rightHeads[i].SetVisible(i < buddies.Count);
                if (i < buddies.Count)
                {
                    _rightHeads[i].SetView(buddies[i]);
                }
            }

            if (_tiesInfo == null)
            {
                return;
            }

            // All level entries for the tie, used as one right-panel row per level.
            var tiesLevels = GameData.DataLayer.Instance.collectionData.GetCTblCollectionTies(_tiesInfo.m_nID);
            if (tiesLevels == null)
            {
                return;
            }

            //属性
            for (int i = 0; i < _rightTiesAttrs.Count; i++)
            {
                // Rows beyond the number of levels are hidden.
                _rightTiesAttrs[i].SetVisible(i < tiesLevels.Count);
                if (i < tiesLevels.Count)
                {
                    _rightTiesAttrs[i].SetView(tiesLevels[i], totalStar);
                }
            }
        }
    }
}
