/*
 * PK ranking main panel that shows the player's power, rank section, stars, bravery points, three
 * formation slots and a 3D preview of the formation. Show reads the section and stars from the PK
 * module model. If no formation is being edited, it asks the controller to fetch one and stops,
 * and the controller later calls Show(true) to finish. Otherwise Show fills the slots and the
 * progress bar, then preloads the preview scene; the load callback spawns the heroes and places
 * the camera. The reward red point is refreshed from the model on show and by the PK info refresh
 * message, which is registered in Create and removed in Destroy.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using Debug = UnityEngine.Debug;
using GameData;
using GameModel;
using Global;
using protocol;

namespace JalreRia
{
    #region Panel
    /// <summary>
    /// 类UGUI_ugui_pvpRankMainPanel 的GUI面板。
    /// </summary>
    public class UGUI_ugui_pvpRankMainPanel : UE_UGUI_PVPRankMain
    {
        private PlayerModel playerModel
        {
            get
            {
                return ModelLayer.Instance.playerModel;
            }
        }
        public PkModuleModel pkModuleModel
        {
            get
            {
                return ModelLayer.Instance.pkModuleModel;
            }
        }
        private LanguageData languageData
        {
            get { return DataLayer.Instance.languageData; }
        }
        public override bool Create()
        {
            this.OnCreate();
            // Registered here and removed in Destroy, so the handler is attached only while the
            // panel exists.
            Messenger.AddListener<PKInfo>((int)DgMsgID.MSG_PK_INFO_REFRESH, refreshRedPoint);
            return base.Create();
        }
        public override void Destroy()
        {
            Messenger.RemoveListener<PKInfo>((int)DgMsgID.MSG_PK_INFO_REFRESH, refreshRedPoint);
            base.Destroy();
        }
        List<GamePlayPvPInfo> PVPInfoList = new List<GamePlayPvPInfo>();
        GamePlayPvPInfo m_info;
        public override void Show(object arg = null)
        {
            base.Show(arg);
            bool isfromLineup = false;
            // A non-null arg must be a bool; true means the controller has just stored a fetched
            // formation.
            if (arg != null)
                isfromLineup = (bool)arg;
            txt_shuzhi_h40.text = playerModel.GetFightPower().ToString();
            int curSection = pkModuleModel.GetCurSectionFromPkInfo();
            int curStar = pkModuleModel.GetCurStarFromPkInfo();
            SectionUnitInfo sectionInfo = DataLayer.Instance.pkModuleData.GetSectionInfo(curSection);
            // Missing section data skips everything below, including the slots, the bar and the
            // scene preload.
            if (sectionInfo == null)
                return;
            SetSprite(img_30301, sectionInfo.sectionSpriteName);
            txt_duanwei_s38.GetComponent<UGUITMPHDLabel>().text = sectionInfo.name;
            //改变不同星级下UI效果
            if(sectionInfo.maxStar>6)
            {
                con_starNumNode.gameObject.SetActive(true);
                scv_starScrollView.gameObject.SetActive(false);
                txt_starNum.text = string.Format("x{0}", curStar);
            }
            else
            {
                con_starNumNode.gameObject.SetActive(false);
                scv_starScrollView.gameObject.SetActive(true);
                // One item per possible star, with the first curStar items lit. For example,
                // maxStar 5 and curStar 3 light items 0 to 2.
                scv_starScrollView.itemCount = sectionInfo.maxStar;
                Transform pContent = scv_starScrollView.scrollRect.content;
                for(int i = 0;i<pContent.childCount;i++)
                {
                    Transform pStarIconNode = pContent.GetChild(i).Find("star01");
                    if(i<curStar)
                    {
                        pStarIconNode.gameObject.SetActive(true);
                    }
                    else
                    {
                        pStarIconNode.gameObject.SetActive(false);
                    }
                }
            }
            List<LiteEntity> useList = ModelLayer.Instance.heroLayOut.GetEditList();
            // An empty edit list triggers a fetch and an early return. Passing true skips this
            // check, so the re-show after the fetch cannot loop.
            if(useList.Count==0&&!isfromLineup)
            {
                //拉取阵型信息
                UGUI_ugui_pvpRankMainCtrl.Instance.GetMatrix();
                return;
            }
            else
            {
                ShowLeftItem(useList);
                Pk_Info pk = pkModuleModel.GetPkInfo();
                if(pk!=null)
                {
                    txt_fenzhi_h50.text = pk.curBraveryPoint.ToString();
                    int maxScore = DataLayer.Instance.gameConfigData.m_nBraveryPoint_Max;//血腥擂台满分积分
                    int oneStarScore = DataLayer.Instance.gameConfigData.m_nBraveryPoint_OneStar;//一星积分
                    float barTransScale = 0.07f;//进度条透明
                    // Maps the points into 0.07 to 0.93 of the bar, leaving the transparent ends
                    // empty. For example, 500 of 1000 gives 0.5*0.86+0.07 = 0.5, 0 points gives
                    // 0.07 and the maximum gives 0.93.
                    sli_fenzhi_Slider.value = (float)pk.curBraveryPoint / (float)maxScore * (1 - barTransScale * 2) + barTransScale;
                    txt_yongqijifenNum_h30.gameObject.SetActive(false);
                    string vsPoint = "";
                    languageData.GetLanguageTextValue("KEY_KEY_Arena_Versus_Points_tip", ref vsPoint);
                    txt_yongqijifen_h30.GetComponent<UGUITMPHDLabel>().text = String.Format("{0}{1}", oneStarScore,vsPoint);
                    refreshRedPoint();
                }
            }
            // The loading circle opened here is closed in ScenePreLoadOk once the preview scene is
            // ready.
            UICircleCtrl.OpenCircle();
            WorldManager.Instance().uiSceneManager.PreLoadScene(DataLayer.Instance.miscData.fightReadyUISceneId, EUISceneType.EST_ModelScene
                ,ScenePreLoadOk);

        }
        //主角排行是否有可领取的奖励
        void refreshRedPoint(PKInfo pkInfo)
        {
            // Skips the update when the panel's UI has not been built, since the message listener
            // is registered in Create.
            if (m_uiTrans == null)
                return;
            if (pkInfo == null) return;
            int sectionHistory = pkInfo.sectionInRecord;  // 段位,  星级
            bool isNew = false;
            // Any section index from 0 up to the recorded section that has no claimed reward turns
            // the point on. For example, a record of 2 with rewards {0,1} finds 2 missing.
            for (int i = 0; i <= sectionHistory; i++)
            {
                if (!pkInfo.section_rewards.Contains(i))
                {
                    isNew = true;
                    break;
                }
            }
            img_rewardRedPoint.gameObject.SetActive(isNew);
        }
        void refreshRedPoint()
        {
            Pk_Info pkInfo = pkModuleModel.GetPkInfo();
            bool isNew = false;
            if (pkInfo != null)
            {
                int sectionHistory = pkInfo.historyMaxSection;// 段位,  星级
                // Same check against the model's data. A history of 1 with rewards {0,1} finds
                // nothing missing and hides the point, and missing PK info also hides it.
                for (int i = 0; i <= sectionHistory; i++)
                {
                    if (!pkInfo.sectionRewardIndex.Contains(i))
                    {
                        isNew = true;
                        break;
                    }
                }
            }
            img_rewardRedPoint.gameObject.SetActive(isNew);
        }
        void ScenePreLoadOk(int sceneId, EUISceneType sceneType)
        {
            UICircleCtrl.CloseCircle();
            List<LiteEntity> entries = ModelLayer.Instance.heroLayOut.GetLiteEntities(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
            // The panel may have been hidden while the scene loaded; in that case nothing is
            // spawned.
            if (entries == null || !IsShow)
                return;
            UISceneShowParam uiSceneParam = UISceneShowParam.Get();
            uiSceneParam.sceneId = DataLayer.Instance.miscData.fightReadyUISceneId;
            uiSceneParam.actType = UIEntityActType.UEAT_Idle;
            uiSceneParam.sceneType = EUISceneType.EST_ModelScene;
            for (int i = 0; i < entries.Count; ++i)
            {
                // Slots with a zero net id or a zero template id are left out of the preview.
                if (entries[i].lNetID != 0 && entries[i].iTemplateID != 0)
                {
           
                    int tempID = entries[i].iTemplateID;
                    
                    // Each hero is shown at its current level from the hero model, and its slot
                    // position plus one is passed as its index.
                    int level = ModelLayer.Instance.heroModel.GetAttrValueInt(tempID, AttrID.AT_LEVEL);
                    EntityInfo uiEntity = new EntityInfo(tempID, level);
                    uiEntity.SetIndex(entries[i].iPos+1);
                    uiSceneParam.entityInfos.Add(uiEntity);

                }
            }
            WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(uiSceneParam);
            // 设置摄像机
            InitCamera();
            // Must follow InitCamera, which fills pCameraNode and pCamera; without them, this
            // method returns without moving anything.
            SetSceneCamPosition();

        }
        
        private void ShowLeftItem(List<LiteEntity> list)
        {
            PVPInfoList = ModelLayer.Instance.gamePlayEntryModel.GetPvpList();
            if (PVPInfoList == null)
                return;
            // m_info is taken from the first PVP entry once and kept afterwards. EnterSystemMatch
            // reads its copy id, so it relies on this line having run with a non-empty list.
            if (PVPInfoList.Count > 0 && m_info==null)
                m_info = PVPInfoList[0];
            //3个角色信息
            UEContainer[] containers = new UEContainer[] { cont_jiaosexionxi1, cont_jiaosexionxi2, cont_jiaosexionxi3 };
            int nCount = 0;
            foreach(UEContainer container in containers)
            {
                LiteEntity role = null;
                // Containers beyond the formation's length get a null role.
                if (list.Count > nCount)
                    role = list[nCount];
                GameObject go = container.gameObject;
                UGUI_ugui_RankBuddyInfo ugui = new UGUI_ugui_RankBuddyInfo();
                ugui.Create(go);
                ugui.InitView(role, this);
                nCount++;
            }

        }

        #region 摄像机设置

        private Transform pCameraNode;
        private Camera pCamera;
        // 初始化摄像机
        private void InitCamera()
        {
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
                return;
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            Camera_Sidescroll camera = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (camera != null)
                pCamera = camera.CurCamera;
        }
        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null)
                return;
            // Gives the preview node a fixed pose; the camera is then moved to the node's
            // resulting world position and rotation.
            pCameraNode.localPosition = new Vector3(1.43f, 2.22f, 10f);
            pCameraNode.localRotation =Quaternion.Euler( 5.000002f, 180.0f, 0.0f);
            pCamera.fieldOfView = 22f;
            pCamera.transform.SetPositionAndRotation(pCameraNode.position,
                                                     pCameraNode.rotation);
        }
        #endregion
        public override void Hide()
        {
            Messenger.Broadcast((int)DgMsgID.MSG_PKMAIN_STAGE);
            base.Hide();
        }

        public override void On_ClickBtn_help(GameObject btnGo)
        {
            base.On_ClickBtn_help(btnGo);
            //规则
            Messenger.Broadcast<string, object>((int)DgMsgID.MSG_UGUIOPEN, "UGUI_RegulationCtrl", 0);
        }
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Messenger.Broadcast<string>((int)DgMsgID.MSG_CLOSE_UGUI_PAGE, "UGUI_ugui_pvpRankMainCtrl");
        }
        public override void On_ClickBtn_jiangli(GameObject btnGo)
        {
            Messenger.Broadcast<string>((int)DgMsgID.MSG_OPEN_UGUI_PAGE, "UGUI_ugui_pvpRankRewardCtrl");
        }
        public override void On_ClickBtn_Fight(GameObject btnGo)
        {
            //关卡是否开启
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen((int)ENSystemID.Pk))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.Pk);
                return;
            }                              
            EnterSystemMatch();

        }
        private void EnterSystemMatch()
        {
            // Records where the lobby returns after the fight, then sends a level 1 PK copy using
            // m_info's copy id to the PVP enter handler.
            CityGame.backType = LobbyBackType.LBT_BLOODFIGHT;
            sCopyUnit copyUnit = new sCopyUnit();
            copyUnit.nGroupID = (int)GameGroupType.GROUP_PK;
            copyUnit.nCopyID = m_info.iCopyID;
            copyUnit.nLevel = 1;
            copyUnit.type = GameStateType.GST_CopyPk;
            copyUnit.MatchType =MatchType.MatchType_SEAL;
            Messenger.Broadcast<sCopyUnit>((int)DgMsgID.MSG_PVP_ENTER, copyUnit);
        }
        //内阵容
        public override void On_ClickBtn_tiaozheng(GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }
    }
       #endregion
}
