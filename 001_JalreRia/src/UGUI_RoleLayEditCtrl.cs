/*
 * Controller that opens the lineup slot editor and sends its changes to the server.
 * ShowSingleRoleLayout stores the slot data and switch flag, then preloads the layout UI scene.
 * Only the preload callback broadcasts ShowUI with object[] { data, flag }, which the view's Show
 * unpacks. SendUpdateMatrixRequest sends the model layer's edit list as the lineup. Its response
 * updates the profile and the stored matrix, then closes the editor. SendUpdateHeroImage asks for
 * an image change for the hero in a slot; its response stores the new image, shows a tip and
 * closes the editor.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using System.Collections.Generic;
using Global;
using Object = UnityEngine.Object;
using GameModel;
using ProtoBuf;
using protocol;

namespace JalreRia
{
    public class UGUI_RoleLayEditCtrl : UGUIController
    {
        EditMatrixData m_data;

        private bool bSwitchShowHero = false;

        /// <summary>
        /// Looked up from the UI manager on every access rather than cached.
        /// </summary>
        public static UGUI_RoleLayEditCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_RoleLayEditCtrl>();
            }
        }
        public override void InitCtrl()
        {
            base.InitCtrl();            
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {            
            base.Hide();
        }

        /// <summary>
        /// Runs once the scene has preloaded. Nothing is shown if no data was stored.
        /// </summary>
        void ScenePreLoadOk(int sceneId, EUISceneType sceneType)
        {
            if(m_data == null)
            {
                return;
            }
            Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_RoleLayEditCtrl", new object[] { m_data,bSwitchShowHero});
        }

        public void ShowSingleRoleLayout(EditMatrixData data,bool bSwitch=false)
        {
            bSwitchShowHero = bSwitch;
            m_data = data;
            WorldManager.Instance().uiSceneManager.PreLoadScene(DataLayer.Instance.miscData.heroLayoutUISceneId, EUISceneType.Module, ScenePreLoadOk);
        }


        /// <summary>
        /// An error shows a tip built from the error code, and the editor stays open. On success
        /// the profile update is broadcast, the returned matrix is stored under its own id, and the
        /// editor is hidden.
        /// </summary>
        void OnUpdateMatrixResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                string val = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Messenger.Broadcast<string, object>(DgMsgID.ShowTipsUI, "UGUI_Prompt_TipsCtrl", val);
            }
            else if (responseStub != null)
            {
                UpdateMatrixResponse response = (UpdateMatrixResponse)responseStub;
                
                Global.Messenger.Broadcast(DgMsgID.ModifyPlayerProfile, response.profile);
                ModelLayer.Instance.heroLayOut.SetMatrix(response.matrix.id, response.matrix);
                Global.Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_RoleLayEditCtrl");
            }
        }
        
        /// <summary>
        /// Adds one buddy net id per edit-list entry, in edit-list order. With isDown set, the
        /// entry at pos is sent as 0.
        /// </summary>
        public void SendUpdateMatrixRequest(int number,int pos = -1,bool isDown = false)
        {
            UpdateMatrixRequest request = new UpdateMatrixRequest();                        
            request.matrix_id = number;
            List<LiteEntity> entitys = new List<LiteEntity>();
            entitys = ModelLayer.Instance.heroLayOut.GetEditList();            
            foreach (var entity in entitys)
            {
                if(isDown == true && entity.iPos == pos)
                {
                    request.buddies.Add(0);
                    continue;
                }
                request.buddies.Add(entity.lNetID);
            }
            RpcNet.stubMatrixS.UpdateMatrix(RpcNet.Instance.SetCallBack(OnUpdateMatrixResponse), request);
        }
        /// <summary>
        /// 发送请求设置形象
        /// </summary>
        public void SendUpdateHeroImage(int number, int pos = -1)
        {            

            int templateId = 2;

            List<LiteEntity> entitys = new List<LiteEntity>();
            entitys = ModelLayer.Instance.heroLayOut.GetEditList();
            foreach (var entity in entitys)
            {
                if (entity.iPos == pos)
                {
                    templateId = entity.iTemplateID;
                }
            }

            var request = new C2SImageRequest();
            request.buddy_template_id = templateId;
            RpcNet.stubPlayerS.ImageChange(RpcNet.Instance.SetCallBack(OnResChangeModel), request);
        }
        
        /// <summary>
        /// 修改角色形象 返回
        /// </summary>
        void OnResChangeModel(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            
            if (errorStub != null)
            {
                var error = (protocol.Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.ShowTipsUI, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError("OnResChangeModel ErrorCode : " + error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("OnResCurSkillLevel responseStub == null");
                return;
            }
            var response = (C2SImageResponse)responseStub;
            Messenger.Broadcast(DgMsgID.ModifyPlayerProfile, response.profile);
            var request = (C2SImageRequest)requestStub;

            ModelLayer.Instance.playerModel.SetUserImage(request.buddy_template_id);
            Messenger.Broadcast(DgMsgID.UpdateUserImage);

            string str = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_playerinfo_change_hero", ref str);
            //root new一个消息弹窗出来
            Messenger.Broadcast<string, object>(DgMsgID.ShowTipsUI, "UGUI_Prompt_TipsCtrl", str);
            Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_RoleLayEditCtrl");
        }
    }
}
