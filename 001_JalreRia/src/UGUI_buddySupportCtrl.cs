/*
 * Opens a support screen after an unlock check and a scene preload, sends a buddy assistance
 * update to the server and applies the reply. OnOpenSupportView checks the unlock, broadcasts a
 * message and then preloads the scene with ScenePreloadOk as its callback. That callback shows the
 * scene and broadcasts a scene update. ReqC2SBuddyAssistanceUpdateRequest sends buddy ids with
 * OnC2SBuddyAssistanceUpdateResponse as its callback. The callback updates the hero model,
 * compares star totals and star attributes before and after, and refreshes the view's slots if the
 * view is showing.
 */
using System.Collections.Generic;
using System.Linq;
using Global;
using GameModel;
using GameData;
using ProtoBuf;
using protocol;
using net;

namespace JalreRia
{
    public class UGUI_buddySupportCtrl : UGUIController
    {
        /// <summary>
        /// Resolved through the UI manager on each access rather than stored, so it returns
        /// whatever controller the layer holds at that moment.
        /// </summary>
        public static UGUI_buddySupportCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer<UIControllerLayer>().GetUICtrl<UGUI_buddySupportCtrl>();
            } 
                
        }

        /// <summary>
        /// InitCtrl, Finalized, Show and Hide only forward to the base class.
        /// </summary>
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
        /// Passed as the PreLoadScene callback. It shows the scene only if GetScene finds one, but
        /// it broadcasts SceneUpdata with this controller's name either way.
        /// </summary>
        void ScenePreloadOk(int sceneid, EUISceneType sceneType)
        {
            if (WorldManager.Instance().uiSceneManager.GetScene(sceneid, sceneType) != null)
            {
                WorldManager.Instance().uiSceneManager.GetScene(sceneid, sceneType).Show();
            }

            Messenger.Broadcast<string>(DgMsgID.SceneUpdata, "UGUI_buddySupportCtrl");
        }

        public void OnOpenSupportView()
        {
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_Defend))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_Defend);
                return;
            }

            // This broadcast happens before preloading starts and is skipped when the system is
            // not open.
            Messenger.Broadcast(DgMsgID.SupportOpenHeroMessage);

            int uiSceneID = (int)EUISceneModelID.EUISceneID_SupportPre;

            WorldManager.Instance().uiSceneManager.PreLoadScene(uiSceneID, EUISceneType.POP, ScenePreloadOk);
        }

        private void OnC2SBuddyAssistanceUpdateResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                // A server error shows a tip with its code and logs the code and info, then
                // returns before any model change or view refresh.
                Error sError = (Error)errorStub;

                Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_Prompt_TipsCtrl", sError.code);
                LSLog.LogError(sError.code.ToString() + " ResAssistanceInfo " + sError.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SBuddyAssistanceUpdateResponse responseStub == null");
                return;
            }
            C2SBuddyAssistanceUpdateResponse response = null;

            try
            {
                response = (C2SBuddyAssistanceUpdateResponse)responseStub;

                Messenger.Broadcast<PlayerProfile> (DgMsgID.UpdataETP, response.profile);

                // The old assistance list is copied into new objects holding only id and pos. It
                // must be taken before UpdateAssistanceInfo so that it reflects the state before
                // the reply.
                List<AssistanceInfo> startListOld = new List<AssistanceInfo>();
                
                List<AssistanceInfo> assist = ModelLayer.Instance.heroModel.GetAssist();

                for (int i = 0; i < assist.Count; i++)
                {
              
                    AssistanceInfo startInfoOld = new AssistanceInfo();
                    startInfoOld.id = assist[i].id;
                    startInfoOld.pos = assist[i].pos;
                    startListOld.Add(startInfoOld);
                }

                ModelLayer.Instance.heroModel.UpdateAssistanceInfo(response.info);

                int startCountOld = ModelLayer.Instance.heroModel.GetTotalstars(startListOld);
                int startCount = ModelLayer.Instance.heroModel.GetTotalstars(response.info);
                var monsterAttrDicOld = ModelLayer.Instance.heroModel.GetStarAttrDic(startListOld);
                var monsterAttrDic = ModelLayer.Instance.heroModel.GetStarAttrDic(response.info);
                // A star change is assumed unless three things hold: the totals match, the
                // attribute dictionaries are the same size, and their entries sorted by key pair
                // up equal in key and value. For example, old total 5 with {1:10, 2:20} against
                // new total 5 with {1:10, 2:25} fails the sequence check, so starChanged stays
                // true.
                bool starChanged = true;
                if (startCountOld == startCount && monsterAttrDicOld.Count == monsterAttrDic.Count)
                {
                    if (monsterAttrDicOld.OrderBy(kvp => kvp.Key).SequenceEqual(monsterAttrDic.OrderBy(kvp => kvp.Key)))
                    {
                        starChanged = false;
                    }
                    
                }
                // The tip receives an object array holding the old snapshot first and the new info
                // second.
                if (starChanged)
                    Messenger.Broadcast<string, object>(DgMsgID.ShowTips, "UGUI_supportStarCtrl", new object[] { startListOld, response.info });
                //弹出加星提示界面，根据返回进行显示       
            }
            catch (System.Exception e)
            {
                // An exception logs its message and returns, so the view's slots are not
                // refreshed.
                LSLog.LogError(e.Message);
                return;
            }

            // Slots refresh only after a reply has been applied without error, and only while the
            // viewer exists and is showing.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_buddySupportView).ShowSlot();
            }

        }

        public void ReqC2SBuddyAssistanceUpdateRequest(List<long> buddys)
        {
            C2SBuddyAssistanceUpdateRequest request = new C2SBuddyAssistanceUpdateRequest();
            // Each id is added to the request in list order, and an empty list sends a request
            // with no buddies.
            for (int i = 0; i < buddys.Count; i++)
            {
                request.buddies.Add(buddys[i]);
            }
            RpcNet.stubBuddyS.AssistanceUpdate(
                RpcNet.Instance.SetCallBack(OnC2SBuddyAssistanceUpdateResponse, ServerType.Business), request);
        }
    }
}
