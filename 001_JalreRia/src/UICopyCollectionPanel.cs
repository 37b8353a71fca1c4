/*
 * Lists playable levels as cloned buttons in a scroll grid and, on click, broadcasts the chosen
 * level's data so that level can be entered. At construction, GetPanelUIObject finds the widgets,
 * builds the story-level buttons through GetPlotLevelName and wires the tab toggles to the
 * show/hide methods. The other level builders fill their own lists the same way. Every button is
 * cloned from a template row inside the grid and is registered in copyBtnDic with a four-int list
 * (group, copy, map, scene type), which OnGoMap looks up. Show reactivates the root and hooks the
 * close button, which hides this panel and shows the parent's GM panel again.
 */
using Global;
using GameData;

using GameModel;
using LitJson;

using protocol;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameObject = UnityEngine.GameObject;
using TMPro;
using UnityEngine.Events;
using GFramework;

namespace JalreRia
{
    /// <summary>
    /// Keeps one button list per level category, so each tab can show or hide its own set without
    /// touching the others; all buttons share one grid.
    /// </summary>
    public class UICopyCollectionPanel : UGUIBase
    {

        /// <summary>
        /// Owning view; only its m_GM_Panel is used here, to show it again when this panel closes.
        /// </summary>
        private UIPracticeSelectTargetView ParentView;
        /// <summary>
        /// Root of this panel's hierarchy; every Find path is relative to it, and toggling its
        /// active state shows or hides the whole panel.
        /// </summary>
        private Transform mRoot;
        public GameObject m_btnClose;//关闭
        /// <summary>
        /// Template row found inside the grid itself; it is switched on while clones are made and
        /// switched off afterward, so it never shows as a level.
        /// </summary>
        public GameObject singleCopyBtnPrefab;
        /// <summary>
        /// Reassigned to each new button's label while building, so after a build it refers to the
        /// last button made.
        /// </summary>
        public UETMPText m_CopyName;
        public UEToggle plotBtn;//剧情关
        public UEToggle arcadeBtn;//街机关
        public UEToggle abyssBtn;//深渊
        public UEToggle freefightBtn;//自由对战
        public UEToggle newbieBtn;//新手关
        public Transform copyGrid;
        public UEScrollView scrollView;

        /// <summary>
        /// Maps each cloned button to [groupId, copyId, mapId, copyAndSceneType]; OnGoMap sends
        /// this list unchanged. Entries are only added here, never removed.
        /// </summary>
        private Dictionary<GameObject, List<int>> copyBtnDic = new Dictionary<GameObject, List<int>>();
        /// <summary>
        /// Per-category button lists used by the matching ShowHide handlers; each builder clears
        /// its own list before filling it, while copyBtnDic keeps its older entries.
        /// </summary>
        private List<GameObject> singlePlotCopy = new List<GameObject>();
        private List<GameObject> singleArcadeCopy = new List<GameObject>();
        private List<GameObject> singleAbyssCopy = new List<GameObject>();
        private List<GameObject> singleFreefightCopy = new List<GameObject>();
        private List<GameObject> singleNewbieCopy = new List<GameObject>();
        /// <summary>
        /// Widget lookup and the story-level build both run here, once per instance, so the buttons
        /// exist before Show is first called.
        /// </summary>
        public UICopyCollectionPanel(Transform root, Transform mRoot, UIPracticeSelectTargetView parent)
        {
            this.mRoot = mRoot;
            ParentView = parent;
            GetPanelUIObject();
        }

        /// <summary>
        /// Only reactivates the root and hooks the close button; the level buttons built in the
        /// constructor are reused as they are.
        /// </summary>
        public override void Show(object arg = null)
        {
            mRoot.gameObject.SetActive(true);
            SetPanelUIObject();
        }

        /// <summary>
        /// Restores the parent's GM panel before hiding this panel's root.
        /// </summary>
        public void OnClickClose(GameObject go)
        {
            ParentView.m_GM_Panel.Visible(true);
            mRoot.gameObject.SetActive(false);
        }

        /// <summary>
        /// Find paths must match the prefab; a missing child makes Find return null and the
        /// following member access throw. The arcade, abyss and free-fight tabs are hidden here, so
        /// only the story tab is reachable. The story buttons are built before any toggle handler
        /// is attached.
        /// </summary>
        public void GetPanelUIObject()
        {
            m_btnClose = mRoot.Find("closeBtn").gameObject;
            singleCopyBtnPrefab = mRoot.Find("ScrollView1/Viewport/grid/element0").gameObject;
            plotBtn = mRoot.Find("yeqian/toggles/zonglan").GetComponent<UEToggle>();
            arcadeBtn = mRoot.Find("yeqian/toggles/chengjiu").GetComponent<UEToggle>();
            arcadeBtn.Visible(false);
            abyssBtn = mRoot.Find("yeqian/toggles/paihang").GetComponent<UEToggle>();
            abyssBtn.Visible(false);
            freefightBtn = mRoot.Find("yeqian/toggles/ziyouduizhan").GetComponent<UEToggle>();
            freefightBtn.Visible(false);
            copyGrid = mRoot.Find("ScrollView1/Viewport/grid");
            scrollView = mRoot.Find("ScrollView1").GetComponent<UEScrollView>();
            GetPlotLevelName();

            plotBtn.AddToggleAction(PlotCopyShowHide);
            arcadeBtn.AddToggleAction(ArcadeCopyShowHide);
            abyssBtn.AddToggleAction(AbyssCopyShowHide);
        }

        /// <summary>
        /// Runs on every Show and adds the close handler through AddClickAction each time.
        /// </summary>
        public void SetPanelUIObject()
        {
            m_btnClose.GetComponent<UETMPButton>().AddClickAction(OnClickClose);
        }

        /// <summary>
        /// Sets every story-level button active or inactive to match the tab toggle; the arcade,
        /// abyss, newbie and free-fight methods below do the same for their own lists.
        /// </summary>
        public void PlotCopyShowHide(bool value)
        {
            if (value)
            {
                foreach (var go in singlePlotCopy)
                {
                    go.SetActive(true);
                }
            }
            else
            {
                foreach (var go in singlePlotCopy)
                {
                    go.SetActive(false);
                }
            }
        }

        public void ArcadeCopyShowHide(bool value)
        {
            if (value)
            {
                foreach (var go in singleArcadeCopy)
                {
                    go.SetActive(true);
                }
            }
            else
            {
                foreach (var go in singleArcadeCopy)
                {
                    go.SetActive(false);
                }
            }
        }
        public void AbyssCopyShowHide(bool value)
        {
            if (value)
            {
                foreach (var go in singleAbyssCopy)
                {
                    go.SetActive(true);
                }
            }
            else
            {
                foreach (var go in singleAbyssCopy)
                {
                    go.SetActive(false);
                }
            }
        }

        public void NewbieCopyShowHide(bool value)
        {
            if (value)
            {
                foreach (var go in singleNewbieCopy)
                {
                    go.SetActive(true);
                }
            }
            else
            {
                foreach (var go in singleNewbieCopy)
                {
                    go.SetActive(false);
                }
            }
        }

        public void FreefightCopyShowHide(bool value)
        {
            if (value)
            {
                foreach (var go in singleFreefightCopy)
                {
                    go.SetActive(true);
                }
            }
            else
            {
                foreach (var go in singleFreefightCopy)
                {
                    go.SetActive(false);
                }
            }
        }

        //获取剧情关的level和名称
        public void GetPlotLevelName()
        {
            // Only the list is cleared; buttons from an earlier call stay in the grid and in
            // copyBtnDic.
            singlePlotCopy.Clear();

            SceneDirInfoData sceneDirInfo = DataLayer.Instance.sceneDirInfo;
            // Type ID 1 selects the story groups from the pvm data; each group ID is expanded into
            // its copy IDs below.
            List<int> _plotGroupID = DataLayer.Instance.pvmData.GetGroupIDByTypeID(1);//获取剧情关的组ID

            int groupId = 0;
            int copyId = 0;

            // The template must be active when cloned so that each clone starts active; it is
            // switched off again once the last button is made.
            if (!singleCopyBtnPrefab.activeSelf)
            {
                singleCopyBtnPrefab.SetActive(true);
            }
            for (int i = 0; i < _plotGroupID.Count - 1; i++)
            {
                groupId = _plotGroupID[i];
                int[] _plotCopyIDArray = DataLayer.Instance.pvmData.GetTblCopyByGroupId(groupId);//获取当前剧情关组的关卡列表
                foreach (int copyid in _plotCopyIDArray)
                {
                    copyId = copyid;
                    // CopyTbl is filled through the out parameter; its allRoom string and scene
                    // type feed the button's data list.
                    sceneDirInfo.GetPvmCopyInfo(groupId, copyId, out sCopyInfo CopyTbl);//通过剧情组和关卡ID获取关卡数据
                    string[] _roomArray = CopyTbl.copyTbl.allRoom.Split(';');
                    int _copyAndSceneType = CopyTbl.copyAndSceneType;
                    // Only the first ';'-separated room is kept, e.g. allRoom "2001;2002" gives
                    // mapId 2001; int.Parse throws if that part is not an integer.
                    int mapId = int.Parse(_roomArray[0]);//获取地图ID，用以储存，后面加载场景使用

                    string copyName = "";
                    // The name stays empty when no title info exists, leaving only the numbered
                    // prefix on the label.
                    stUICopyDesInfo battleInfo = sceneDirInfo.GetBattleTitleInfo(CopyTbl.nCopyID);
                    if (battleInfo != null)
                    {
                        copyName = battleInfo.strCopyName;
                    }
                    // The label prefix is the group ID, a dash, and the last digit of the copy ID:
                    // group 101 with copy 10103 gives "101-3".
                    string copyPart = copyId.ToString();
                    char copyPartChar = copyPart[copyPart.Length - 1];
                    string copyNameText = groupId.ToString() + "-" + copyPartChar.ToString();

                    // Each clone is parented to the grid and reset to zero local position and unit
                    // scale.
                    GameObject singleCopyGo = GameObject.Instantiate(singleCopyBtnPrefab);
                    singleCopyGo.transform.SetParent(copyGrid);
                    singleCopyGo.transform.localPosition = Vector3.zero;
                    singleCopyGo.transform.localScale = Vector3.one;
                    m_CopyName = singleCopyGo.transform.Find("0/Background/Lab").GetComponent<UETMPText>();
                    // The title string is passed through DataExtension.GetLanguageStr before it is
                    // appended to the prefix.
                    m_CopyName.text = copyNameText + DataExtension.GetLanguageStr(copyName);
                    List<int> temp = new List<int>();
                    temp.Clear();
                    temp.Add(groupId);
                    temp.Add(copyId);
                    temp.Add(mapId);
                    temp.Add(_copyAndSceneType);
                    // Dictionary.Add throws on an existing key; each clone is a new object, so
                    // keys stay distinct.
                    copyBtnDic.Add(singleCopyGo, temp);
                    singleCopyGo.GetComponent<UETMPButton>().AddClickAction(OnGoMap);
                    singlePlotCopy.Add(singleCopyGo);
                }
            }

            {
                // One extra fixed button follows the story groups. Its label and four values are
                // written directly, in the same slot order as the other entries, instead of being
                // read from the level tables.
                int[] _plotCopyIDArray = DataLayer.Instance.pvmData.GetTblCopyByGroupId(108);
                { 
                    GameObject singleCopyGo = GameObject.Instantiate(singleCopyBtnPrefab);
                    singleCopyGo.transform.SetParent(copyGrid);
                    singleCopyGo.transform.localPosition = Vector3.zero;
                    singleCopyGo.transform.localScale = Vector3.one;
                    m_CopyName = singleCopyGo.transform.Find("0/Background/Lab").GetComponent<UETMPText>();
                    m_CopyName.text = "压力测试关";
                    copyBtnDic.Add(singleCopyGo, new List<int>() { 302 ,30210, 302101 , 19 });
                    singleCopyGo.GetComponent<UETMPButton>().AddClickAction(OnGoMap);
                    singlePlotCopy.Add(singleCopyGo);
                }
                // The template is switched off only here, after both the loop and the extra button
                // are built.
                singleCopyBtnPrefab.SetActive(false);
            }

            
        }

        //获取街机闯关的level和名称
        public void GetArcadeLevelName()
        {
            MiscData misc = DataLayer.Instance.miscData;
            // Copy IDs from the misc data are deduplicated in first-occurrence order, e.g. [5, 3,
            // 5] becomes [5, 3], so no level gets two buttons.
            List<int> _copyIDList = new List<int>();
            
            foreach (int item in misc._arcadeCopyList)
            {
                if (!_copyIDList.Contains(item))
                {
                    _copyIDList.Add(item);
                }
            }
            int[] _arcadeCopyIDList = _copyIDList.ToArray();//获取街机闯关的关卡ID列表
            singleArcadeCopy.Clear();

            // Only the first group of type 16 is used for every arcade level; indexing an empty
            // list throws.
            int groupId = DataLayer.Instance.pvmData.GetGroupIDByTypeID(16)[0];//获取街机闯关的组ID
            int copyId = 0;
            SceneDirInfoData sceneDirInfo = DataLayer.Instance.sceneDirInfo;

            if (!singleCopyBtnPrefab.activeSelf)
            {
                singleCopyBtnPrefab.SetActive(true);
            }
            for (int i = 0; i < _arcadeCopyIDList.Length; i++)
            {
                copyId = _arcadeCopyIDList[i];

                sceneDirInfo.GetPvmCopyInfo(groupId, copyId, out sCopyInfo CopyTbl);//通过街机闯关组和关卡ID获取关卡数据
                string[] _roomArray = CopyTbl.copyTbl.allRoom.Split(';');
                int mapId = int.Parse(_roomArray[0]);//获取地图ID，用以储存，后面加载场景使用
                int _copyAndSceneType = CopyTbl.copyAndSceneType;
                stUICopyDesInfo battleInfo = sceneDirInfo.GetBattleTitleInfo(CopyTbl.nCopyID);//获取关卡名称

                string copyName = "";
                if (battleInfo != null)
                {
                    copyName = battleInfo.strCopyName;
                }

                GameObject singleCopyGo = GameObject.Instantiate(singleCopyBtnPrefab);
                singleCopyGo.transform.SetParent(copyGrid);
                singleCopyGo.transform.localPosition = Vector3.zero;
                singleCopyGo.transform.localScale = Vector3.one;
                m_CopyName = singleCopyGo.transform.Find("0/Background/Lab").GetComponent<UETMPText>();
                // Arcade labels carry only the title, with no numbered prefix, and are empty when
                // no title info exists.
                m_CopyName.text = copyName;
                List<int> temp = new List<int>();
                temp.Clear();
                temp.Add(groupId);
                temp.Add(copyId);
                temp.Add(mapId);
                temp.Add(_copyAndSceneType);
                copyBtnDic.Add(singleCopyGo, temp);
                // Assigning onClick replaces any handler already on that listener, whereas the
                // story buttons add theirs through AddClickAction.
                UIEventListener.Get(singleCopyGo).onClick = OnGoMap;
                singleArcadeCopy.Add(singleCopyGo);
            }
            singleCopyBtnPrefab.SetActive(false);
        }

        public void GetNewbieLevelName()
        {
            singleNewbieCopy.Clear();

            // The config string is used only when it splits into exactly three parts. In that case
            // the first two parts give the group and copy IDs; otherwise groupId stays 115.
            string[] _arcadeParams = MiscData.GetString(eMiscParamID.MISC_NEW_FIGHT_COPYID).Split(';');//获取新手关配置信息
            int groupId = 115,copyId = 0;
            if (_arcadeParams.Length == 3)
            {
                groupId = int.Parse(_arcadeParams[0]);
                copyId = int.Parse(_arcadeParams[1]);
            }

            // The copyId read from config is overwritten by each loop item, so every copy in the
            // group gets a button.
            int[] _arcadeNewbieCopyIDArray = DataLayer.Instance.pvmData.GetTblCopyByGroupId(groupId);
            SceneDirInfoData sceneDirInfo = DataLayer.Instance.sceneDirInfo;

            if (!singleCopyBtnPrefab.activeSelf)
            {
                singleCopyBtnPrefab.SetActive(true);
            }
            foreach (int item in _arcadeNewbieCopyIDArray)
            {
                copyId = item;

                sceneDirInfo.GetPvmCopyInfo(groupId, copyId, out sCopyInfo CopyTbl);
                string[] _roomArray = CopyTbl.copyTbl.allRoom.Split(';');

                int mapId = int.Parse(_roomArray[0]);
                int _copyAndSceneType = CopyTbl.copyAndSceneType;
                stUICopyDesInfo battleInfo = sceneDirInfo.GetBattleTitleInfo(CopyTbl.nCopyID);

                string copyName = "";
                if (battleInfo != null)
                {
                    copyName = battleInfo.strCopyName;
                }

                GameObject singleCopyGo = GameObject.Instantiate(singleCopyBtnPrefab);
                singleCopyGo.transform.SetParent(copyGrid);
                singleCopyGo.transform.localPosition = Vector3.zero;
                singleCopyGo.transform.localScale = Vector3.one;
                m_CopyName = singleCopyGo.transform.Find("0/Background/Lab").GetComponent<UETMPText>();
                // Empty or missing titles fall back to the fixed label "序章".
                if (string.IsNullOrEmpty(copyName))
                {
                    copyName = "序章";
                }
                m_CopyName.text = copyName;
                List<int> temp = new List<int>();
                temp.Clear();
                temp.Add(groupId);
                temp.Add(copyId);
                temp.Add(mapId);
                temp.Add(_copyAndSceneType);
                copyBtnDic.Add(singleCopyGo, temp);
                UIEventListener.Get(singleCopyGo).onClick = OnGoMap;
                singleNewbieCopy.Add(singleCopyGo);
            }
            singleCopyBtnPrefab.SetActive(false);
        }

        //获取深渊闯关的level和名称
        public void GetAbyssLevelName()
        {
            singleAbyssCopy.Clear();

            // Uses the first group of type 23 and throws if there is none.
            int groupId = DataLayer.Instance.pvmData.GetGroupIDByTypeID(23)[0];//获取深渊闯关的组ID
            int copyId = 0;
            SceneDirInfoData sceneDirInfo = DataLayer.Instance.sceneDirInfo;

            if (!singleCopyBtnPrefab.activeSelf)
            {
                singleCopyBtnPrefab.SetActive(true);
            }
            // Copy IDs come straight from the group table, with no deduplication step.
            foreach (int item in DataLayer.Instance.pvmData.GetTblCopyByGroupId(groupId))
            {
                copyId = item;

                sceneDirInfo.GetPvmCopyInfo(groupId, copyId, out sCopyInfo CopyTbl);//通过深渊闯关组和关卡ID获取关卡数据
                string[] _roomArray = CopyTbl.copyTbl.allRoom.Split(';');
                int mapId = int.Parse(_roomArray[0]);//获取地图ID，用以储存，后面加载场景使用
                int _copyAndSceneType = CopyTbl.copyAndSceneType;
                stUICopyDesInfo battleInfo = sceneDirInfo.GetBattleTitleInfo(CopyTbl.nCopyID);//获取关卡名称

                string copyName = "";
                if (battleInfo != null)
                {
                    copyName = battleInfo.strCopyName;
                }

                GameObject singleCopyGo = GameObject.Instantiate(singleCopyBtnPrefab);
                singleCopyGo.transform.SetParent(copyGrid);
                singleCopyGo.transform.localPosition = Vector3.zero;
                singleCopyGo.transform.localScale = Vector3.one;
                m_CopyName = singleCopyGo.transform.Find("0/Background/Lab").GetComponent<UETMPText>();
                m_CopyName.text = copyName;
                List<int> temp = new List<int>();
                temp.Clear();
                temp.Add(groupId);
                temp.Add(copyId);
                temp.Add(mapId);
                temp.Add(_copyAndSceneType);
                copyBtnDic.Add(singleCopyGo, temp);
                UIEventListener.Get(singleCopyGo).onClick = OnGoMap;
                singleAbyssCopy.Add(singleCopyGo);
            }
            singleCopyBtnPrefab.SetActive(false);
        }

        //跳转对应关卡
        public void OnGoMap(GameObject go)
        {
            // The new list is replaced by TryGetValue; clicks on objects that are not in
            // copyBtnDic do nothing.
            List<int> nextMapInfo = new List<int>();
            if (copyBtnDic.TryGetValue(go, out nextMapInfo))
            {
                // The entry mode is set before enter_targetMap is broadcast with the button's four
                // values, so it is already in place when the message goes out.
                CopyEntryCtrl.gmEnterCopy = GMEnterCopy.Menu_Copy;
                Global.Messenger.Broadcast<List<int>>(DgMsgID.enter_targetMap, nextMapInfo);
            }
        }

    }
}
