/*
 * Runs a stage-selection window for one chapter group. Show works out which group and difficulty
 * to display, resizes the children under the scroll content to one per copy entry, picks a
 * starting stage, and fills the three star-reward boxes and the star slider. The difficulty
 * buttons rebind the existing items, swap the render queues of the two background materials and
 * start a dissolve that Update advances each frame until dissolveTime has passed. Create must run
 * before Show, because it looks up every widget, material and stage item that the other methods
 * use.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_Stages : UE_ugui_stages_detail
    {
        /// <summary>
        /// Chooses how Show picks the starting stage: with no argument, the first item whose
        /// isLocation is set; with an argument array, a copy ID taken from it.
        /// </summary>
        enum eShowType
        {
            ST_AutoLastItem = 0,
            ST_CustomCopyByCopyID = 1
        }

        /// <summary>
        /// InitShow ties the pt background to NewCopyLevel.JD and the kn background to every other
        /// level; their materials carry the dissolve threshold.
        /// </summary>
        private RawImage m_PtrawImage;
        private RawImage m_KnrawImage;

        /// <summary>
        /// InitCopyList rebuilds this with one entry per child under m_content, in child order, and
        /// OnScrollChange indexes it by scroll index.
        /// </summary>
        private List<UGUIStageItem> uGUIStageItems = new List<UGUIStageItem>();

        /// <summary>
        /// Fixed at three slots that Create fills, so ShowBoxRewards ignores any reward tier past
        /// the third.
        /// </summary>
        private UGUIStarRewardsBoxItem[] m_starItems = new UGUIStarRewardsBoxItem[3];

        /// <summary>
        /// Filled by Show's dictPvmGroup lookup and then read by SetCopyLevel and ShowBoxRewards.
        /// </summary>
        private sGroupInfo groupinfo;

        private ScrollViewVariant m_scroll;
        public NewCopyLevel CopyLevel { get; set; }

        private Transform m_content; //关卡列表框中间列表
        private Slider m_slider;

        private GameObject ptbg;
        private GameObject knbg;

        /// <summary>
        /// A stage item kept outside uGUIStageItems; InitCopyList binds it to the group's last JD
        /// copy and Show hides it.
        /// </summary>
        private UGUIStageItem guideStage;

        private GameObject m_normalRedPoint;
        private GameObject m_hardRedPoint;

        /// <summary>
        /// Called by the scroll view when its selected grid changes; an index past the list or an
        /// item without a copy is ignored, with no name update and no sound.
        /// </summary>
        private void OnScrollChange(int index)
        {
            if (index >= uGUIStageItems.Count)
                return;
            var model = uGUIStageItems[index].GetCopy();

            if (null == model)
                return;
            ShowCopyName(model);

            WwiseManager.Instance.PlayAudio("Play_UI_ZhuanPan_Step");
        }

        public ScrollViewVariant ScrollView()
        {
            return m_scroll;
        }

        /// <summary>
        /// Makes the child count under m_content equal dic.Count, then rebinds. With 5 children and
        /// 8 copies, 3 clones of the first child are added; with 8 children and 5 copies, the last
        /// 3 are destroyed. m_content needs at least one child, because GetChild(0) is read even
        /// when shrinking.
        /// </summary>
        private void InitCopyList(GroupItemData groupdata, Dictionary<int, sCopyInfo> dic)
        {
            if (null == dic || null == groupdata)
            {
                LSLog.LogError($"{dic}/{groupdata}");
                return;
            }

            var childCount = m_content.childCount;
            var firstChild = m_content.GetChild(0).gameObject;
            if (dic.Count > childCount)
            {
                // The bound uses childCount as it was before cloning, so exactly the difference is
                // added.
                for (var i = 0; i < dic.Count - childCount; i++)
                {
                    var itemObj = GameObject.Instantiate(firstChild);
                    itemObj.transform.parent = m_content;
                    itemObj.transform.localScale = Vector3.one;
                    itemObj.transform.localPosition = new Vector3(-1042, 0, 0);
                }
            }
            else
            {
                for (int i = 0; i < childCount - dic.Count; i++)
                {
                    // DestroyImmediate makes childCount drop at once, so each pass takes a new
                    // last child and the rebuild loop below no longer sees removed objects.
                    GameObject.DestroyImmediate(m_content.GetChild(m_content.childCount - 1).gameObject);
                }
            }

            // Items are recreated for every child, and each child is renamed to its index.
            uGUIStageItems.Clear();

            for (int i = 0; i < m_content.childCount; i++)
            {
                var childObj = m_content.GetChild(i).gameObject;

                childObj.name = i.ToString();
                uGUIStageItems.Add(new UGUIStageItem(childObj, this));
            }

            // count advances only for non-null values, so a null entry leaves no gap: later copies
            // shift down one slot and the last item stays unbound.
            int count = 0;
            foreach (KeyValuePair<int, sCopyInfo> i in dic)
            {
                if (count < uGUIStageItems.Count)
                {
                    if (null == i.Value)
                    {
                        LSLog.LogError("InitCopyList");
                        continue;
                    }

                    // Gives the panel a stage name from the first bound copy before any scroll
                    // event arrives.
                    if (count == 0)
                    {
                        ShowCopyName(i.Value);
                    }
                        
                    uGUIStageItems[count].SetView(count, i.Value);
                    // guideStage gets the copy whose ID equals the group's last JD copy ID, with
                    // index -1 instead of a list position.
                    if (i.Value.nCopyID == groupdata.GetLastCopyID(NewCopyLevel.JD))
                    {
                        guideStage.SetView(-1, i.Value);
                    }

                    count++;
                }
            }

            // The scroll view is initialised only after every item is bound.
            m_scroll.Init();
        }

        /// <summary>
        /// Stores the level, then rebinds the existing items in dictionary order without resizing
        /// them. If dictAllCopy is null it returns with CopyLevel already changed. Unlike
        /// InitCopyList, null values are passed on to SetView.
        /// </summary>
        private void SetCopyLevel(NewCopyLevel cLevel)
        {
            CopyLevel = cLevel;
            int count = 0;
            if (null == groupinfo.dictAllCopy)
                return;
            foreach (KeyValuePair<int, sCopyInfo> pair in groupinfo.dictAllCopy)
            {
                if (count < uGUIStageItems.Count)
                {
                    uGUIStageItems[count].SetView(count, pair.Value);
                    count++;
                }
            }
        }

        /// <summary>
        /// Group being shown; Show sets it and ShowChapterName formats it.
        /// </summary>
        private int m_currentGroupID = 0;

        private float curTime = 0;

        /// <summary>
        /// Inspector-tunable length of the dissolve in seconds, used by Update as the divisor for
        /// progress.
        /// </summary>
        [Range(0.1f, 10f)]
        public float dissolveTime = 1;
        /// <summary>
        /// The dissolve threshold ramps up from -edgeWidth, not from 0.
        /// </summary>
        [Range(0, 1)]
        public float edgeWidth = 0.1f;
        [Range(0, 1)]
        public float riseStartTime = 1;

        /// <summary>
        /// True while Update is animating a dissolve; the difficulty buttons set it.
        /// </summary>
        private bool isStartDissole;
        
        /// <summary>
        /// True after the pt button and false after the kn button; it picks which material Update
        /// animates.
        /// </summary>
        private bool isNorOrHard;

        private Material pt_dissolve;
        private Material kn_dissolve;

        /// <summary>
        /// Puts the group ID into the shared language text as {0}, then appends the group's title
        /// text after one space.
        /// </summary>
        private void ShowChapterName()
        {
            var commonLanid =
                GameData.DataLayer.Instance.languageData.GetLanguageText(
                    "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_HeroGetUnitTips_Desc");
            commonLanid = string.Format(commonLanid, m_currentGroupID);
            
            var item =
                GameData.DataLayer.Instance.languageData.GetLanguageText(
                    GameData.DataLayer.Instance.sceneDirInfo.GetGroupTitleInfo(m_currentGroupID).strGroupName);
            string title = $"{commonLanid} {item}";
        
            txt_zhangjie_name_s36.text = title;
        }

        /// <summary>
        /// Takes the stage name from the battle title info for the copy's group and ID; the boss
        /// image is hidden when bossBsxUGUI is null or empty.
        /// </summary>
        public void ShowCopyName(sCopyInfo copyinfo)
        {
            stUICopyDesInfo taskitem =
                DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(copyinfo.nGroupID, copyinfo.nCopyID);
            var strname = DataLayer.Instance.languageData.GetLanguageText(taskitem.strCopyName);
            txt_guanqia_name_s50.text = strname;
            if (string.IsNullOrEmpty(copyinfo.bossBsxUGUI))
            {
                img_bsx_xiaoyinjiao_170size.Visible(false);
            }
            else
            {
                img_bsx_xiaoyinjiao_170size.Visible();
                SetSprite(img_bsx_xiaoyinjiao_170size,  copyinfo.bossBsxUGUI);
            }
        }
        
        /// <summary>
        /// index is 1-based: index 2 marks m_starItems[1], and 0 or a value above 3 marks nothing.
        /// </summary>
        public void SetBoxReward(int index)
        {
            for (int i = 0; i < m_starItems.Length; i++)
            {
                if (i == index - 1)
                {
                    m_starItems[i].SetGetStatus();
                }
            }
        }

        /// <summary>
        /// Needs both the tier table and the player's group data for groupinfo's group and returns
        /// early if either is missing. The star total text is written before the tier list is
        /// chosen.
        /// </summary>
        private void ShowBoxRewards()
        {
            TblGroupData tbldata = null;
            DataLayer.Instance.pvmData.GetTblGroup(groupinfo.nGroupID, ref tbldata);
                
            if (null == tbldata)
                return;

            GroupItemData itemdata = null;
            
            ModelLayer.Instance.pvmModel.GetGroupData(groupinfo.nGroupID, out itemdata);
            
            if(null == itemdata)
                return;
                
            var l = new List<sGroupTargetReward>();
            int max = 0;
            // Starts on the normal rewards and is replaced by the elite rewards only for KN, so
            // every other level uses the normal list.
            var ie = tbldata.rewards.GetEnumerator();

            txt_totalshuliang_h40.text = itemdata.GetStarNum(CopyLevel).ToString();

            if (CopyLevel == NewCopyLevel.KN)
            {
                ie = tbldata.elitrewards.GetEnumerator();
            }
            
            // max ends as the last tier's starNum, and that value is used as the full length of
            // the bar.
            while (ie.MoveNext())
            {
                max = ie.Current.starNum;
                l.Add(ie.Current);
            }
            ie.Dispose();
            
            for (int i = 0; i < m_starItems.Length; i++)
            {
                if (i < l.Count)
                {
                    m_starItems[i].SetView(i + 1, itemdata, l[i]);
                    
                    // 从-650 开始长度 670
                    float f = ((float)l[i].starNum)/ ((float)max);
                    int mysize = (int) Math.Round(670 * f);
                    int y = -650 + mysize;
                    m_starItems[i].SetPosX(y);
                }
            }
            // Uses the same max, so 12 stars against max 15 sets the slider to 0.8; with no tiers
            // max stays 0, and float division by zero does not throw.
            var sliderf = ((float)itemdata.GetStarNum(CopyLevel)) / ((float)max);
            m_slider.value = sliderf;
        }

        /// <summary>
        /// Finds widgets by path under the window. The two materials are read from the RawImages
        /// once and are animated directly afterward.
        /// </summary>
        public override bool Create()
        {
            m_PtrawImage = m_uiTrans.FindChild<RawImage>("di_pt");
            m_KnrawImage = m_uiTrans.FindChild<RawImage>("di_kn");
            
            pt_dissolve = m_PtrawImage.material;
            kn_dissolve = m_KnrawImage.material;

            m_normalRedPoint = cont_right.transform.FindChildGO("xuanzheguanka/putong/redpoint");
            m_hardRedPoint = cont_right.transform.FindChildGO("xuanzheguanka/kunnan/redpoint");
            
            guideStage = new UGUIStageItem(
                cont_right.transform.FindChildGO("xuanzheguanka/xuanzhe_guanqia/Viewport/guidestageitem"), this);


            ptbg = m_objUI.FindChildGO("di_pt");
            knbg = m_objUI.FindChildGO("di_kn");

            m_slider = cont_center.transform.FindChild<Slider>("jindutiao/xingji_jindu");
            m_slider.value = 0;

            m_content = cont_right.transform.FindChildGO("xuanzheguanka/xuanzhe_guanqia/Viewport/Content").transform;
            m_scroll = cont_right.transform.FindChild<ScrollViewVariant>("xuanzheguanka/xuanzhe_guanqia");
            
            // Scroll selection changes are routed to OnScrollChange, which updates the stage name.
            m_scroll.OnSelectGridChanged = OnScrollChange;

            for (int i = 0; i < m_starItems.Length; i++)
            {
                // i + 1 builds the paths baoxiang01 to baoxiang03.
                m_starItems[i] = new UGUIStarRewardsBoxItem(cont_center.transform.FindChildGO(string.Format("jindutiao/baoxiang0{0}", i+1)), this);
            }

            // CopyLevel starts at enum value 0 until a Show argument or a button changes it.
            CopyLevel = 0;
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        /// <summary>
        /// arg is an object array holding group ID, copy ID and level. Scrolling is turned off here
        /// and turned back on by OnViewEnter.
        /// </summary>
        public override void Show(object arg = null)
        {
            m_scroll.GetComponent<ScrollRect>().enabled=false;
            eShowType sType = eShowType.ST_AutoLastItem;

            int nIndex = 0;
            int nGroupId = 0;
            int shownLevel = 0;
            // Any non-null arg switches to copy-ID mode and must be an object array with at least
            // three boxed ints; any other value throws at the index or the cast.
            if (null != arg)
            {
                object[] args = arg as object[];
                sType = eShowType.ST_CustomCopyByCopyID;
                nGroupId = (int)args[0];
                nIndex = (int)args[1];
                shownLevel = (int) args[2];
            }

            int nShowGroup = 0;
            // Group 0 means the model's current group, and CopyLevel then keeps its previous
            // value, so the level in the argument is ignored.
            if (nGroupId == 0)
            {
                nShowGroup = ModelLayer.Instance.pvmModel.m_curGroupId;
            }
            else
            {
                nShowGroup = nGroupId;
                CopyLevel = (NewCopyLevel) shownLevel;
            }

            m_currentGroupID = nShowGroup;

            ShowChapterName();

            // Highlights and material order follow CopyLevel before the list is built.
            SetLevelView(CopyLevel);

            InitShow(CopyLevel);
            
            guideStage.SetVisable(false);
            
            // If the group is not in dictPvmGroup, the stage list and selection stay as they were.
            if (DataLayer.Instance.sceneDirInfo.dictPvmGroup.TryGetValue(nShowGroup, out groupinfo))
            {
                GroupItemData itemdata = null;

                ModelLayer.Instance.pvmModel.GetGroupData(nShowGroup, out itemdata);
                
                InitCopyList(itemdata, groupinfo.dictAllCopy);
                switch (sType)
                {
                    case eShowType.ST_AutoLastItem:
                        AutoSelectLastCopyItem();
                        break;
                    case eShowType.ST_CustomCopyByCopyID:
                        // nIndex holds the copy ID from args[1], not a list position.
                        GotoCopyItemByCopyID(nIndex);
                        break;
                }
            }

            ShowBoxRewards();
            
            // The chapter-level red point is registered only when a group was passed explicitly.
            if (nGroupId != 0)
            {
               RedPointManager.Instance().InsertRedPoint("MainStroy", nShowGroup.ToString(), null, new MainStoryChapterCondition(nShowGroup, 0));
            }
            
            // Registers two child nodes under MainStroy.{group}; the calls below find them again
            // by the same path strings.
            RedPointManager.Instance().InsertRedPoint($"MainStroy.{nShowGroup}", "Jiandan", null, new MainStoryCodition(nShowGroup, NewCopyLevel.JD, 0));
            RedPointManager.Instance().InsertRedPoint($"MainStroy.{nShowGroup}", "Kunnan", null, new MainStoryCodition(nShowGroup, NewCopyLevel.KN, 0));
            
            base.Show(arg);
            
            // Each node is reset and refreshed only after base.Show has run.
            RedPointManager.Instance().GetRedPointNode($"MainStroy.{nShowGroup}.{"Jiandan"}").ResetData();
            RedPointManager.Instance().GetRedPointNode($"MainStroy.{nShowGroup}.{"Jiandan"}").Refresh();
            RedPointManager.Instance().GetRedPointNode($"MainStroy.{nShowGroup}.{"Kunnan"}").ResetData();
            RedPointManager.Instance().GetRedPointNode($"MainStroy.{nShowGroup}.{"Kunnan"}").Refresh();
        }

        /// <summary>
        /// Removes each stage item's click handler before the base hide.
        /// </summary>
        public override void Hide()
        {
            foreach (var item in uGUIStageItems)
            {
                item.RemoveClick();
            }

            base.Hide();
        }

        /// <summary>
        /// Turns scrolling back on after Show turned it off.
        /// </summary>
        public override void OnViewEnter()
        {
            base.OnViewEnter();
            m_scroll.GetComponent<ScrollRect>().enabled=true;
        }

        /// <summary>
        /// The shown level's material gets render queue 3000, so it draws after the other one at
        /// 2999, and its threshold is set to -1. JD selects pt; any other level selects kn.
        /// </summary>
        private void InitShow(NewCopyLevel level)
        {
            if (level == NewCopyLevel.JD)
            {
                pt_dissolve.renderQueue = 3000;
                kn_dissolve.renderQueue = 2999;
                pt_dissolve.SetFloat(ShaderIDs._DissolveThreshold, -1);
                return;
            }
            kn_dissolve.renderQueue = 3000;
            pt_dissolve.renderQueue = 2999;
            kn_dissolve.SetFloat(ShaderIDs._DissolveThreshold, -1);
        }
        /// <summary>
        /// JD turns the pt lights, the second highlight and the down arrow on; every other level
        /// turns the kn set on instead.
        /// </summary>
        private void SetLevelView(NewCopyLevel level)
        {
            if (level == NewCopyLevel.JD)
            {
                img_kn_light01.Visible(false);
                img_kn_light02.Visible(false);
                img_pt_light01.Visible();
                img_pt_light02.Visible();
                cont_highlight.Visible(false);
                cont_highlight_1.Visible();
                img_downArrow.Visible();
                img_upArrow.Visible(false);
                return;
            }
            
            img_kn_light01.Visible();
            img_kn_light02.Visible();
            img_pt_light01.Visible(false);
            img_pt_light02.Visible(false);
            cont_highlight.Visible();
            cont_highlight_1.Visible(false);
            img_downArrow.Visible(false);
            img_upArrow.Visible();
            
        }

        /// <summary>
        /// Keeps pt on top at queue 3000 and kn underneath with threshold -1, then Update ramps
        /// pt's threshold; the items, highlights, rewards and selection switch to KN at once.
        /// </summary>
        public override void On_ClickBtn_kn(GameObject btnGo)
        {
            isNorOrHard = false;
            curTime = 0;
            isStartDissole = true;
            pt_dissolve.renderQueue = 3000;
            kn_dissolve.renderQueue = 2999;
            kn_dissolve.SetFloat(ShaderIDs._DissolveThreshold, -1);
            SetCopyLevel(NewCopyLevel.KN);
            SetLevelView(NewCopyLevel.KN);
            ShowBoxRewards();
            AutoSelectLastCopyItem();
        }

        /// <summary>
        /// The mirror of the kn button: kn stays on top and is ramped, while pt goes underneath
        /// with threshold -1.
        /// </summary>
        public override void On_ClickBtn_pt(GameObject btnGo)
        {
            isNorOrHard = true;
            curTime = 0;
            isStartDissole = true;
            pt_dissolve.renderQueue = 2999;
            kn_dissolve.renderQueue = 3000;
            pt_dissolve.SetFloat(ShaderIDs._DissolveThreshold, -1);
            SetCopyLevel(NewCopyLevel.JD);
            SetLevelView(NewCopyLevel.JD);
            ShowBoxRewards();
            AutoSelectLastCopyItem();
        }

        /// <summary>
        /// With dissolveTime 1 and edgeWidth 0.1, after 0.5 s t is 0.5 and the threshold is 0.45.
        /// The frame that passes dissolveTime clamps t to 1, sets threshold 1 and stops the
        /// animation.
        /// </summary>
        public override void Update()
        {
            base.Update();

            if (isStartDissole)
            {
                curTime += Time.deltaTime;
                float t = curTime / dissolveTime;
                float threshold = Mathf.Lerp(-edgeWidth, 1, Mathf.Clamp01(t));

                if (isNorOrHard)
                {
                    kn_dissolve.SetFloat(ShaderIDs._DissolveThreshold, threshold);
                }
                else
                {
                    pt_dissolve.SetFloat(ShaderIDs._DissolveThreshold, threshold);
                }

                if (curTime > dissolveTime)
                {
                    isStartDissole = false;
                    curTime = 0;
                }
            }
        }

        /// <summary>
        /// Selects the first item whose isLocation is set; if none is set, the selection is left
        /// unchanged.
        /// </summary>
        public void AutoSelectLastCopyItem()
        {
            foreach (var item in uGUIStageItems)
            {
                if (item.isLocation)
                {
                    item.LocationOn();
                    break;
                }
            }
        }

        /// <summary>
        /// An index at or above Count is ignored.
        /// </summary>
        public void GotoCopyItemByIndex(int nIndex)
        {
            if (uGUIStageItems.Count > nIndex)
            {
                uGUIStageItems[nIndex].LocationOn();
            }
        }

        /// <summary>
        /// Selects the first item whose copy matches; with no match the selection stays.
        /// </summary>
        public void GotoCopyItemByCopyID(int nCopyID)
        {
            foreach (var item in uGUIStageItems)
            {
                if (item.GetCopy().nCopyID == nCopyID)
                {
                    item.LocationOn();
                    return;
                }
            }
        }

        /// <summary>
        /// Asks the UI system to hide this window's controller by name.
        /// </summary>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_Hide, "UGUI_StagesCtrl");
        }
    }
}
