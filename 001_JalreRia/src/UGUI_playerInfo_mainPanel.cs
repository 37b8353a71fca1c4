/*
 * Shows a player's profile from a MasterInfo passed as the first element of an object array to
 * Show. RefreshView preloads UI scene 7 and places that player's show-image hero there as an idle
 * entity. Once the scene reports everything loaded, it aims the camera and fills the info node.
 * showView compares the profile's user id with the local player's uid and shows either the compare
 * button or the change-character button. The button handlers close the show editor, destroy the
 * controller, open a comparison, or open single-role layout editing for the current formation.
 * Create must run before Show so that the node exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using GameData;
using DG.Tweening;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_playerInfo_mainPanel : UE_playerInfo_mainPanel
    {
        Transform pCameraNode;
        Camera pCamera;

        UGUI_playerInfo_Node node;
        MasterInfo curInfo;

        GameModel.PlayerModel m_playerData;

        private HeroModel heroModel
        {
            get { return ModelLayer.Instance.heroModel; }
        }
        private PlayerModel playerData
        {
            get
            {
                // The model is fetched once and cached in m_playerData on first access.
                if (m_playerData != null)
                    return m_playerData;
                else
                    return m_playerData = (PlayerModel)ModelLayer.Instance.playerModel;
            }
        }

        public override bool Create()
        {
            bool result = this.OnCreate();

            // The node wraps cont_playerInfo_Node and is built only after OnCreate, which sets up
            // the generated UI fields.
            node = new UGUI_playerInfo_Node();

            node.Create(cont_playerInfo_Node.gameObject);
            return result;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            var param = arg as object[];

            // Without an argument, curInfo keeps its previous value and nothing is refreshed.
            if (param == null || param.Length == 0)
                return;

            curInfo = param[0] as MasterInfo;
            RefreshView();
        }

        public void RefreshPlayerShow()
        {
            // This returns quietly while the UI object does not exist yet.
            if (this.m_objUI == null)
                return;

            //只用这些 换头像也走这里了
            showView();
        }

        public void RefreshView()
        {
            if (this.m_objUI == null)
                return;
            if (curInfo != null)
            {
                // The callback ignores its sceneId and sceneType arguments and rebuilds the show
                // parameters itself.
                WorldManager.Instance().uiSceneManager.PreLoadScene(7, EUISceneType.PlayerInfo, (sceneId, sceneType) =>
                {
                    BuddyJH buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(curInfo.master_show.image);
                    UISceneShowParam param;

                    param = UISceneShowParam.Get();
                    param.sceneId = 7;
                    param.actType = UIEntityActType.Idle;
                    param.sceneType = EUISceneType.PlayerInfo;
                    int tempid = buddyJH.templateid;
                    // The level comes from the local hero model for this template, not from the
                    // MasterInfo.
                    int buddyLevel = heroModel.GetAttrValueInt(tempid, AttrID.Level);
                    param.entityInfos.Add(new EntityInfo(tempid, buddyLevel));

                    param.isShowPost = false;

                    // The order matters: InitCamera stores pCamera and pCameraNode, which
                    // SetSceneCamPosition needs, and showView fills the UI last.
                    param.allOKCallBack = () =>
                    {
                        InitCamera();
                        SetSceneCamPosition();
                        showView();
                    };
                    WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(param);
                });
            }
        }

        public void showView()
        {
            //playerAttr
            long uid = (long)playerData.GetPlayerAttrInt64(PlayerAttrID.player_uid);

            // showView reads curInfo directly, so it expects Show to have set it first.
            bool isCurPlayerInfo = (curInfo.user_id == uid);
            //类型不一样 要显示的值不一样请注意
            if (node != null)
            {
                node.InitView(curInfo, isCurPlayerInfo, this);
            }

            if (isCurPlayerInfo)
            {
                this.btn_duibi.gameObject.SetActive(false);
                this.btn_genghuanjuese.gameObject.SetActive(true);
            }
            else
            {
                this.btn_duibi.gameObject.SetActive(true);
                this.btn_genghuanjuese.gameObject.SetActive(false);
            }
        }

        private void InitCamera()
        {
            // On an early return, any camera references from an earlier call are kept.
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
                return;
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            Camera_Sidescroll Camera = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (Camera != null)
            {
                // The true argument lets GetComponentInChildren find the component on inactive
                // children as well.
                pCamera = Camera.CurCamera;
            }
        }

        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null)
                return;

            pCameraNode.localPosition = new Vector3(-1.24f, 1.8f, 9.6f);
            pCameraNode.localRotation = Quaternion.Euler(6f, 180f, 0f);
            pCamera.fieldOfView = 22.5f;
            // The camera copies the world pose that results from the node's new local pose.
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.MessageBox_CloseToast);
            Global.Messenger.Broadcast(DgMsgID.GuaMsgToastEnd);
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        //y按钮
        public override void On_ClickBtn_yaan_mask(GameObject btnGo)
        {
            base.On_ClickBtn_yaan_mask(btnGo);
            if (node != null)
                node.ClosedSetPlayerShow();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // The controller is destroyed by name through the messenger rather than directly.
            Global.Messenger.Broadcast(DgMsgID.UGUI_Destory, "UGUI_playerInfo_mainCtrl");
        }

        public override void On_ClickBtn_duibi(GameObject btnGo)
        {
            base.On_ClickBtn_duibi(btnGo);
            (base.m_ctrl as UGUI_playerInfo_mainCtrl).OpenCompareView(curInfo);
        }

        public override void On_ClickBtn_genghuanjuese(GameObject btnGo)
        {
            base.On_ClickBtn_genghuanjuese(btnGo);

            // The show image is only a fallback. The first loop replaces it with the first
            // non-empty slot in the current formation. For example, with slots [0, 1203, 1507] it
            // becomes 1203, and the second loop then returns slot 1.
            int templateId = curInfo.master_show.image;

            List<LiteEntity> liteEntities = ModelLayer.Instance.heroLayOut.GetLiteEntities(ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
            //先获取索引当前阵法下，第一个非空的位置
            for (int i = 0; i < liteEntities.Count; i++)
            {
                if (liteEntities[i].iTemplateID != 0)
                {
                    templateId = liteEntities[i].iTemplateID;
                    break;
                }
            }
            LiteEntity findLiteEntity = null;
            //再从索引当前阵法下，所有的成员中，寻找templateId
            for (int j = 0; j < liteEntities.Count; j++)
            {
                // If every slot is 0, a match is found only when the show image is also 0.
                // Otherwise findLiteEntity stays null and is passed on as null.
                if (liteEntities[j].iTemplateID == templateId)
                {
                    findLiteEntity = liteEntities[j];
                    break;
                }
            }
            EditMatrixData data = new EditMatrixData();
            data.curIndex = ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;
            data.liteEntity = findLiteEntity;

            UGUI_RoleLayEditCtrl.Instance.ShowSingleRoleLayout(data);
        }
    }
}
