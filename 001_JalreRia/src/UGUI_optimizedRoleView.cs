/*
 * Drives a hero detail window: it keeps a sorted list of the player's heroes, shows the selected
 * hero's 3D model in a UI scene, and switches between preview, skill, star, train and bio tabs.
 * Create finds the child objects and builds one sub-view per panel, each given this window. Show
 * loads and sorts the hero list, requests buddy info and picks the first hero or the one passed in
 * the argument. Tab clicks set m_oType, and SetBtnStatus and SetCardView then rebuild the panels
 * for it. Model loads go through ShowModel, which allows one load at a time and keeps the latest
 * request made during a load; red dots are rebuilt per hero under "Role.<templateId>" keys.
 */
using System.Collections.Generic;
using GameData;
using System.Linq;
using protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using GameModel;
using UnityEngine.UI;
using Global;
using UEGUI;

namespace JalreRia
{
/// <summary>
/// UI窗口UGUI_optimizedRoleView 挂载类
/// </summary>
public class UGUI_optimizedRoleView : UE_ugui_optimizedRole
{
    
	
	/// <summary>
	/// Create调用
	/// </summary>
	/// <returns></returns>
    public override bool Create()
    {
        // The four tab red-dot objects are found once here and bound to each hero's red point
        // nodes in SetRedPoint.
        m_redpoint1 = UIExtention.FindChildGO(cont_youqieye.transform, "xiangqingpt/hongdian");
        m_redpoint2 = UIExtention.FindChildGO(cont_youqieye.transform, "jinengpt/hongdian");
        m_redpoint3 = UIExtention.FindChildGO(cont_youqieye.transform, "yuanshenpt/hongdian");
        m_redpoint4 = UIExtention.FindChildGO(cont_youqieye.transform, "xiuxingpt/hongdian");
        // The support node is kept in _supportNode so Show can refresh it each time the window
        // opens.
        _supportNode = RedPointManager.Instance().InsertRedPoint("Role", "Support", UIExtention.FindChildGO(btn_support.transform, "hongdian"), new RoleBuddiesSupportCondition(0, 0));
        m_dragImage = UIExtention.FindChild<UEImage>(cont_center.transform, "dragImage");

        _skillBrief = UIExtention.FindChildGO(cont_right.transform, "skillbrief");
        
        // InitDrag must run after m_dragImage is found, since it registers its handlers on that
        // image.
        InitDrag();
        
        m_cardPreView = new UGUI_CardPreView(cont_cardDetails.gameObject, this);
        m_skillBriefView = new UGUI_skillBriefView(_skillBrief, this);
        m_bioView = new UGUI_BioView(cont_bioDetails.gameObject, this);
        m_leftSoulView = new UGUI_LeftSoulView(cont_left_soul.gameObject, this);
        m_subSoulView = new UGUI_optimizedSubRoleView(cont_center_soul.gameObject, this);
        m_rightSoulView = new UGUI_RightSoulView(cont_right_soul.gameObject, this);
        m_bottomLeft = new UGUI_TrainBottomLeft(cont_traintitlebottomLeft.gameObject, this);
        m_trainView = new UGUI_optimizedRoleTrain(cont_trainCenter.gameObject, this);
        m_trainRightView = new UGUI_TrainRightView(cont_trainshuoming.gameObject, this);
        m_bottomView = new UGUI_BottomTrainSateView(cont_bottomtrainstate.gameObject, this);
        // One left train state item is built per child already under the train list content, so
        // the number of train rows ShowLeftTrainStateList can fill is set by the prefab.
        for (int i = 0; i < scv_trainlist.transform.Find("Viewport/Content").transform.childCount; ++i)
        {
            m_lefttrains.Add(new UGUI_LeftTrainStateItem(scv_trainlist.transform.Find("Viewport/Content").GetChild(i).gameObject, this));
        }
        // The scroll view reuses cell objects and calls ScrollCellIndex to bind each visible cell
        // to a hero index.
        lscv_CardsScrollView.SetItemCall(ScrollCellIndex);
        lscv_CardsScrollView.gameObject.AddComponent<UGUI_DragEnd>().SetParent(this);

        return base.Create();
    }
    /// <summary>
    /// Clears the GameObject binding on each hero's "Role.&lt;templateId&gt;" node, then has every
    /// card item refresh its own red dot, and finally rebuilds the tab red dots for the current
    /// hero. Does nothing before Show has loaded the list.
    /// </summary>
    public void SetCardsPoint()
    {
        if (herolist == null)
        {
            return;
        }
        for (int i = 0; i < herolist.Count; i++)
        {
            RedPointNode _node = RedPointManager.Instance().GetRedPointNode($"{"Role"}.{herolist[i].templateId.ToString()}");
            if (_node != null)
            {
                _node.SetGameObject(null);
            }
        }
        foreach (var item in m_cardDic.Values)
        {
            item.RefreshRedPoint();
        }
        SetRedPoint();
    }
    /// <summary>
    /// Card items are keyed by the reused cell object, so each cell gets one wrapper, made the
    /// first time it is bound. An index at or beyond the hero count leaves the cell as it was;
    /// otherwise the cell is renamed to the template id and shown with that hero.
    /// </summary>
    private void ScrollCellIndex(GameObject go, int idx)
    {
        if (!m_cardDic.TryGetValue(go, out UGUI_OptimizedCardItem item))
        {
            item = new UGUI_OptimizedCardItem(go, this);
            m_cardDic[go] = item;
        }
        if (idx < herolist.Count)
        {
            go.name = herolist[idx].templateId.ToString();
            item.SetView(herolist[idx]);
        }
    }
	/// <summary>
	/// Destroy调用
	/// </summary>
	/// <returns></returns>
	public override void Destroy()
	{
		base.Destroy();
	}
     
	
	/// <summary>
	/// Update调用
	/// </summary>
	/// <returns></returns>
	public override void Update()
	{
		base.Update();
	}
    
    /// <summary>
    /// Forwards each drag step's pointer delta with the current template id so the model in the UI
    /// scene can be moved by the listener.
    /// </summary>
    private void DragModel(BaseEventData data)
    {
       Messenger.Broadcast<int, Vector2>(DgMsgID.EM_ShowHeroDragModel, m_curiTemplate, (data as PointerEventData).delta);
    }

    private void OnDragHeroEnd()
    {
        Messenger.Broadcast<int>(DgMsgID.EM_ShowHeroDragEndModel, m_curiTemplate);
    }

    private void OnDragHeroStart()
    {
        Messenger.Broadcast<int>(DgMsgID.EM_ShowHeroDragStartModel, m_curiTemplate);
    }

    private void InitDrag()
    {
        m_dragImage.AddDragAction(DragModel);
        m_dragImage.AddBeginDragAction(OnDragHeroStart);
        m_dragImage.AddEndDragAction(OnDragHeroEnd);
    }

    /// <summary>
    /// Each of the skill, star and train tabs is shown only when its system is open; the preview
    /// and bio tabs are not changed here.
    /// </summary>
    private void ShowTabStatus()
    {
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SYSTEM_SKILLLEVELUP))
        {
            cont_jinengpt.Visible(false);
        }
        else
        {
            cont_jinengpt.Visible(true);
        }
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SYSTEM_SOULLEVELUP))
        {
            cont_yuanshenpt.Visible(false);
        }
        else
        {
            cont_yuanshenpt.Visible(true);
        }
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SYSTEM_SOULTRAIN))
        {
            cont_xiuxingpt.Visible(false);
        }
        else
        {
            cont_xiuxingpt.Visible(true);
        }
    }
	
	/// <summary>
	/// Show调用
	/// </summary>
	/// <returns></returns>
	public override void Show(System.Object arg = null)
	{
        // Tab visibility is set before anything else, including when the hero list turns out to be
        // empty.
        ShowTabStatus();
        Messenger.Broadcast<object[]>(DgMsgID.EM_ShowZhuJiemian, new object[] { UIShowType.UIShowType_HeroTeam });
        herolist = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.EMT_HEROMATRIX);
        // With no heroes the method returns here, before the buddy request, camera setup and
        // base.Show.
        if (herolist == null || herolist.Count <= 0)
        {
            return;
        }
        // Collects the guid of every hero that has a nonzero guid, to send in the buddy info
        // request below.
        List<long> temp = new List<long>();
        for (int i = 0; i < herolist.Count; i++)
        {
            if (herolist[i].guid != 0)
            {
                temp.Add(herolist[i].guid);
            }
        }
        // Sorting comes before reading herolist[0], so the default selection is the first hero in
        // sorted order.
        SortList();
        m_herolistIndex = 0;
        m_curiTemplate = herolist[0].templateId;
        if (arg != null)
        {
            // The argument is an object array: element 0, when present, is the tab to open and
            // element 1 the template id to select. Passing any argument marks the primary
            // interface; no argument marks the secondary one, which changes what the back button
            // does.
            var args = (object[])arg;
            if (args.Length > 0)
            {
                m_oType = (OptimizedCardType)args[0];
            }
            if (args.Length > 1)
            {
                m_curiTemplate = (int)args[1];
            }
            m_interface = HeroInterface.PrimaryInterface;
        }
        else
        {
            m_interface = HeroInterface.SecondaryInterface;
        }
        
        _supportNode.Refresh();
        UGUI_optimizedRoleCtrl.Instance.SendReqBuddyInfo(temp);
        InitCameraPosAndAni();
        // ShowSelectModel recomputes m_herolistIndex from m_curiTemplate, so a template passed in
        // args[1] also sets the arrow position.
        ShowSelectModel(m_curiTemplate);
        base.Show(arg);
    }
    private void Refresh()
    {
        lscv_CardsScrollView.RefreshCells();
    }
    /// <summary>
    /// Re-sorts the list, loads the current hero's model and marks it selected on every card.
    /// isShow also redraws the visible cells, which the star tab asks for after re-sorting.
    /// </summary>
    public void ShowDefault(bool isShow = false)
    {
        SortList();
        if (isShow)
        {
            Refresh();
        }
        ShowModel(m_curiTemplate);
        foreach (var item in m_cardDic)
        {
            item.Value.Select(m_curiTemplate);
        }
        SetActiveBtnStatus();
    }
    /// <summary>
    /// Re-sorts, then sets the scroll view's item count and refills it before the tab highlight and
    /// panels are rebuilt.
    /// </summary>
    public void ShowDetail()
    {
        HideSkillEff();
        SortList();
        ShowList();
        SetBtnStatus();
    }
	
	/// <summary>
	/// Hide调用
	/// </summary>
	/// <returns></returns>
	public override void Hide()
	{   
        Global.Messenger.Broadcast(DgMsgID.EM_CloseRegulation);
        Global.Messenger.Broadcast(DgMsgID.EM_CloseTalkForm);
        // Both template fields are reset so that the next ShowModel call loads a model even if the
        // same hero is shown again.
        modelTemplate = 0;
        _pendingTemplate = 0;
        base.Hide();
	}

    /// <summary>
    /// 默认位置
    /// </summary>
    /// <returns></returns>
    public int GetHeroListIndex()
    {
        // Linear search for the current template; it returns 0 when the template is not in the
        // list, so the arrows then start from the first hero.
        for (int i = 0; i < herolist.Count; i++)
        {
            if (herolist[i].templateId == m_curiTemplate)
            {
                return i;
            }
        }
        return 0;
    }
    
    public void SetTemplateIDByIndex(int index)
    {
        // Indexes at or past the end are ignored and leave the current template as it was.
        if (index < herolist.Count)
        {
            m_curiTemplate = herolist[index].templateId;
        }
    }

    private void SetNext()
    {
        // Stops at the last hero instead of wrapping: with 5 heroes and index 4 nothing changes.
        if (m_herolistIndex >= herolist.Count - 1)
        {
            return;
        }
        ++m_herolistIndex;
        SetTemplateIDByIndex(m_herolistIndex);
    }
    
    private void SetPre()
    {
        // Stops at the first hero instead of wrapping round to the end.
        if (m_herolistIndex <= 0)
        {
            return;
        }
        --m_herolistIndex;
        SetTemplateIDByIndex(m_herolistIndex);
    }
    

    #region >>---------- UE事件 ----------------
    public override void On_ClickBtn_skin(GameObject btnGo)
    {
    }
    public override void On_ClickBtn_support(GameObject btnGo)
    {
        UGUI_buddySupportCtrl.Instance.OnOpenSupportView();
    }
    public override void On_ClickBtn_leftqieye(GameObject btnGo)
    {
        // The arrows change the template only; SetCardView then rebuilds the open tab for the new
        // hero.
        SetPre();
        SetCardView();
    }
    public override void On_ClickBtn_rightqieye(GameObject btnGo)
    {
        SetNext();
        SetCardView();
    }
    public override void On_ClickBtn_back(GameObject btnGo)
    {
        //先切换详情界面
        if (m_interface == HeroInterface.SecondaryInterface)
        {
            if (m_oType == OptimizedCardType.StarViewType 
                || m_oType == OptimizedCardType.TrainViewType)
            {
                if (m_oType == OptimizedCardType.PreViewType)
                {
                    return;
                }
                m_oType = OptimizedCardType.PreViewType;
                SetBtnStatus();
                return;
            }
        }
        Messenger.Broadcast<string>(DgMsgID.EM_UIviewBack, "UGUI_optimizedRoleCtrl");
    }

    /// <summary>
    /// Exactly one tab highlight is shown, the one matching m_oType, and then the panels are
    /// rebuilt without the isUpNow flag.
    /// </summary>
    private void SetBtnStatus()
    {
        cont_xiangqing_highlight.Visible(m_oType == OptimizedCardType.PreViewType);
        cont_jineng_highlight.Visible(m_oType == OptimizedCardType.SkillViewType);
        cont_yuanshen_highlight.Visible(m_oType == OptimizedCardType.StarViewType);
        cont_xiuxing_highlight.Visible(m_oType == OptimizedCardType.TrainViewType);
        cont_jizai_highlight.Visible(m_oType == OptimizedCardType.BioViewType);
        SetCardView(false);
    }

    public override void On_ClickBtn_xiangqing(GameObject btnGo)
    {
        // Clicking the tab that is already open returns early, so its panels are not rebuilt.
        if (m_oType == OptimizedCardType.PreViewType)
        {
            return;
        }
        m_oType = OptimizedCardType.PreViewType;
        SetBtnStatus();
    }

    public override void On_ClickBtn_jineng(GameObject btnGo)
    {
        // A closed system shows its not-open message and leaves the current tab unchanged.
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SYSTEM_SKILLLEVELUP))
        {
            ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_SYSTEM_SKILLLEVELUP);
            return;
        }
        if (m_oType == OptimizedCardType.SkillViewType)
        {
            return;
        }
        m_oType = OptimizedCardType.SkillViewType;
        SetBtnStatus();
    }

    public override void On_ClickBtn_yuanshen(GameObject btnGo)
    {
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SYSTEM_SOULLEVELUP))
        {
            ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_SYSTEM_SOULLEVELUP);
            return;
        }
        if (m_oType == OptimizedCardType.StarViewType)
        {
            return;
        }
        m_oType = OptimizedCardType.StarViewType;
        SetBtnStatus();
    }

    public override void On_ClickBtn_xiuxing(GameObject btnGo)
    {
        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SYSTEM_SOULTRAIN))
        {
            ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_SYSTEM_SOULTRAIN);
            return;
        }
    
        if (m_oType == OptimizedCardType.TrainViewType)
        {
            return;
        }

        m_oType = OptimizedCardType.TrainViewType;
        SetBtnStatus();
    }

    public override void On_ClickBtn_jizai(GameObject btnGo)
    {
        if (m_oType == OptimizedCardType.BioViewType)
        {
            return;
        }

        m_oType = OptimizedCardType.BioViewType;
        SetBtnStatus();
    }

    public override void On_ClickBtn_helpbtn(GameObject btnGo)
    {
        Messenger.Broadcast<string, object>(DgMsgID.EM_ShowInterface, "UGUI_RegulationCtrl", RuleType.RT_HeroView);
    }

    #endregion
	#region

    /// <summary>
    /// Sets the current hero, syncs the arrow index to its place in the list, loads its model,
    /// rebuilds the open tab and marks the card as selected. The m_cardDic check returns before
    /// m_curiTemplate is set.
    /// </summary>
    public void ShowSelectModel(int iTemplate)
    {
        if (m_cardDic == null)
        {
            return;
        }
        m_curiTemplate = iTemplate;
        m_herolistIndex = GetHeroListIndex();
        ShowModel(iTemplate);
        SetCardView();
        foreach (var item in m_cardDic)
        {
            item.Value.Select(iTemplate);
        }
    }
    private void ShowList()
    {
        if (herolist == null)
        {
            return;
        }
        // RefillCells rebinds the cells through ScrollCellIndex, using the item count set from the
        // current list.
        lscv_CardsScrollView.itemCount = herolist.Count;
        lscv_CardsScrollView.RefillCells();
    }

    private void SortList()
    {
        if (herolist == null)
        {
            return;
        }
        // The list is fetched again here, so the sort works on the model's current heroes; the
        // null check only keeps this from running before Show has loaded a list.
        herolist = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.EMT_HEROMATRIX);
        for (int i = 0; i < herolist.Count; ++i)
        {
            // Heroes not in the current formation get position 3; heroes in it take their slot
            // from the formation entry, and keep their old pos when no entry is found.
            if(!ModelLayer.Instance.heroLayOut.IsInMatrixCurIndex(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, herolist[i].templateId))
            {
                herolist[i].pos = 3;
            }
            else
            {
                LiteEntity liteEntity = ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex, herolist[i].templateId);
                if (liteEntity != null)
                {
                    herolist[i].pos = liteEntity.iPos;
                }
            }
        }
        // Sorts by position and then by state, both ascending. For example, heroes at positions 0,
        // 3 and 1 end up in the order 0, 1, 3. List.Sort is not stable, so heroes equal in both
        // keys have no fixed order.
        herolist.Sort((x, y) =>
        {
            var s = x.pos.CompareTo(y.pos);
            if (s == 0)
            {
                s = x.state.CompareTo(y.state);
            }
            return s;
        });
    }

    /// <summary>
    /// Template of the model last loaded or being loaded; 0 means none, so the next request always
    /// loads.
    /// </summary>
    private int modelTemplate = 0;
    /// <summary>
    /// Latest template asked for while a load was running; 0 means nothing is waiting.
    /// </summary>
    private int _pendingTemplate = 0;
    /// <summary>
    /// False while a model load is running, until its allOKCallBack fires.
    /// </summary>
    private bool _isNext = true;
    /// <summary>
    /// 显示界面
    /// </summary>
    public void ShowModel(int iTempliateid = 2)
    {
        // A request for the model already shown or loading clears any waiting template. For
        // example, while 101 loads, requests for 102 and then 101 leave 101 shown and nothing
        // waiting.
        if (iTempliateid == modelTemplate)
        {
            _pendingTemplate = 0;
            return;
        }
        if(!_isNext)
        {
            // During a load only the latest request is kept: asking for 102 and then 103 while 101
            // loads makes 103 load next and skips 102.
            _pendingTemplate = iTempliateid;
            return;
        }
        // modelTemplate is set only after the busy check, so a template deferred while a load is
        // in progress is not taken as already shown when it is loaded later.
        modelTemplate = iTempliateid;
        var param = UISceneShowParam.Get();
        // The scene id and type here must match the scene InitCameraPosAndAni fetches its camera
        // node from.
        param.sceneId = 7;
        param.actType = UIEntityActType.UIEntityActType_Show;
        param.sceneType = EUISceneType.UISCENE_ROLE;
        var iTempId = modelTemplate;
        // The hero's height attribute is passed with its template id for the entity to be shown.
        int heigth = ModelLayer.Instance.heroModel.GetAttrValueInt(iTempId, AttrID.ENA_SELFHEIGHT);
        param.entityInfos.Add(new EntityInfo(iTempId, heigth));

        param.allOKCallBack = () =>
        {
            _isNext = true;
            if (_pendingTemplate != 0)
            {
                int pending = _pendingTemplate;
                _pendingTemplate = 0;
                ShowModel(pending);
            }
        };
        // The flag is cleared before the load starts and set again only in allOKCallBack. Until
        // the model has finished loading, every further ShowModel call returns early, and the
        // latest such template is recorded and loaded once the current load is done.
        _isNext = false;
        WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(param);
    }
    
    /// <summary>
    /// 初始化摄像机位置和动画
    /// </summary>
    private void InitCameraPosAndAni()
    {
        // Places the role scene's camera node at a fixed local position and rotation, then moves
        // the side-scroll camera, if there is one, to the node's world pose with a fixed field of
        // view.
        pCameraNode = WorldManager.Instance().uiSceneManager.GetScene(7, EUISceneType.UISCENE_ROLE).GetpCameraNode();
        pCameraNode.localPosition = new Vector3(-0.4f,1.8f,9.6f);
		pCameraNode.localRotation = Quaternion.Euler(6, 180, 0);
        var pCam = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
        if (pCam != null)
        {
            pCamera = pCam.CurCamera;
            pCamera.fieldOfView = 25;
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
        }
    }
    /// <summary>
    /// 设置左侧星脉按钮
    /// </summary>
    /// <param name="starIndex"></param>
    public void SetLeftSelect(int starIndex)
    {
        if(m_leftSoulView == null)
        {
            return;
        }
        m_leftSoulView.SetOnlyBtn(starIndex);
    }

    /// <summary>
    /// Updates the centre and right star panels for the chosen star and stores it in m_starIndex.
    /// </summary>
    public void SetSoulInfo(int starIndex = 1)
    {
        if (m_subSoulView == null || m_rightSoulView == null)
        {
            return;
        }
        m_subSoulView.SetSelectStar(starIndex);
        m_rightSoulView.SetView(m_curiTemplate, starIndex);
        m_starIndex = starIndex;
    }
    /// <summary>
    /// Like SetSoulInfo but leaves the centre panel's selected star unchanged.
    /// </summary>
    public void SetSoulRightView(int starIndex = 1)
    {
        if (m_rightSoulView == null)
        {
            return;
        }
        m_rightSoulView.SetView(m_curiTemplate, starIndex);
        m_starIndex = starIndex;
    }
    /// <summary>
    /// 设置修行三个按鈕
    /// </summary>
    /// <param name="select_state"></param>
    /// <param name="breaklevel"></param>
    /// <param name="tranid"></param>
    public void SetTrainRightView(int select_state,int breaklevel, int tranid)
    {
        if (m_trainRightView == null)
        {
            return;
        }
        m_trainRightView.SetView(select_state, breaklevel, tranid);
    }
    /// <summary>
    /// 设置中间修行界面
    /// </summary>
    /// <param name="isTrain"></param>
    public void SetTrainView(bool isTrain = false)
    {
        // The left state list is refreshed first, and then the centre train panel is set to its
        // default view.
        if(m_trainView == null)
        {
            return;
        }
        ShowLeftTrainStateList(m_curiTemplate);
        m_trainView.SetDefaultView(isTrain);
    }
    public override void On_ClickBtn_convert(GameObject btnGo)
    {
        // Sends a recruit request for the hero currently shown.
        UGUI_optimizedRoleCtrl.Instance.ReqC2SBuddyRecruitRequest(m_curiTemplate);
    }
    public override void On_ClickBtn_active(GameObject btnGo)
    {
        // The stored history entry has the same form as Show's argument, the preview tab and this
        // template, so coming back from the bag dialog reopens this window on the same hero in the
        // primary interface.
        UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.PreViewType, m_curiTemplate });
        protocol.Item item = new protocol.Item();
        BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_curiTemplate);
        // The dialog is opened for the hero's fragment item.
        item.item_id = buddyJH.nbuddyFrag;
        Messenger.Broadcast<string, object>(DgMsgID.EM_ShowInterface, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
    }
    private void OnClickItemIcon(ItemData data)
    {
        UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.PreViewType, m_curiTemplate });
        protocol.Item item = new protocol.Item();
        item.item_id = data.m_nItemID;
        Messenger.Broadcast<string, object>(DgMsgID.EM_ShowInterface, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
    }
    /// <summary>
    /// 设置激活跳转按钮
    /// </summary>
    private void SetActiveBtnStatus()
    {
        // A guid of 0 marks a hero the player does not yet have; only then, and only in the
        // preview tab, is the recruit panel shown.
        var guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_curiTemplate);
        if (guid == 0 && m_oType == OptimizedCardType.PreViewType)
        {
            cont_recruit.Visible(true);
            BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_curiTemplate);
            ItemData itemData = new ItemData();
            itemData.m_nItemID = buddyJH.nbuddyFrag;
            itemData.UpdateItemData();
            // The material container is hidden while a pooled icon is reset and filled, and shown
            // again after.
            cont_mat_pt.Visible(false);
            var heroitem = UEItemIcon.GetItemIconInPool(cont_mat_pt.transform, new Vector3(0.4f,0.4f,0.4f));
            heroitem.ResetUnUseItem();
            heroitem.OnClickAction = OnClickItemIcon;
            heroitem.Show(itemData);
            cont_mat_pt.Visible(true);
            var count = ModelLayer.Instance.bagModelData.getItemCount(buddyJH.nbuddyFrag);
            int needCount = 0;
            // The needed fragment count comes from the first activation condition's paramTwo; with
            // no conditions it stays 0, so any count is enough.
            if (buddyJH.list_jhConditon.Count > 0)
            {
                needCount = buddyJH.list_jhConditon[0].paramTwo;
            }
            // The owned count is green when it meets the need and red when not, and the matching
            // button is shown: with 30 of 50 the text reads 30/50 in red and the active button
            // shows; with 60 of 50 it is green and the convert button shows.
            string str = (count >= needCount) ? string.Format("<color=#008000>{0}</color>", count) : string.Format("<color=#FF0000>{0}</color>", count);
            if (count >= needCount)
            {
                btn_active.Visible(false);
                btn_convert.Visible(true);
            }
            else
            {
                btn_convert.Visible(false);
                btn_active.Visible(true);
            }
            txt_count.text = string.Format("{0}/{1}", str, needCount);
        }
        else
        {
            cont_recruit.Visible(false);
        }
    }

    /// <summary>
    /// 播放技能动画
    /// </summary>
    public void PlaySkillUpEffect()
    {
        // The guard checks the skill brief object, not the sub-view built from it in Create.
        if(_skillBrief == null)
        {
            return;
        }
        m_skillBriefView.ShowEffect();
    }

    public void HideSkillEff()
    {
        m_skillBriefView.HideEffect();
    }

    /// <summary>
    /// 播放人的声音
    /// </summary>
    public void PlayAudio()
    {
        if(m_subSoulView == null)
        {
            return;
        }
        m_subSoulView.PlayAudio();
    }

    /// <summary>
    /// 设置红点
    /// </summary>
    /// <param name="temp"></param>
    public void SetRedPoint(int temp = 0)
    {
        // A template of 0 means the current hero.
        if (temp == 0)
        {
            temp = m_curiTemplate;
        }
        // The hero's "Role.<templateId>" parent node is made on first use, with no GameObject, so
        // the four tab nodes below can hang under it.
        if (RedPointManager.Instance().GetRedPointNode($"{"Role"}.{temp}") == null)
        {
            RedPointManager.Instance().InsertRedPoint("Role", temp.ToString(), null);
        }
        // The four tab red dots are bound to this hero's nodes with their conditions; the train
        // node has none here.
        RedPointNode _node1 = RedPointManager.Instance().InsertRedPoint($"{"Role"}.{temp}", "RoleIntro", m_redpoint1, new RolePreIntroCondition(temp, 0));
        RedPointNode _node2 = RedPointManager.Instance().InsertRedPoint($"{"Role"}.{temp}", "Skill", m_redpoint2, new RoleSkillUpCondition(temp, 0));
        RedPointNode _node3 = RedPointManager.Instance().InsertRedPoint($"{"Role"}.{temp}", "Star", m_redpoint3, new RoleStarUpCondition(temp, 0));
        RedPointNode _node4 = RedPointManager.Instance().InsertRedPoint($"{"Role"}.{temp}", "Train", m_redpoint4);
        if (_node1 != null)
        {
            _node1.Refresh();
        }
        if (_node2 != null)
        {
            _node2.Refresh();
        }
        if (_node3 != null)
        {
            _node3.Refresh();
        }
        if (_node4 != null)
        {
            _node4.Refresh();
        }
        // The train node is refreshed both before and after SetTrainRedPoint, so its last refresh
        // follows the train list update made there.
        SetTrainRedPoint(temp);
        if (_node4 != null)
        {
            _node4.Refresh();
        }

        if (m_bottomLeft != null)
        {
            m_bottomLeft.SetRedPoint(temp);
        }
    }
    public void SetTrainRedPoint(int templateid = 0)
    {
        // The default select state is computed first, because ShowLeftTrainStateList ends by
        // marking m_trainView.m_select_state as current.
        m_trainView.CalculateDefaultSelectState();
        ShowLeftTrainStateList(templateid);
    }
    /// <summary>
    /// 设置长图
    /// </summary>
    public void SetRawImage()
    {
        rimg_bigRole.Visible(true);
        // Takes the third ';'-separated entry of the hero's head string, after removing quote
        // marks, as the image name; for "a;b;c" it loads "c_big". With fewer than three entries a
        // fixed default name is used.
        string[] strCharactHead = DataLayer.Instance.entityTempData.GetheroTempData(m_curiTemplate).strCharactHead.Replace("\"","").Split(';');
        string strname = "drawing_half_sunwukong";
        if (strCharactHead.Length >= 3)
        {
            strname = strCharactHead[2];
        }
        base.SetRawImage(rimg_bigRole, strname + "_" + "big");
    }
    /// <summary>
    /// 设置文字
    /// </summary>
    public void ShowState()
    {
        // The title shows the spirit text on the star tab, the training text on the train tab and
        // one shared text on every other tab.
        if (m_oType == OptimizedCardType.StarViewType)
        {
            txt_title_s48.text = DataLayer.Instance.languageData.GetLanguageUIText("KEY_hero_spirit");
        }
        else if (m_oType == OptimizedCardType.TrainViewType)
        {
            txt_title_s48.text = DataLayer.Instance.languageData.GetLanguageUIText("KEY_hero_training");
        }
        else
        {
            txt_title_s48.text = DataLayer.Instance.languageData.GetLanguageUIText("KEY_277");
        }
    }
    /// <summary>
    /// 设置左侧状态列表
    /// </summary>
    private void ShowLeftTrainStateList(int template = 0)
    {
        // Table rows are paired with left items by index; rows beyond the number of items are
        // skipped. Red dots are set only when a template is given.
        List<Tableload.StrucCTblBuddyBreakState> buddyBreakStates = DataLayer.Instance.roleData.GetBuddyBreakStateList();
        for (int i = 0; i < buddyBreakStates.Count; ++i)
        {
            if (i < m_lefttrains.Count)
            {
                m_lefttrains[i].SetView(buddyBreakStates[i]);
                if (template != 0)
                {
                    m_lefttrains[i].SetRedPoint(template);
                }
            }
        }
        SetCurrentTrainState(m_trainView.m_select_state);
    }
    /// <summary>
    /// Marks the given state on every left item, then refreshes the bottom state panel.
    /// </summary>
    public void SetCurrentTrainState(int state)
    {
        if (m_lefttrains == null)
        {
            return;
        }
        foreach (var item in m_lefttrains)
        {
            item.SetCurrentState(state);
        }
        m_bottomView.SetView();
    }
    public void UpdateRedPoint()
    {
        if (m_bottomLeft != null)
        {
            m_bottomLeft.SetRedPoint(m_curiTemplate);
        }
    }


    /// <summary>
    /// 设置界面关闭打开状态
    /// </summary>
    public void SetCardView(bool isUpNow = false)
    {
        // Every sub-view first takes its visibility from m_oType and all optional parts are reset
        // to their default state; the switch below then turns on what the open tab needs.
        SetActiveBtnStatus();
        m_cardPreView.SetVisible(m_oType);
        m_skillBriefView.SetVisible(m_oType);
        m_bioView.SetVisible(m_oType);
        m_leftSoulView.SetVisible(m_oType);
        m_rightSoulView.SetVisible(m_oType);
        m_subSoulView.SetVisible(m_oType);
        m_trainRightView.SetVisible(m_oType);
        m_trainView.SetVisible(m_oType);
        lscv_CardsScrollView.Visible(true);
        img_top_zhuangbei_beijing01.Visible(true);
        img_line_big.Visible(true);
        img_zhuangbei_beijing.Visible(false);
        img_zhuangbei_beijing01.Visible(false);
        m_subSoulView.ShowCurrentView(false);
        btn_leftqieye.Visible(false);
        btn_rightqieye.Visible(false);
        rimg_trainxiuxing_di.Visible(false);
        m_bottomLeft.Visible(false);
        m_dragImage.Visible(false);
        rimg_bigRole.Visible(false);
        ShowState();
        m_bottomView.SetVisible(false);
        scv_trainlist.Visible(false);
        cont_container.Visible(false);
        switch (m_oType)
        {
            case OptimizedCardType.PreViewType:
                cont_container.Visible(true);
                m_dragImage.Visible(true);
                // The preview, skill and bio tabs reload the model and card selection through
                // ShowDefault before their own panel is set.
                ShowDefault();
                HideSkillEff();
                m_cardPreView.SetView(m_curiTemplate);
                break;
            case OptimizedCardType.SkillViewType:
                m_dragImage.Visible(true);
                ShowDefault();
                m_skillBriefView.SetView(m_curiTemplate);
                break;
            case OptimizedCardType.BioViewType:
                m_dragImage.Visible(true);
                ShowDefault();
                HideSkillEff();
                m_bioView.SetView(m_curiTemplate);
                break;
            case OptimizedCardType.StarViewType:
                SetRawImage();
                // On the star tab the card list is hidden and the large image is shown, and
                // ShowDefault redraws the visible cells after re-sorting.
                ShowDefault(true);
                HideSkillEff();
                btn_leftqieye.Visible(true);
                btn_rightqieye.Visible(true);
                m_subSoulView.ShowCurrentView(true);
                lscv_CardsScrollView.Visible(false);
                img_line_big.Visible(false);
                img_top_zhuangbei_beijing01.Visible(false);
                img_zhuangbei_beijing.Visible(true);
                img_zhuangbei_beijing01.Visible(true);
                int iStarPoint = ModelLayer.Instance.heroModel.GetAttrValueInt(m_curiTemplate, AttrID.ENA_STARPOINT);
                // The star index is one more than the current star slot from the star points,
                // capped at 6: a slot of 7 gives 8, which becomes 6. All three star panels then
                // take the same index.
                m_starIndex = DataLayer.Instance.roleData.GetCurIndexStar(iStarPoint) + 1;
                if (m_starIndex > 6)
                {
                    m_starIndex = 6;
                }
                m_leftSoulView.SetView(m_curiTemplate, m_starIndex);
                m_rightSoulView.SetView(m_curiTemplate, m_starIndex);
                m_subSoulView.SetView(m_curiTemplate, isUpNow);
                m_subSoulView.SetSelectStar(m_starIndex);
                break;
            case OptimizedCardType.TrainViewType:
                SetRawImage();
                HideSkillEff();
                // The default train state is computed before the left list, which reads it; the
                // train tab shows the large image, the state list and the bottom panels instead of
                // the card list.
                m_trainView.CalculateDefaultSelectState();
                ShowLeftTrainStateList(m_curiTemplate);
                m_trainView.SetView();
                btn_leftqieye.Visible(true);
                btn_rightqieye.Visible(true);
                lscv_CardsScrollView.Visible(false);
                img_line_big.Visible(false);
                img_top_zhuangbei_beijing01.Visible(false);
                rimg_trainxiuxing_di.Visible(true);
                m_bottomLeft.Visible(true);
                m_bottomLeft.ShowName();
                scv_trainlist.Visible(true);
                m_bottomView.SetVisible(true);
                m_bottomView.SetView();
                break;
            default:
                break;
        }
        // Red dots are rebuilt for the current hero after every panel change, whatever the tab.
        SetRedPoint(m_curiTemplate);
    }
    #endregion
    #region >>------------Define ------------
    /// <summary>
    /// Card wrappers keyed by scroll cell object; cells are reused, so there is one entry per cell,
    /// not per hero.
    /// </summary>
    private Dictionary<GameObject, UGUI_OptimizedCardItem> m_cardDic = new Dictionary<GameObject, UGUI_OptimizedCardItem>();
	/// <summary>
	/// Null until Show runs; kept sorted by formation position and then state, and replaced with a
	/// fresh list on each SortList call.
	/// </summary>
	private List<HeroPosState> herolist;
    /// <summary>
    /// Template id of the hero that every panel, model and red dot shows.
    /// </summary>
    public int m_curiTemplate = 0;
	/// <summary>
	/// Position of the current hero in herolist, used by the left and right arrows.
	/// </summary>
	private int m_herolistIndex = 0;
    /// <summary>
    /// The open tab; SetCardView and the back button branch on it.
    /// </summary>
    private OptimizedCardType m_oType;
    private HeroInterface m_interface;
    private UGUI_CardPreView m_cardPreView;
    private UGUI_skillBriefView m_skillBriefView;
    private UGUI_BioView m_bioView;
    private UGUI_LeftSoulView m_leftSoulView;
    private UGUI_optimizedSubRoleView m_subSoulView;
    private UGUI_RightSoulView m_rightSoulView;
    /// <summary>
    /// Star shown in the star panels; set from star points in SetCardView, at most 6 there.
    /// </summary>
    private int m_starIndex = 1;
    private int m_defaultLevel = 1;
    /// <summary>
    /// One item per child of the train list content, filled in order from the break state table.
    /// </summary>
    private List<UGUI_LeftTrainStateItem> m_lefttrains = new List<UGUI_LeftTrainStateItem>();
    public UGUI_TrainBottomLeft m_bottomLeft;
    public UGUI_optimizedRoleTrain m_trainView;
    public UGUI_TrainRightView m_trainRightView;
    private UGUI_BottomTrainSateView m_bottomView;
    private Transform pCameraNode;
    private Camera pCamera;
    UEImage m_dragImage;
    GameObject m_redpoint1;
    GameObject m_redpoint2;
    GameObject m_redpoint3;
    GameObject m_redpoint4;
    GameObject _skillBrief;
    private RedPointNode _supportNode;
    #endregion
}
}
