/*
 * Runs the screen for editing one slot of a hero lineup. The left side lists heroes, filtered by
 * element and sorted. The centre shows the lineup's 3D models in a UI scene, with a camera framed
 * on the chosen slot and an info panel placed above that slot's model. Show unpacks an
 * EditMatrixData and a switch flag, then refreshes the preview, models, camera, toggles, list and
 * buttons in order. Clicking a list item calls back into SetPreModelView, which writes the hero
 * into the model layer's edit matrix and refreshes from it. Action buttons pass curIndex and the
 * slot to UGUI_RoleLayEditCtrl, which sends the request.
 */
using UnityEngine;
using UEGUI;
using System.Collections.Generic;
using GameData;
using UnityEngine.UI;
using GameModel;
using System;
using Object = UnityEngine.Object;

namespace JalreRia
{
    /// <summary>
    /// One recycled scroll-list cell. It reads curIndex, m_entity and SetSprite from its parent
    /// edit view, and reports clicks back through the parent's SetPreModelView.
    /// </summary>
    public class UGUI_RoleLayItem : UE_rolelayitem
    {
        /// <summary>
        /// The hero this cell last showed. It stays null until SetRoleCardDetail runs, so clicks on
        /// a cell that was never filled are ignored.
        /// </summary>
        GameModel.HeroPosState m_heroState;
        private UGUI_RoleLayEdit m_parent;
        /// <summary>
        /// Index i holds star image i+1, so the star loops show the first N stars left to right.
        /// </summary>
        private UEImage[] m_stars = new UEImage[6];
        public UGUI_RoleLayItem(GameObject go, UGUI_RoleLayEdit parent)
        {
            base.Create(go);
            m_parent = parent;
            m_stars[0] = img_xing01;
            m_stars[1] = img_xing02;
            m_stars[2] = img_xing03;
            m_stars[3] = img_xing04;
            m_stars[4] = img_xing05;
            m_stars[5] = img_xing06;
        }

        /// <summary>
        /// Clicking a filled card previews that hero in the edited slot.
        /// </summary>
        public override void On_ClickBtn_jiaose(GameObject btnGo)
        {
            if(m_heroState == null)
            {
                return;
            }
            m_parent.SetPreModelView(m_heroState);
        }

        /// <summary>
        /// Fills the card from template data: frame by grade, half-body icon, element background,
        /// quality mark, stars, slot badge and selection marker. If the BuddyJH lookup fails, it
        /// returns after only the hero state is stored, and the card keeps its previous sprites.
        /// </summary>
        public void SetRoleCardDetail(GameModel.HeroPosState heroState,int pos)
        {
            m_heroState = heroState;            
            BuddyJH heroJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(heroState.templateId);
            if (heroJH == null)
            {
                return;
            }
            // Red and Gold get their own frames. Every other grade falls through to the third
            // frame.
            if (heroJH.grade == EntityGrade.Red)
            {
                m_parent.SetSprite(img_YX_pinzhi01, "ugui_rolelayout_atlas", "YX_pinzhi01_24");
            }
            else if (heroJH.grade == EntityGrade.Gold)
            {
                m_parent.SetSprite(img_YX_pinzhi01, "ugui_rolelayout_atlas", "YX_pinzhi02_25");
            }
            else
            {
                m_parent.SetSprite(img_YX_pinzhi01, "ugui_rolelayout_atlas", "YX_pinzhi03_26");
            }
            m_parent.SetSprite(img_jiaose_1, "chestshot_atlas", heroJH.strHalfIcon);

            //五行
            FiveElements fiveEle = (FiveElements)DataLayer.Instance.entityTempData.GetheroTempData(heroState.templateId).nFiveElements;
            m_parent.SetSprite(img_huo, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpNameBg(fiveEle));

            //品质
            string qulitySp = IconPluginView.GetQulityMarkSp(heroJH.grade);
            m_parent.SetSprite(img_pinzhi01, "uicommon_atlas", qulitySp);

            //星级
            int initStar = ModelLayer.Instance.heroModel.GetAttrValueInt(heroState.templateId, 7);
            int starIndex = DataLayer.Instance.roleData.GetCurIndexStar(initStar, 1);
            for (int i = 0; i < m_stars.Length; i++)
            {
                m_stars[i].Visible((i < starIndex));
            }

            //position
            if (ModelLayer.Instance.heroLayOut.IsInMatrixCurIndex(m_parent.curIndex, heroState.templateId))
            {
                img_zhenweidi.Visible(true);
                LiteEntity info = ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(m_parent.curIndex, heroState.templateId);
                if (info == null)
                {
                    // A missing lite entry returns early, which also skips the selection-marker
                    // update below.
                    return;
                }
                m_parent.SetSprite(img_zhenwei_num01, "ugui_rolelayout_atlas", $"zhenwei_num0{info.iPos + 1}");
            }
            else
            {
                img_zhenweidi.Visible(false);
            }
            // The marker flags the hero that occupied the edited slot when the screen opened.
            // Later clicks move it through SetSelect instead.
            if (m_parent.m_entity != null)
            {
                //指针
                img_xuanzhong.Visible(m_heroState.templateId == m_parent.m_entity.iTemplateID);
            }
        }

        /// <summary>
        /// 从外面设置点击状态
        /// </summary>
        public void SetSelect(int iItemplateid)
        {
            // Relies on m_heroState having been set by SetRoleCardDetail before it is called.
            img_xuanzhong.Visible(m_heroState.templateId == iItemplateid);
        }
    }




    /// <summary>
    /// Edit view for one lineup slot. curIndex selects the lineup and m_entity is the slot being
    /// edited; both are set in Show and read by the list items.
    /// </summary>
    public class UGUI_RoleLayEdit : UE_ugui_roleLayout_edit
    {       
        /// <summary>
        /// Maps each recycled cell GameObject to its wrapper, so a cell is wrapped once however
        /// often it scrolls back into view.
        /// </summary>
        Dictionary<GameObject, UGUI_RoleLayItem> keyValuePairs = new Dictionary<GameObject, UGUI_RoleLayItem>();
        /// <summary>
        /// Current filtered and sorted list backing the scroll view. Scroll index idx reads
        /// roles[idx].
        /// </summary>
        private List<HeroPosState> roles = new List<HeroPosState>();
        public int curIndex;

        private FiveElements curFiveEle = FiveElements.none;

        /// <summary>
        /// true means the sort key ascends. The sort button flips it and shows img_paixv01 only
        /// while it is true.
        /// </summary>
        private bool isUp = true;
        public LiteEntity m_entity;
        GameObject[] starObjs = new GameObject[6];
        private Camera pCamera;
        private Transform pCameraNode;
        private List<Transform> pPoint;
        private GameObject allHilight;
        private GameObject jinHilight;
        private GameObject muHilight;
        private GameObject shuiHilight;
        private GameObject huoHilight;
        private GameObject tuHilight;

        RoleSortRule ruleType;

        private UETMPDropdown dp_dropDown;

        //右下角的角色描述
        private Transform roleInfo;
        private UETMPText roleName;
        private UETMPText rolefight;
        private UEImage fiveImg;
        private UETMPButton roleBtn;

        /// <summary>
        /// Selects the switch variant of the screen, with the alternate title and the jiaohuan_1
        /// button instead of shangzhen, xiazhen and jiaohuan.
        /// </summary>
        private bool bSwitch;

        /// <summary>
        /// Template id that the role info button requests details for. It follows the last hero
        /// shown in the preview.
        /// </summary>
        private int curOperationTemplateId = 2;


        /// <summary>
        /// Options are added in the order power, quality. OnDropDownIndex casts the chosen index
        /// straight to RoleSortRule, and Show maps power to index 0, so this order must match those
        /// values.
        /// </summary>
        private void ShowDropList()
        {
            if (dp_dropDown == null)
            {
                return;
            }
            dp_dropDown.dropdown.ClearOptions();
            List<string> valueList = new List<string>();
            valueList.Add(DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_power"));
            valueList.Add(DataLayer.Instance.languageData.GetLanguageText("key_roleConfig_quality"));
            dp_dropDown.dropdown.AddOptions(valueList);

        }
        /// <summary>
        /// Looks up the widgets that are not pre-bound, wires the dropdown, scroll callback and
        /// role button, then lets the base class finish creation.
        /// </summary>
        public override bool Create()
        {
            dp_dropDown = cont_left.transform.FindChild<UETMPDropdown>("Dropdown", true);
            ShowDropList();
            dp_dropDown.AddValueChangedAction(OnDropDownIndex);
            dp_dropDown.AddClickAction(OnClickDropDown);

            lscv_ScrollView.SetItemCall(ScrollCellIndex);

            #region 上半区 筛选
            allHilight = cont_left.transform.FindChildGO("shangyeqian/quanbu/highlight", true);
            jinHilight = cont_left.transform.FindChildGO("shangyeqian/jin/highlight", true);
            muHilight = cont_left.transform.FindChildGO("shangyeqian/mu/highlight", true);
            shuiHilight = cont_left.transform.FindChildGO("shangyeqian/shui/highlight", true);
            huoHilight = cont_left.transform.FindChildGO("shangyeqian/huo/highlight", true);
            tuHilight = cont_left.transform.FindChildGO("shangyeqian/tu/highlight", true);

            

            #endregion

            #region 角色信息
            roleInfo = cont_center.transform.FindChildGO("xinxi", true).transform;
            roleName = roleInfo.FindUEComponent<UETMPText>("name_h30");
            roleBtn = roleInfo.FindUEComponent<UETMPButton>("Btn");
            roleBtn.AddClickAction(OnClick_roleBtn);
            rolefight = roleInfo.FindUEComponent<UETMPText>("zhanli/4400000");
            fiveImg = roleInfo.FindUEComponent<UEImage>("wuxing_big/huo_big");
           

            // Star objects are named xing0 to xing5, so index i maps to "xingji80/xing{i}".
            for (int i = 0; i < starObjs.Length; i++)
            {
                starObjs[i] = roleInfo.FindChildGO($"xingji80/xing{i}", true);
            }
            #endregion

            return base.Create();
            
        }


        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Expects arg as object[] { EditMatrixData, bool }, as broadcast by UGUI_RoleLayEditCtrl.
        /// Any other shape leaves the view as it was.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
            {
                return;
            }
            var parm = arg as object[];

            if (parm != null && parm.Length > 1)
            {
                var temp = parm[0] as EditMatrixData;                
                bSwitch = (bool)parm[1];
                m_entity = temp.liteEntity;
                curIndex = temp.curIndex;
                // The element filter resets to "all" on every open, while the sort rule and
                // direction carry over from the last use.
                curFiveEle = FiveElements.none;
                SetNullPreView(m_entity.iTemplateID);
                // ShowModel runs before InitCamera, which reads the camera node and model points
                // from the UI scene manager. SetCamerPosAndSize then uses what InitCamera found.
                ShowModel(curIndex);
                InitCamera();
                //设置摄像机
                SetCamerPosAndSize(m_entity.iPos);
                SetToggleStatus(curFiveEle);
                ShowLeftRolesDetail();
                SetRoleList(m_entity.iTemplateID);
                SetButtonStats(m_entity.iTemplateID, m_entity.iPos);
                // Syncs the dropdown with the kept sort rule. Power is index 0 and any other rule
                // is index 1.
                if (ruleType == RoleSortRule.power)
                {
                    dp_dropDown.value = 0;
                }
                else
                {
                    dp_dropDown.value = 1;
                }
                if (bSwitch)
                {
                    txt_title_s48.gameObject.SetActive(false);
                    txt_title_s48_1.gameObject.SetActive(true);
                }
                else
                {
                    txt_title_s48.gameObject.SetActive(true);
                    txt_title_s48_1.gameObject.SetActive(false);
                }
                curOperationTemplateId = m_entity.iTemplateID;
            }
        }
        /// <summary>
        /// 从外部设置到右侧点击状态
        /// </summary>
        private void SetRoleList(int templateid)
        { 
            // Updates every cached cell, including recycled ones currently off screen, so the
            // marker stays right when they scroll back.
            foreach(var item in keyValuePairs)
            {
                item.Value.SetSelect(templateid);
            }
        }
        public override void Hide()
        {
            base.Hide();
        }


        public void OnClickDropDown(GameObject obj)
        {
            WwiseManager.Instance.PlayAudio("Play_UI_Note");
        }

        public void OnClick_roleBtn(GameObject obj)
        {
            // Asks the detail controller for the hero last shown in the preview, passing the
            // template id as ulong.
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData(2, (ulong)curOperationTemplateId, 0);
        }

        /// <summary>
        /// The dropdown index becomes the sort rule, and the list is re-sorted at once.
        /// </summary>
        private void OnDropDownIndex(int index)
        {
            WwiseManager.Instance.PlayAudio("Play_UI_Tip");
            ruleType = (RoleSortRule)index;
            Sort();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_RoleLayEditCtrl");
        }

        /// <summary>
        /// Exactly one highlight is on, the one matching ele, with none meaning "all".
        /// </summary>
        private void SetToggleStatus(FiveElements ele)
        {
            allHilight.Visible(ele == FiveElements.none);
            jinHilight.Visible(ele == FiveElements.jin);
            muHilight.Visible(ele == FiveElements.mu);
            shuiHilight.Visible(ele == FiveElements.shui);
            huoHilight.Visible(ele == FiveElements.huo);
            tuHilight.Visible(ele == FiveElements.tu);
        }

        /// <summary>
        /// The six element buttons share one pattern: store the filter, move the highlight, then
        /// rebuild and re-sort the list.
        /// </summary>
        public override void On_ClickBtn_quanbu(GameObject btnGo)
        {
            curFiveEle = FiveElements.none;
            SetToggleStatus(curFiveEle);
            ShowLeftRolesDetail();
        }
        public override void On_ClickBtn_jin(GameObject btnGo)
        {
            curFiveEle = FiveElements.jin;
            SetToggleStatus(curFiveEle);
            ShowLeftRolesDetail();
        }
        public override void On_ClickBtn_mu(GameObject btnGo)
        {
            curFiveEle = FiveElements.mu;
            SetToggleStatus(curFiveEle);
            ShowLeftRolesDetail();

        }
        public override void On_ClickBtn_shui(GameObject btnGo)
        {
            curFiveEle = FiveElements.shui;
            SetToggleStatus(curFiveEle);
            ShowLeftRolesDetail();

        }
        public override void On_ClickBtn_huo(GameObject btnGo)
        {
            curFiveEle = FiveElements.huo;
            SetToggleStatus(curFiveEle);
            ShowLeftRolesDetail();

        }
        public override void On_ClickBtn_tu(GameObject btnGo)
        {
            curFiveEle = FiveElements.tu;
            SetToggleStatus(curFiveEle);
            ShowLeftRolesDetail();
        }
        public override void On_ClickBtn_paixv(GameObject btnGo)
        {
            isUp = !isUp;
            if (isUp)
            {
                img_paixv01.Visible(true);
            }
            else
            {
                img_paixv01.Visible(false);
            }
            Sort();
        }

        /// <summary>
        /// Sends the whole edit list for lineup curIndex, so the hero chosen by SetPreModelView is
        /// what the server receives.
        /// </summary>
        public override void On_ClickBtn_jiaohuan(GameObject btnGo)
        {            
            UGUI_RoleLayEditCtrl.Instance.SendUpdateMatrixRequest(curIndex, m_entity.iPos);
        }
        
        public override void On_ClickBtn_jiaohuan_1(GameObject btnGo)
        {
            // Switch-mode action. It asks the controller to change the player image to the hero in
            // this slot of the edit list.
            UGUI_RoleLayEditCtrl.Instance.SendUpdateHeroImage(curIndex, m_entity.iPos);
        }
        
        
        public override void On_ClickBtn_shangzhen(GameObject btnGo)
        {            
            UGUI_RoleLayEditCtrl.Instance.SendUpdateMatrixRequest(curIndex, m_entity.iPos);
        }

        public override void On_ClickBtn_xiazhen(GameObject btnGo)
        {            
            // Passing true makes the controller send 0 in place of this slot's buddy.
            UGUI_RoleLayEditCtrl.Instance.SendUpdateMatrixRequest(curIndex, m_entity.iPos, true);            
        }

      

        /// <summary>
        /// Scroll view callback for cell idx. The cell GameObject is renamed to its index, and
        /// indexes past roles.Count get a wrapper but no data.
        /// </summary>
        private void ScrollCellIndex(GameObject go, int idx)
        {
            UGUI_RoleLayItem obj = null;
            go.name = idx.ToString();
            if (!keyValuePairs.TryGetValue(go,out obj))
            {
                obj = new UGUI_RoleLayItem(go, this);
                keyValuePairs.Add(go, obj);
            }
            
            if (idx < roles.Count)
            {
                obj.SetRoleCardDetail(roles[idx], m_entity.iPos);
            }
        }



        /// <summary>
        /// 排序
        /// </summary>
        void Sort()
        {
            if (roles == null)
            {
                return;
            }
            roles.Sort(delegate (GameModel.HeroPosState a, GameModel.HeroPosState b)
            {
                var result = a.pos.CompareTo(b.pos);
                if (result == 0)
                {
                    if (ruleType == RoleSortRule.power)
                    {
                        if (isUp == false)
                        {
                            result = b.combatPower.CompareTo(a.combatPower);
                        }
                        else
                        {
                            result = a.combatPower.CompareTo(b.combatPower);
                        }
                    }
                    else
                    {
                        if (isUp == false)
                        {
                            result = b.buddyQ.CompareTo(a.buddyQ);
                        }
                        else
                        {
                            result = a.buddyQ.CompareTo(b.buddyQ);
                        }
                    }
                }
                return result;
            });
            ShowList();
        }

        /// <summary>
        /// Rebuilds roles from all hero position states. Each hero's pos is set to its slot in
        /// lineup curIndex, or 3 when it is not in that lineup, then the element filter is applied.
        /// </summary>
        private List<HeroPosState> GetFilter()
        {
            if (roles == null)
            {
                roles = new List<HeroPosState>();
            }
            roles.Clear();
            var list = ModelLayer.Instance.heroLayOut.GetHeroPosStates();            
            for (int i = 0; i < list.Count; i++)
            {
                var t = DataLayer.Instance.entityTempData.GetheroTempData(list[i].templateId);
                if (!ModelLayer.Instance.heroLayOut.IsInMatrixCurIndex(curIndex, list[i].templateId))
                {
                    // Writes pos on the entry returned by GetHeroPosStates. 3 puts the hero after
                    // slots 0 to 2 in Sort.
                    list[i].pos = 3;
                }
                else
                {
                    var lite = ModelLayer.Instance.heroLayOut.GetLiteInfoIndex(curIndex, list[i].templateId);
                    list[i].pos = lite.iPos;
                }

                if (curFiveEle == FiveElements.none)
                {
                    roles.Add(list[i]);
                    continue;
                }
                if (t.nFiveElements == (int)curFiveEle)
                {
                    roles.Add(list[i]);
                }
            }
            return roles;
        }

        /// <summary>
        /// Resizes the scroll view and refills from index 0, so each change of filter or sort
        /// starts the list at the top.
        /// </summary>
        private void ShowList()
        {
            if (roles == null)
            {
                return;
            }
            lscv_ScrollView.itemCount = roles.Count;
            lscv_ScrollView.RefillCells(0);
        }

        /// <summary>
        /// 显示角色信息
        /// </summary>
        public void ShowLeftRolesDetail()
        {
            // Rebuilds the filtered list, then sorts it. Sort also refreshes the scroll view
            // through ShowList.
            if (roles == null)
            {
                return;
            }
            GetFilter();
            Sort();
        }

       
        

        /// <summary>
        /// 显示模型
        /// </summary>
        public void ShowModel(int index = 0)
        {            
            // Builds a UI scene request holding one model per filled slot of edit list index and
            // shows it at once. It does nothing while the view is hidden.
            List<LiteEntity> infos = ModelLayer.Instance.heroLayOut.GetEditList(index);
            if (infos == null)
            {
                return;
            }
            if (!IsShow)
            {
                return;
            }

            UISceneShowParam param = UISceneShowParam.Get();
            param.entityInfos.Clear();
            param.sceneId = DataLayer.Instance.miscData.heroLayoutUISceneId;
            param.actType = UIEntityActType.HeroLayout;
            param.sceneType = EUISceneType.Module;

            for (int i = 0; i < infos.Count; i++)
            {
                // A slot counts as filled only when both its net id and its template id are
                // nonzero.
                if(infos[i].lNetID != 0 && infos[i].iTemplateID != 0)
                {
                    var id = infos[i].iTemplateID;
                    var star = ModelLayer.Instance.heroModel.GetAttrValueInt(id, AttrID.attr_stars);
                    EntityInfo entity = new EntityInfo(id, star);                    
                    // Scene entity indexes are 1-based, so slot 0 becomes index 1.
                    entity.SetIndex(infos[i].iPos + 1);
                    param.entityInfos.Add(entity);
                }
            }
            WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(param);
        }

        /// <summary>
        /// A negative index shows every model point. Otherwise only point index is shown, so index
        /// 1 with three points shows only the second.
        /// </summary>
        private void SetModelVisible(int index)
        {
            if (pPoint == null)
            {
                return;
            }
            for (int i = 0; i < pPoint.Count; i++)
            {
                if (index < 0)
                {
                    pPoint[i].Visible(true);
                }
                else
                {
                    if(index == i)
                    {
                        pPoint[i].Visible(true);
                    }
                    else
                    {
                        pPoint[i].Visible(false);
                    }
                }
            }
        }

        /// <summary>
        /// 设置摄像机的位置和FOV
        /// </summary>
        /// <param name="index">0.1.2 位置的索引</param>
        private void SetCamerPosAndSize(int index)
        {
            if (pCamera == null)
            {
                return;
            }

            if (pCameraNode == null)
            {
                return;
            }
            // Fixed camera presets for slots 0, 1 and 2. Any other index keeps the node's pose but
            // still copies it to the camera and filters models.
            if (index == 0)
            {
                pCameraNode.localPosition = new Vector3(-1.63f, 2.1f, 14.89f);
                pCameraNode.localRotation = Quaternion.Euler(4f, 165f, -1.5f);
                pCamera.fieldOfView = 9.5f;
            }
            else if (index == 1)
            {
                pCameraNode.localPosition = new Vector3(-1.14f, 2.35f, 18.49f);
                pCameraNode.localRotation = Quaternion.Euler(4.136f, 174.69f, -1.019f);
                pCamera.fieldOfView = 8.0f;
            }
            else if (index == 2)
            {
                pCameraNode.localPosition = new Vector3(1.67f, 2.86f, 17.3f);
                pCameraNode.localRotation = Quaternion.Euler(5.679f, -171.33f, 0.00604f);
                pCamera.fieldOfView = 8.2f;
            }
            //position不起作用,必须再设置一次
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
            // After the camera moves, only the edited slot's model stays visible, and the info
            // panel is placed again against the new view.
            SetModelVisible(index);
            InitModelUIPosition();
        }

        /// <summary>
        /// 初始化模型UI位置
        /// </summary>
        void InitModelUIPosition()
        {
            if (m_entity.iPos >= pPoint.Count)
            {
                return;
            }
            Vector2 screenpos = pCamera.WorldToScreenPoint(pPoint[m_entity.iPos].position);
            Camera uiCamera = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera;
            Vector2 localPos;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(cont_center.GetComponent<RectTransform>(), screenpos, uiCamera, out localPos);
            roleInfo.localPosition = new Vector3(localPos.x, localPos.y + 100);
        }
        /// <summary>
        /// Caches the scene camera node, the model points and the camera from a Camera_Sidescroll
        /// below the node, found even when inactive. If no node exists yet, all three stay as they
        /// were.
        /// </summary>
        private void InitCamera()
        {
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                return;
            }
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            pPoint = WorldManager.Instance().uiSceneManager.GetModelpPointList();

            Camera_Sidescroll cameraSide = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (cameraSide != null)
            {
                pCamera = cameraSide.CurCamera;
            }
        }



        /// <summary>
        /// Swaps the scene models without reloading the scene, then shows only the edited slot
        /// again.
        /// </summary>
        public void SwapUIEntity(List<EntityInfo> info)
        {
            WorldManager.Instance().uiSceneManager.SwapUIEnity(info);
            SetModelVisible(m_entity.iPos);
        }

        /// <summary>
        /// Rebuilds the entity list from the current edit list, keeping filled slots only and using
        /// 1-based indexes as in ShowModel, and swaps the models in.
        /// </summary>
        public void ShowModelReplace()
        {
            List<EntityInfo> entityInfos = new List<EntityInfo>();
            List<LiteEntity> infos = ModelLayer.Instance.heroLayOut.GetEditList();
            for (int i = 0; i < infos.Count; i++)
            {
                if (infos[i].lNetID != 0 && infos[i].iTemplateID != 0)
                {
                    var id = infos[i].iTemplateID;
                    var star = ModelLayer.Instance.heroModel.GetAttrValueInt(id, AttrID.attr_stars);
                    EntityInfo entity = new EntityInfo(id, star);
                    entity.SetIndex(infos[i].iPos + 1);
                    entityInfos.Add(entity);
                }
            }
            SwapUIEntity(entityInfos);
        }

        /// <summary>
        /// 设置 例如 上阵 下阵 交换按钮的状态
        /// </summary>
        public void SetButtonStats(int templateid,int pos)
        {
            btn_shangzhen.Visible(false);
            btn_xiazhen.Visible(false);
            btn_jiaohuan.Visible(false);
            btn_jiaohuan_1.Visible(false);
            if(templateid == 0)
            {
                return;
            }

            List<LiteEntity> infos1 = ModelLayer.Instance.heroLayOut.GetLiteEntities(curIndex);
            List<LiteEntity> infos = ModelLayer.Instance.heroLayOut.GetEditList();

            for (int i = 0; i < infos1.Count; i++)
            {                
                if(infos1[i].iPos == pos)
                {
                    if(infos1[i].iTemplateID == 0)
                    {
                        btn_shangzhen.Visible(true);
                        return;
                    }

                    if (infos1[i].iTemplateID == templateid)
                    {
                        if (bSwitch)
                        {
                            btn_xiazhen.Visible(false);
                            btn_jiaohuan_1.Visible(true);
                            return;
                        }
                        else
                        {
                            btn_xiazhen.Visible(true);
                            btn_jiaohuan_1.Visible(false);
                            return;
                        }
                       
                    }
                    else
                    {
                        if (bSwitch)
                        {
                            btn_jiaohuan.Visible(false);
                            btn_jiaohuan_1.Visible(true);
                            return;
                        }
                        else
                        {
                            btn_jiaohuan.Visible(true);
                            btn_jiaohuan_1.Visible(false);
                            return;
                        }                        
                    }
                    
                }
            }

        }

        /// <summary>
        /// Previews entity in the edited slot. InitEditMatrix(curIndex) runs before SetEditMatrx
        /// writes the hero at m_entity.iPos. Models, buttons, list markers and the info panel then
        /// refresh from that edit state.
        /// </summary>
        public void SetPreModelView(HeroPosState entity)
        {
            ModelLayer.Instance.heroLayOut.InitEditMatrix(curIndex);
            ModelLayer.Instance.heroLayOut.SetEditMatrx(m_entity.iPos, entity.guid, entity.templateId);
            ShowModelReplace();
            SetButtonStats(entity.templateId, m_entity.iPos);
            SetRoleList(entity.templateId);
            SetNullPreView(entity.templateId);
            curOperationTemplateId = entity.templateId;
        }

        /// <summary>
        /// Fills the info panel: localized name, fight value of the owned hero found through its
        /// guid, star count from attribute 7, and element icon.
        /// </summary>
        private void SetRoleInfo(int itemplate)
        {
            var hero = DataLayer.Instance.entityTempData.GetheroTempData(itemplate);
            var heroJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(itemplate);
            roleName.text =  DataLayer.Instance.languageData.GetLanguageText(heroJH.strName);
            long heroGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(itemplate);
            rolefight.text = ModelLayer.Instance.heroModel.FindHeroByGuid(heroGuid).fight.ToString();
            int star = ModelLayer.Instance.heroModel.GetAttrValueInt(itemplate, 7);
            int starIndex = DataLayer.Instance.roleData.GetCurIndexStar(star, 1);
            for (int i = 0; i < starObjs.Length; i++)
            {
                starObjs[i].Visible((i < starIndex));
            }  
            FiveElements ele = (FiveElements)hero.nFiveElements;  
            SetSprite(fiveImg, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(ele));
        }
        
        /// <summary>
        /// Template id 0 means an empty slot. That state hides the info panel and shows the invite
        /// image with the 1-based slot number, so iPos 2 gives "zhenwei_num03". Any other id shows
        /// the hero's info.
        /// </summary>
        private void SetNullPreView(int itemplateid)
        {
            if(itemplateid == 0)
            {
                
                roleInfo.Visible(false);
                img_yaoqing.Visible(true);
                img_zhenweidi_img.Visible(true);
                img_zhenwei_num01.Visible(true);
                SetSprite(img_zhenwei_num01, "ugui_rolelayout_atlas", $"zhenwei_num0{m_entity.iPos + 1}");
            }
            else
            {
                roleInfo.Visible(true);
                img_yaoqing.Visible(false);
                img_zhenweidi_img.Visible(false);
                img_zhenwei_num01.Visible(false);
                SetRoleInfo(itemplateid);
            }  
        }
    }
}
