/*
 * Drives the player info screen: base stats, experience bar, equipped head icon, formation slots
 * and a 3D model of a buddy shown in a UI scene. OnCreate clones the formation slot, subscribes to
 * name and head refresh messages, builds the model-change sub-panel and drag handlers, and records
 * panel positions. Show fills in the info, takes the city's current entity template as both the
 * shown and the initial buddy, and renders it with the camera in the info layout.
 * On_btn_changeimage and On_btn_return_1 switch between the info and model-change layouts through
 * SetCamerPosAndSize, and isModify decides whether returning restores the initial buddy.
 */
using System.Collections.Generic;
using Global;
using UnityEngine;
using UEGUI;
using UnityEngine.EventSystems;
using GameData;
using DG.Tweening;
using GameModel;

namespace JalreRia
{
    public class UIMainPlayerInfoPanel : UE_ugui_playerpanel_main
    {
        /// <summary>
        /// Model-change sub-panel built on controller_right_buddy; Show opens it and
        /// On_btn_changeimage refreshes its selection.
        /// </summary>
        UIChangeModelPanel changeModelPanel;

        public int curMainPanelHeroTempID;  // 界面上当前展示的buddy
        /// <summary>
        /// Buddy that was shown when the panel opened; On_btn_return_1 puts it back when isModify
        /// is still false.
        /// </summary>
        public int initHeroTempID;

        Tableload.StrucCTblPlayerLevel stplayerlevel; //玩家等级表
        /// <summary>
        /// Formation entities from the buddy layout group; entry i drives the visibility of
        /// matrixArray[i].
        /// </summary>
        List<LiteEntity> listtest;

        /// <summary>
        /// Three formation slots, cont_p_1 and the two clones made in OnCreate, so a layout list of
        /// up to three entries maps one-to-one onto them.
        /// </summary>
        Transform[] matrixArray = new Transform[3];

        /// <summary>
        /// Node and camera of the UI model scene, set by InitCamera. They stay null until the scene
        /// supplies a node, and the camera methods that check them do nothing meanwhile.
        /// </summary>
        Transform pCameraNode;
        Camera pCamera;
        /// <summary>
        /// Local x that the camera node takes in SetSceneCamPosition: 2.60 in the info layout and
        /// -0.31 in the model-change layout.
        /// </summary>
        float cameraPosX;

        /// <summary>
        /// The clones start hidden until RefreshPlayerBaseInfo finds matching layout entries. The
        /// change positions keep each panel's current y and z and only replace x, with -1119 for
        /// the left panel and 976 for the right.
        /// </summary>
        protected override bool OnCreate()
        {
            GameObject cloneObj1 = GameObject.Instantiate(cont_p_1.gameObject, cont_grid.transform);
            GameObject cloneObj2 = GameObject.Instantiate(cont_p_1.gameObject, cont_grid.transform);
            cloneObj1.Visible(false);
            cloneObj2.Visible(false);
            matrixArray[0] = cont_p_1.transform;
            matrixArray[1] = cloneObj1.transform;
            matrixArray[2] = cloneObj2.transform;

            UIManager.Instance().GetLayer().GetUISystem().AddUIListener(DgMsgID.PlayerDataRefreshName, OnPlayerNameChange);
            Global.Messenger.AddListener(DgMsgID.PlayerDataRefreshHeadIcon, OnHeadChange);

            changeModelPanel = new UIChangeModelPanel(controller_right_buddy.gameObject,this);

            InitDrag();

            leftPanelPos = new Vector3(controller_left.transform.localPosition.x, controller_left.transform.localPosition.y, controller_left.transform.localPosition.z);
            rightPanelPos = new Vector3(controller_right_buddy.transform.localPosition.x, controller_right_buddy.transform.localPosition.y, controller_right_buddy.transform.localPosition.z);

            leftPanelChangePos = new Vector3(-1119f, controller_left.transform.localPosition.y, controller_left.transform.localPosition.z);
            rightPanelChangePos = new Vector3(976f, controller_right_buddy.transform.localPosition.y, controller_right_buddy.transform.localPosition.z);
            return base.OnCreate();
        }

        /// <summary>
        /// cameraPosX is reset before ShowUIHeroModel so that the scene camera starts in the info
        /// layout. The right panel is placed at its change position and the left entrance animation
        /// is played at once, matching the state SetCamerPosAndSize(1) ends in.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            RefreshPlayerBaseInfo();

            cameraPosX = 2.60f;
            CityGame city = WorldManager.Instance().m_CityGame;
            curMainPanelHeroTempID = city.city.entityManager.curEntity.TemplateID;
            initHeroTempID = curMainPanelHeroTempID;

            ShowUIHeroModel();

            btn_exit.Visible(true);
            btn_return_1.Visible(false);
            controller_right_buddy.transform.localPosition = rightPanelChangePos;
            EndMoveOne();
            changeModelPanel.Show();
            ChangeModelName(curMainPanelHeroTempID);
            isModify = false;
        }

        /// <summary>
        /// HideWeiqi is broadcast after the base hide.
        /// </summary>
        public override void Hide()
        {
            base.Hide();
            Global.Messenger.Broadcast(DgMsgID.HideWeiqi);
        }

        /// <summary>
        /// Fills every text field from player attributes and the level table, then sets formation
        /// slot visibility.
        /// </summary>
        public void RefreshPlayerBaseInfo()
        {
            OnHeadChange();
            txt_name.text = playerData.GetPlayerAttrString(PlayerAttrID.PlayerAttrID_name);
            txt_fightnumb.text = playerData.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrID_fightpower).ToString();
            int playerlvId = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_level);
            txt_gradenub.text = playerlvId.ToString();
            txt_idnumb.text = playerData.GetPlayerAttrInt64(PlayerAttrID.PlayerAttrID_id).ToString();

            int pk = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_pkvalue);
            string str = pkModuleData.GetSectionName(pk).GetLanguageStr();
            txt_titledisc.text = str;

            stplayerlevel = tablemgr.Instance.g_oTblPlayerLevel.Get(playerlvId);

            int curExp;
            string curExpStr;
            // Values of at least 1,000,000 are shown in units of ten thousand through the
            // TenThousand prompt, so 2,345,678 becomes 234 by integer division; 999,999 is shown
            // as it is.
            if (playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_exp) >= 1000000)
            {
                curExp = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_exp) / 10000;
                curExpStr = string.Format(PromptData.GetPrompt("TenThousand"), curExp);
            }
            else
            {
                curExp = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_exp);
                curExpStr = curExp.ToString();
            }


            int maxExp;
            string maxExpStr;
            if (stplayerlevel.m_nShengJiJingYan >= 1000000)
            {
                maxExp = stplayerlevel.m_nShengJiJingYan / 10000;
                maxExpStr = string.Format(PromptData.GetPrompt("TenThousand"), maxExp);
            }
            else
            {
                maxExp = stplayerlevel.m_nShengJiJingYan;
                maxExpStr = maxExp.ToString();
            }


            string Expaddstring = curExpStr + "/" + maxExpStr;

            txt_slider_add.text = Expaddstring;
            int intCurExp = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_exp);
            int intMaxExp = stplayerlevel.m_nShengJiJingYan;
            // The cast makes this a float division, so 500 of 2000 gives 0.25 instead of an
            // integer 0.
            float exp = (float)intCurExp / intMaxExp;
            slider_upgrad_slider.value = exp;

            listtest = GameModel.ModelLayer.Instance.heroLayOut.GetLiteEntities(eGroupType.GroupTypeBuddyLayOut);
            // A template id of 0 marks an empty slot; a null or empty list leaves slot visibility
            // as it was.
            if (listtest != null && listtest.Count > 0)
            {
                for (int i = 0; i < listtest.Count; i++)
                {

                    if (listtest[i].iTemplateID == 0)
                    {
                        matrixArray[i].Visible(false);
                    }
                    else
                    {
                        matrixArray[i].Visible(true);
                    }

                }
            }
        }

        public void OnClickAddHeadPic(int templateid)
        {

        }

        /// <summary>
        /// Click handler of the head icon; opens the head picker popup with the clicked id as its
        /// argument.
        /// </summary>
        public void ChangeHead(int tempID)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.Popup_UI, "UIChangeHeadPicCtrl", tempID);

        }

        /// <summary>
        /// Also runs on the PlayerDataRefreshHeadIcon message, which the head picker broadcasts
        /// after a successful change. Each call takes a pooled icon under cont_p and redraws the
        /// equipped head.
        /// </summary>
        public void OnHeadChange()
        {
            int curID = playerData.GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_headerID);
            ItemData data = headerData.GetItemDataByID(curID);
            UEItemIconRound round = UEItemIconRound.GetItemIconInPool(cont_p.transform);
            round.Show(data);
            round.OnClickAction = ChangeHead;
        }

        /// <summary>
        /// Looks up the buddy's language entry by template id and shows its localized name.
        /// </summary>
        public void ChangeModelName(int tempID)
        {
            BuddyJH unit;
            entityData.GetBuddyLanguage(tempID, out unit);
            txt_name_1.text = languageData.GetLanguageText(unit.strName);
        }

        public void OnPlayerNameChange()
        {
            txt_name.text = playerData.GetPlayerAttrString(PlayerAttrID.PlayerAttrID_name);
        }

        /// <summary>
        /// Copies the displayed ID text to the clipboard and pops up a success prompt.
        /// </summary>
        public override void On_btn_editor(GameObject obj)
        {
            GameUtil.CopyTextToClip(txt_idnumb.text);
            Global.Messenger.Broadcast<string, object>(DgMsgID.Popup_UI, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("Copy_success"));
        }

        public override void On_btn_changename(GameObject obj)
        {
            Global.Messenger.Broadcast(DgMsgID.Show_UI, "UGUI_playerInfo_changeName_dialogCtrl");

        }

        public override void On_btn_preparefight(GameObject obj)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }


        /// <summary>
        /// Enters the model-change layout. isModify starts false here, so returning restores
        /// initHeroTempID unless the flag becomes true in between.
        /// </summary>
        public override void On_btn_changeimage(GameObject obj)
        {
            isModify = false;
            changeModelPanel.RefreshSelect();
            SetCamerPosAndSize(0);
        }

        /// <summary>
        /// Hides the full-screen background image before rebuilding the model scene.
        /// </summary>
        public void ShowUIHeroModel()
        {
            img_bg_fullscreen.gameObject.Visible(false);
            ShowSceneOK();
        }

        void ShowSceneOK()
        {
            if (IsShow == false)//UI ShowSceneOk和hide速度太快，造成模型清理不干净
                return;
            // The scene holds one entity: the shown buddy's template id with its AttrID_attr value
            // from the hero model.
            UISceneShowParam param = UISceneShowParam.Get();
            param.sceneId = 7;
            param.actType = UIEntityActType.Pose;
            param.sceneType = EUISceneType.Model;
            int curid = curMainPanelHeroTempID;

            int attr = heroModel.GetAttrValueInt(curid, AttrID.AttrID_attr);
            param.entityInfos.Add(new EntityInfo(curid, attr));
            param.isShowPost = true;

            // The scene is shown immediately so that InitCamera can find its camera node; the
            // camera is then placed at cameraPosX.
            WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(param);
            InitCamera();
            SetSceneCamPosition();

            int playerBuddy = curid;
            ChangeModelName(playerBuddy);
        }

        /// <summary>
        /// Keeps the previous references when the scene has no camera node. The search includes
        /// inactive children, and a missing Camera_Sidescroll leaves pCamera unchanged.
        /// </summary>
        private void InitCamera()
        {
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                return;
            }
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            Camera_Sidescroll camera = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (camera != null)
            {
                pCamera = camera.CurCamera;
            }
        }

        /// <summary>
        /// Moves the node to cameraPosX on its local x axis and copies its world position and
        /// rotation onto the camera, with a field of view of 20.
        /// </summary>
        public void SetSceneCamPosition()
        {

            if (pCamera == null || pCameraNode == null)
            {
                return;
            }
            pCameraNode.localPosition = new Vector3(cameraPosX, pCameraNode.localPosition.y, pCameraNode.localPosition.z);
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
            pCamera.fieldOfView = 20f;
        }

        /// <summary>
        /// Index 0 tweens the camera's own local position to x -0.31 over 0.7 s, then plays
        /// right_entrance through EndMoveZero; index 1 mirrors this back to 2.60 and left_entrance.
        /// The tween moves the camera, while cameraPosX records the target for the next
        /// SetSceneCamPosition, which moves the node. Each branch also snaps one side panel to its
        /// change position, swaps the exit and return buttons, tweens the drag area and info root,
        /// and toggles the change button's first child image. Any other index does nothing.
        /// </summary>
        void SetCamerPosAndSize(int index) //0 玩家信息改变  1 返回
        {
            if (pCamera == null || pCameraNode == null)
            {
                return;
            }

            if (index == 0)
            {
                Vector3 todir = new Vector3(-0.31f, pCameraNode.localPosition.y, pCameraNode.localPosition.z);
                pCamera.fieldOfView = 20f;
                pCamera.transform.DOLocalMove(todir, 0.7f).OnComplete(EndMoveZero);
                cameraPosX = -0.31f;

                controller_left.transform.localPosition = leftPanelChangePos;

                btn_exit.Visible(false);
                btn_return_1.Visible(true);
                Vector3 todir1 = new Vector3(-279f, img_dragImage.transform.localPosition.y, img_dragImage.transform.localPosition.z);
                img_dragImage.transform.DOLocalMove(todir1, 0.7f).OnComplete(EndMove);

                Vector3 todir2 = new Vector3(-263f, cont_info_root.transform.localPosition.y, cont_info_root.transform.localPosition.z);
                cont_info_root.transform.DOLocalMove(todir2, 0.7f).OnComplete(EndMove);

                btn_changeimage.transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().enabled = false;

            }
            else if (index == 1)
            {
                Vector3 todir = new Vector3(2.60f, pCameraNode.localPosition.y, pCameraNode.localPosition.z);
                pCamera.fieldOfView = 20f;
                pCamera.transform.DOLocalMove(todir, 0.7f).OnComplete(EndMoveOne);
                cameraPosX = 2.60f;

                controller_right_buddy.transform.localPosition = rightPanelChangePos;

                btn_exit.Visible(true);
                btn_return_1.Visible(false);
                Vector3 todir1 = new Vector3(447.8f, img_dragImage.transform.localPosition.y, img_dragImage.transform.localPosition.z);
                img_dragImage.transform.DOLocalMove(todir1, 0.7f).OnComplete(EndMove);

                Vector3 todir2 = new Vector3(444.49f, cont_info_root.transform.localPosition.y, cont_info_root.transform.localPosition.z);
                cont_info_root.transform.DOLocalMove(todir2, 0.7f).OnComplete(EndMove);
                btn_changeimage.transform.GetChild(0).GetComponent<UnityEngine.UI.Image>().enabled = true;
            }
        }

        /// <summary>
        /// After a 0.2 s delay, resets the camera node's local x to 0 and moves the camera onto it,
        /// then hides the info controller.
        /// </summary>
        public override void On_btn_exit(GameObject obj)
        {
            UETimerManager.Instance.DelayInvoke(0.2f, () =>
            {
                UnityEngine.Vector3 pos = new UnityEngine.Vector3(0, pCameraNode.localPosition.y, pCameraNode.localPosition.z);

                pCameraNode.localPosition = pos;
                pCamera.fieldOfView = 20f;
                pCamera.transform.position = pCameraNode.position;
                Global.Messenger.Broadcast<string>(DgMsgID.Hide_UI, "UIMainPlayerInfoCtrl");
            });
        }

        /// <summary>
        /// The city player change is broadcast first. Without a modification, the initial buddy is
        /// rebuilt while cameraPosX still holds the change-layout value, so the new scene starts
        /// there and SetCamerPosAndSize(1) then tweens back to 2.60.
        /// </summary>
        public override void On_btn_return_1(GameObject obj)
        {
            ChangeCityModel();
            if (isModify == false)
            {
                curMainPanelHeroTempID = initHeroTempID;
                ShowUIHeroModel();
            }
            SetCamerPosAndSize(1);

        }

        public void ChangeCityModel()
        {
            Global.Messenger.Broadcast(DgMsgID.ChangeCityPlayer);
        }

        /// <summary>
        /// Completion callbacks of the camera tween, playing an entrance animation on the page
        /// controller.
        /// </summary>
        void EndMoveZero()
        {
            page.GetComponent<UEController>().Play("right_entrance");
        }

        void EndMoveOne()
        {
            page.GetComponent<UEController>().Play("left_entrance");
        }

        void EndMove()
        {
        }


        /// <summary>
        /// Whether the shown buddy was changed in the model-change layout; reset in Show and
        /// On_btn_changeimage and read by On_btn_return_1.
        /// </summary>
        public bool isModify = false;
        /// <summary>
        /// Forwards drag begin, move and end on img_dragImage as messages tagged with the shown
        /// buddy's template id.
        /// </summary>
        void InitDrag()
        {
            img_dragImage.AddDragAction(DragModel);
            img_dragImage.AddBeginDragAction(OnDragHeroStart);
            img_dragImage.AddEndDragAction(OnDragHeroEnd);
        }

        /// <summary>
        /// Sends the pointer's movement since the previous drag event.
        /// </summary>
        public void DragModel(BaseEventData data)
        {
            Global.Messenger.Broadcast(DgMsgID.Drag_Hero, curMainPanelHeroTempID, (data as PointerEventData).delta);
        }

        void OnDragHeroEnd()
        {
            Global.Messenger.Broadcast(DgMsgID.DragHero_End, curMainPanelHeroTempID);
        }

        void OnDragHeroStart()
        {
            Global.Messenger.Broadcast(DgMsgID.DragHero_Start, curMainPanelHeroTempID);
        }

        Vector3 leftPanelPos;
        Vector3 rightPanelPos;
        Vector3 leftPanelChangePos;
        Vector3 rightPanelChangePos;

        public override void OnDestroy()
        {
            Global.Messenger.RemoveListener(DgMsgID.PlayerDataRefreshName, OnPlayerNameChange);
            Global.Messenger.RemoveListener(DgMsgID.PlayerDataRefreshHeadIcon, OnHeadChange);
            base.OnDestroy();
        }

        /// <summary>
        /// Cached on first access; the other data accessors below read their layer on every access,
        /// and playerData caches once it is non-null.
        /// </summary>
        private LanguageData _languageData;
        private LanguageData languageData
        {
            get
            {
                if (_languageData == null)
                {
                    _languageData = DataLayer.Instance.languageData;
                }
                return _languageData;
            }
        }
        private HeroModel heroModel
        {
            get
            {
                return ModelLayer.Instance.heroModel;
            }
        }

        private PkModuleData pkModuleData
        {
            get
            {
                return DataLayer.Instance.pkModuleData;
            }
        }

        private HeaderData headerData
        {
            get
            {
                return DataLayer.Instance.headerData;
            }
        }

        private EntityTempData entityData
        {
            get
            {
                return DataLayer.Instance.entityTempData;
            }
        }
        private PlayerModel m_playerData;
        private PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                {
                    return m_playerData;
                }
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }
    }
}
