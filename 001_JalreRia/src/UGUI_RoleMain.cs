/*
 * Drives the hero panel. On Show it fetches the hero state list, orders it by formation slot,
 * registers red-point nodes for each hero, and fills a recycled scroll list whose cells are
 * wrapped lazily. The selected hero's template id, m_curiTemplate, is shared by the drag handlers,
 * the 3D preview, the right-hand detail view and the star-up animation. Each model load ends in
 * OnShowModel, which projects a scene point into the panel's local space to place overlay UI.
 * mRoleType tracks whether the list or a training/star-up page is showing, so the back button
 * either closes the panel or returns to the list.
 */
using GameData;
using GameModel;
using UnityEngine;
using UEGUI;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
    /// <summary>
    /// 角色面板
    /// </summary>
    public class UGUI_RoleMain : UE_ugui_role
    {
        /// <summary>
        /// 角色详细显示界面
        /// </summary>
        private URolePreview roleDetail = null;
        /// <summary>
        /// 右侧角色信息显示
        /// </summary>
        private UGUI_RoleDetail uRoleDetail = null;
        /// <summary>
        /// 展示的摄像机
        /// </summary>
        private Transform pCameraNode = null;
        /// <summary>
        /// Set from the Camera_Sidescroll found under pCameraNode; GetModel_2DPos uses it to
        /// project the model point to screen space.
        /// </summary>
        private Camera pCamera = null;
        /// <summary>
        /// info当前角色
        /// </summary>
        private URoleType mRoleType = URoleType.RoleMain;
        /// <summary>
        /// Template id of the selected hero, read by every broadcast and view refresh in this
        /// class.
        /// </summary>
        private int m_curiTemplate = 0;
        /// <summary>
        /// 界面中间显示的点
        /// </summary>
        private List<Transform> pPoint = null;
        //出列信息
        private List<HeroPosState> herolist = null;

        /// <summary>
        /// Red-dot objects looked up in Create and bound to the GrowUp, SkillUp and StarUp nodes of
        /// every hero in ShowList.
        /// </summary>
        private GameObject growUpRedPoint;
        private GameObject skillRedPoint;
        private GameObject starUpRedpoint;

        private GameObject shengxingchenggon;//升星效果
        private ParticleSystem eff_shengxingchenggong;//粒子
        private UETweenScale tween_shengxingchenggong;//升星成功

        /// <summary>
        /// Opens the rules window by controller name, passing RuleType.Hero as its argument.
        /// </summary>
        public override void On_ClickBtn_helpbtn(GameObject go)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.OpenCtrl
              , "UGUI_RegulationCtrl", RuleType.Hero);
        }

        #region 页面打开

        /// <summary>
        /// 返回
        /// </summary>
        public override void On_ClickBtn_back(GameObject go)
        {
            // From the hero list the back button closes the panel; from a training or star-up page
            // it restores the list title, shows the training entry, moves the camera back and
            // rebuilds the list through BackShow.
            if (mRoleType == URoleType.RoleMain)
            {
                //释放某个小3D模型
                Global.Messenger.Broadcast(DgMsgID.RoleClose);
                Global.Messenger.Broadcast<string>(DgMsgID.UIClose, "UGUI_RoleMainCtrl");
            }
            else
            {
                txt_title.text = DataLayer.Instance.languageData.GetLanguageText("key_RoleTitle_Hero");
                roleDetail.SetTrainVisible(true);
                mRoleType = URoleType.RoleMain;
                // After moving the node, the side-scroll camera is snapped to the node's world
                // pose so the projection below uses the new view.
                pCameraNode.localPosition = new Vector3(2.42f, 2.7f, 11.93f);

                Camera_Sidescroll cs = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
                if (cs != null)
                {
                    pCamera = cs.CurCamera;
                    pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
                }

                // The projected point is handed to the preview so its overlay UI lines up with the
                // model.
                var screenpos = GetModel_2DPos(cont_role_common.GetComponent<RectTransform>());
                roleDetail.SetModelUIOffset(screenpos);
                BackShow();
            }
        }

        #endregion

        /// <summary>
        /// 滚动列表
        /// </summary>
        private Dictionary<GameObject, URoleCell> heros = new Dictionary<GameObject, URoleCell>();

        //拖动屏幕转动模型
        UEImage img_dragImage = null;

        /// <summary>
        /// Wires the drag surface over the info panel: begin, move and end each broadcast the
        /// current template id, so whoever owns the model can rotate the right hero.
        /// </summary>
        private void InitDrag()
        {
            img_dragImage.AddDragAction(DragModel);
            img_dragImage.AddBeginDragAction(OnDragHeroStart);
            img_dragImage.AddEndDragAction(OnDragHeroEnd);
        }

        private void DragModel(BaseEventData data)
        {
            // PointerEventData.delta is the pointer's screen-space movement since the previous
            // event, which is passed along as the rotation input.
            Global.Messenger.Broadcast<int, Vector2>(DgMsgID.RoleDragModel, m_curiTemplate, (data as PointerEventData).delta);
        }

        private void OnDragHeroEnd()
        {
            Global.Messenger.Broadcast<int>(DgMsgID.RoleEndDragModel, m_curiTemplate);
        }

        private void OnDragHeroStart()
        {
            Global.Messenger.Broadcast<int>(DgMsgID.RoleBeginDragModel, m_curiTemplate);
        }


        private void AniComplete()
        {
        }

        /// <summary>
        /// Enters detail mode: shows the training title, hides the training entry on the preview
        /// and sets mRoleType so the next back press returns to the list instead of closing.
        /// </summary>
        private void PlayAni()
        {
            txt_title.text = DataLayer.Instance.languageData.GetLanguageText("key_RoleTitle_Train");
            roleDetail.SetTrainVisible(false);
            mRoleType = URoleType.RoleDetail;

        }


        /// <summary>
        /// 显示升星页面
        /// </summary>
        public void ShowUpstar()
        {
            // Red points are refreshed before the detail view is filled so its dots reflect
            // current data, then the star-up page is shown for the selected hero.
            UpdateRedPoint();
            uRoleDetail.ShowStarUpDetail(m_curiTemplate, true);
            PlayAni();
        }

        /// <summary>
        /// 显示培养页面
        /// </summary>
        public void ShowRoleDetail()
        {
            // Same order as ShowUpstar, but opens the training page.
            UpdateRedPoint();
            uRoleDetail.ShowRoleDetail(m_curiTemplate);
            PlayAni();
        }

        /// <summary>
        /// 显示主界面
        /// </summary>
        public void ShowDefaultDetail()
        {
            // Refreshes both the right-hand view and the preview for the selected hero without
            // changing mRoleType; the controller calls it after server replies change buddy data.
            UpdateRedPoint();
            uRoleDetail.ShowRoleDetail(m_curiTemplate);
            roleDetail.ShowRolePreview(m_curiTemplate);
        }

        /// <summary>
        /// Resolves child objects by fixed hierarchy paths and builds the preview and detail
        /// helpers; the prefab must contain these paths, since the results are used directly. Show
        /// relies on the objects built here.
        /// </summary>
        public override bool Create()
        {
            // Registers ScrollCellIndex as the scroll list's per-cell fill callback.
            lscv_ScrollView.SetItemCall(ScrollCellIndex);
            roleDetail = new URolePreview(cont_role_common.gameObject, this);
            uRoleDetail = new UGUI_RoleDetail(cont_sub.gameObject, this);
            growUpRedPoint = cont_role_common.transform.FindChildGO("peiyan/img_image");
            skillRedPoint = cont_sub.transform.FindChildGO("YX_qieye/skillView/hongdian");
            starUpRedpoint = cont_sub.transform.FindChildGO("YX_qieye/upStarView/hongdian");
            shengxingchenggon = m_uiTrans.FindChildGO("safetyarea/center/shengxingchenggong");
            eff_shengxingchenggong = shengxingchenggon.transform.FindChildGO("shengxingchenggong_di/eff_shengxingchenggong_01/root").GetComponent<ParticleSystem>();
            var tempgo = shengxingchenggon.transform.FindChildGO("shengxingchenggong");
            SetLanguageSprite(tempgo.GetComponent<UEImage>(), "nobattle", "text_starUp");
            tween_shengxingchenggong = tempgo.GetComponent<UETweenScale>();
            img_dragImage = cont_role_common.transform.FindChild<UEImage>("jiaoseXinxi/XinxiPanel");

            InitDrag();

            #region 界面数据的调节

            // Moves the sub-panel's x anchor to the safe area's right inset while keeping its y.
            RectTransform rectTransform = cont_sub.transform.GetComponent<RectTransform>();
            Vector2 delta = new Vector2(UISystem.m_sys.GetSafesizeDelta.right, rectTransform.anchoredPosition.y);
            rectTransform.anchoredPosition = delta;

            #endregion

            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();

        }

        /// <summary>
        /// 升星特效
        /// </summary>
        private void InitAni()
        {
            // Hides and pauses the star-up effect and tween so they appear only when
            // ShowAddStarSucceedAnim plays them.
            eff_shengxingchenggong.Visible(false);
            eff_shengxingchenggong.Pause();

            tween_shengxingchenggong.Visible(false);
            tween_shengxingchenggong.AddOnFinished(OnAddStarTweentFinish);
        }

        /// <summary>
        /// When the scale tween ends it is hidden and rewound so the next PlayForward starts from
        /// the beginning, then the controller broadcasts the profile stored from the star-up reply.
        /// </summary>
        void OnAddStarTweentFinish()
        {
            tween_shengxingchenggong.Visible(false);
            tween_shengxingchenggong.ResetToBeginning();

            UGUI_RoleMainCtrl.Instance.ShowPower();
        }

        /// <summary>
        /// Re-reads the scene's model point list on each call and returns the first point's world
        /// position; the list must hold at least one entry.
        /// </summary>
        public Vector3 GetPoint()
        {
            pPoint = WorldManager.Instance().uiSceneManager.GetModelpPointList();
            return pPoint[0].position;
        }
        //显示角色模型
        public void ShowRolePreview(int iTemplate)
        {
            // Selecting a hero stores its id, refreshes the preview, loads its model, and tells
            // every cell wrapped so far to update its selection state against the new id.
            m_curiTemplate = iTemplate;
            roleDetail.ShowRolePreview(iTemplate);
            ShowModel(iTemplate);
            if (heros != null)
            {
                foreach (var vHeroInfo in heros)
                {
                    vHeroInfo.Value.Select(m_curiTemplate);
                }
            }
        }

        /// <summary>
        /// Places the scene camera node at the list-view position and snaps the side-scroll camera
        /// to the node's world pose.
        /// </summary>
        private void InitCameraPosAndAni()
        {
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            pCameraNode.localPosition = new Vector3(1.7f, 1f, 10.5f);
            Vector3 vPos = pCameraNode.position;
            Camera_Sidescroll cs = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (cs != null)
            {
                pCamera = cs.CurCamera;
                pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
            }
        }

        #region 3D模型展示

        /// <summary>
        /// 加载到场景上
        /// </summary>
        public void ShowModel(int iTempliateid = 2)
        {
            // Requests one entity, in idle pose, in private UI scene 7, the same scene id the
            // controller preloads; the avatar id is the hero's AvatarID attribute, and OnShowModel
            // runs once loading completes.
            var showParam = UISceneShowParam.Get();
            showParam.sceneId = 7;
            showParam.actType = UIEntityActType.Idle;
            showParam.sceneType = EUISceneType.Private;
            int entityId = iTempliateid;
            int avatarId = ModelLayer.Instance.heroModel.GetAttrValueInt(entityId, AttrID.AvatarID);
            showParam.entityInfos.Add(new EntityInfo(entityId, avatarId));
            showParam.allOKCallBack = OnShowModel;
            WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(showParam);
        }

        /// <summary>
        /// 模型加载完成
        /// </summary>
        private void OnShowModel()
        {
            // Runs only after the load so the projection uses the scene's model point and camera
            // as they stand after the model is shown.
            Vector2 offset = GetModel_2DPos(cont_role_common.GetComponent<RectTransform>());//玩家头顶的2d位置
            roleDetail.SetModelUIOffset(offset);
        }

        /// <summary>
        /// 坐标转换
        /// </summary>
        /// <param name="rectTransform"></param>
        /// <returns></returns>
        private Vector2 GetModel_2DPos(RectTransform rectTransform)
        {
            // Two steps: world point to screen pixels through the scene camera, then screen pixels
            // to cont_role_common's local space through the root canvas camera; for example, a
            // screen point at the rect's pivot maps to (0,0).
            Vector2 screen_pos = pCamera.WorldToScreenPoint(GetPoint());//世界坐标->屏幕坐标
            Camera camera = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera;

            Vector2 canvas_pos;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(cont_role_common.GetComponent<RectTransform>(), screen_pos, camera, out canvas_pos);
            return canvas_pos;
        }

        #endregion

        /// <summary>
        /// 显示头像
        /// </summary>
        /// <param name="go"></param>
        /// <param name="idx"></param>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            URoleCell item = null;
            // Each recycled GameObject is wrapped in a URoleCell once, keyed by the object itself,
            // so reused cells keep their wrapper.
            go.name = idx.ToString();
            if (!heros.TryGetValue(go, out item))
            {
                item = new URoleCell(go, this);
                heros.Add(go, item);
            }
            // Only indices inside herolist get data and have the hero's red-point node, keyed
            // Hero.<templateId>, bound to the cell's red-dot image.
            if (idx < herolist.Count)
            {
                item.SetCellDetail(herolist[idx]);

                RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", "Hero", herolist[idx].templateId.ToString()))
                    .SetGameObject(item.img_hongdian.gameObject);
            }
        }

        void ShowHeroNum()
        {
            txt_YXNum.text = ModelLayer.Instance.heroModel.GetOwnerHeroCount();
        }

        /// <summary>
        /// 显示列表
        /// </summary>
        private void ShowList()
        {
            // Builds a red-point tree per hero: Hero.<id> with a HeroCondition, a GrowUp child on
            // the growth dot, and SkillUp and StarUp children under Hero.<id>.GrowUp on the
            // sub-panel dots with their conditions; then sizes and refills the scroll list.
            if (herolist == null) return;

            foreach (HeroPosState heroinfo in herolist)
            {

                RedPointManager.Instance().InsertRedPoint("Hero", heroinfo.templateId.ToString(), null
                    , new HeroCondition(heroinfo.guid, 0));
                RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Hero", heroinfo.templateId.ToString())
                    , "GrowUp", growUpRedPoint, null);
                RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "Hero", heroinfo.templateId.ToString(), "GrowUp")
                    , "SkillUp", skillRedPoint, new HeroSkillLevelUpCondition(heroinfo.templateId, 0));
                RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "Hero", heroinfo.templateId.ToString(), "GrowUp")
                    , "StarUp", starUpRedpoint, new HeroStarUpCondition(heroinfo.templateId, 0));
            }

            // itemCount is set before RefillCells so the refill runs against the new list length.
            lscv_ScrollView.itemCount = herolist.Count;
            lscv_ScrollView.RefillCells();

        }

        /// <summary>
        /// 排序
        /// </summary>
        private void SortList()
        {
            // Gives each hero its slot in the current formation, or 3 if it is not in that
            // formation, then sorts ascending; for example, heroes with slots 1 and 0 plus one
            // outside the formation end up ordered 0, 1, 3. A null lookup leaves the hero's
            // earlier pos, and List.Sort does not keep the order of equal values.
            if (herolist == null) return;
            var currentIndex = ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;//当前的阵型索引
            for (int i = 0; i < herolist.Count; i++)
            {
                if (!ModelLayer.Instance.heroLayOut.IsInMatrixCurIndex(currentIndex, herolist[i].templateId))
                {
                    herolist[i].pos = 3;
                    continue;
                }
                var entity = ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(currentIndex, herolist[i].templateId);
                if (entity != null) herolist[i].pos = entity.iPos;
            }

            herolist.Sort((x, y) => { return x.pos.CompareTo(y.pos); });
        }

        /// <summary>
        /// Rebuilds the list from fresh model data like Show does, but keeps the current selection
        /// instead of resetting to the first hero.
        /// </summary>
        private void BackShow()
        {
            herolist = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.Normal, true, true);
            SortList();
            ShowList();
            ShowHeroNum();
            UpdateRedPoint();
            ShowRolePreview(m_curiTemplate);
            InitCameraPosAndAni();
            InitAni();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Global.Messenger.Broadcast<object[]>(DgMsgID.UIShow, new object[] { UIShowType.RoleGemSys });

            herolist = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.Normal, true, true);

            // With no heroes Show stops here, leaving the list, preview and camera as they were.
            if (herolist == null || herolist.Count <= 0) return;
            txt_title.text = DataLayer.Instance.languageData.GetLanguageText("key_RoleTitle_Hero");
            // The selection is taken from the first entry before SortList runs, so it need not be
            // the first row after sorting.
            m_curiTemplate = herolist[0].templateId;
            SortList();
            ShowList();
            ShowHeroNum();
            UpdateRedPoint();

            ShowRolePreview(m_curiTemplate);
            InitCameraPosAndAni();
            InitAni();
        }

        private void UpdateRedPoint()
        {
            // Resets and refreshes the root Hero node, under which ShowList hangs the nodes for
            // each hero.
            RedPointManager.Instance().GetRedPointNode("Hero").ResetData();
            RedPointManager.Instance().GetRedPointNode("Hero").Refresh();
        }

        public void ShowAddStarSucceedAnim()
        {
            // Looks up the star row for the hero's current Grade and the template's grade. When
            // m_nShowBigStar is 1 it plays the big sound, particles and scale tween, and the
            // profile is broadcast when the tween finishes; otherwise it plays the small sound and
            // broadcasts the profile at once.
            var result = ModelLayer.Instance.heroModel.GetAttrValueInt(m_curiTemplate, AttrID.Grade);
            BuddyJH buddyData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_curiTemplate);
            var starData = DataLayer.Instance.roleData.GetBuddyStarAttr(result, (int)buddyData.grade);
            if (starData.m_nShowBigStar == 1)
            {
                WwiseManager.Instance.PlayAudio("Play_UI_ShengXing_Big");
                eff_shengxingchenggong.Visible(true);
                eff_shengxingchenggong.Play();
                tween_shengxingchenggong.Visible(true);
                tween_shengxingchenggong.PlayForward();
            }
            else
            {
                WwiseManager.Instance.PlayAudio("Play_UI_ShengXing_Small");
                UGUI_RoleMainCtrl.Instance.ShowPower();
            }
        }

        public override void Hide()
        {
            // ModeHide is broadcast before the base hide runs.
            Global.Messenger.Broadcast(DgMsgID.ModeHide);
            base.Hide();
        }

        public override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// RoleMain is the hero list; RoleDetail covers the training and star-up pages entered
        /// through PlayAni.
        /// </summary>
        private enum URoleType
        {
            RoleMain = 0,
            RoleDetail = 1,
        }
    }
}
