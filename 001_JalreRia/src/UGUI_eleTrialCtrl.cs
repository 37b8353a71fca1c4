/*
 * Runs the element trial screen. While the controller is initialized it listens for the open-trial
 * and battle-times messages. Opening a trial stores the element and preloads a fullscreen UI scene
 * chosen by that element. When the preload finishes, the scene is shown and a UISceneShow message
 * carries the element. Battle-time and matrix updates refresh the view only while it is showing.
 */
using GameData;
using GameModel;
using Global;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_eleTrialCtrl : UGUIController
    {
        public static UGUI_eleTrialCtrl Instance
        {
            get
            {
                // Looked up through the UI layer on every access instead of being cached.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_eleTrialCtrl>();
            }
        }
        
        /// <summary>
        /// Element of the trial opened most recently, read by ScenePreloadOk when it broadcasts.
        /// </summary>
        FiveElements m_fiveEle = FiveElements.Wood;

        public override void InitCtrl()
        {
            base.InitCtrl();
            Messenger.AddListener(DgMsgID.OpenEleTrial, OnOpenSystem);
            Messenger.AddListener(DgMsgID.FTUpdateBattletimes, OnUpdateBattleTimes);
        }

        public override void Finalized()
        {
            // Removes the same two listeners that InitCtrl added, before base cleanup runs.
            Messenger.RemoveListener(DgMsgID.FTUpdateBattletimes, OnUpdateBattleTimes);
            Messenger.RemoveListener(DgMsgID.OpenEleTrial, OnOpenSystem);      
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

        void OnUpdateBattleTimes()
        {
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_eleTrialView).ShowRightDetail();
            }
        }

        void OnOpenSystem()
        {
            // Opens at the element the trial model currently holds.
            Instance.OnOpenEleTrialView(ModelLayer.Instance.fiveTrialModel.CurrentEle);
        }
        
        void ScenePreloadOk(int sceneid, EUISceneType sceneType)
        {
            // The scene may not exist yet, but the broadcast below is still sent.
            if (WorldManager.Instance().uiSceneManager.GetScene(sceneid, sceneType) != null)
            {
                WorldManager.Instance().uiSceneManager.GetScene(sceneid, sceneType).Show();
            }
            Messenger.Broadcast<string, object>(DgMsgID.UISceneShow, "UGUI_eleTrialCtrl", m_fiveEle);
        }

        public void OnOpenEleTrialView(FiveElements eType = FiveElements.Wood)
        {
            m_fiveEle = eType;
            // Each element gets its own scene index, offset from eleTrial by its enum value. An
            // element with value 2 loads eleTrial + 2.
            int sceneIndex = (int)EUISceneIndex.eleTrial + (int)eType;
            WorldManager.Instance().uiSceneManager.PreLoadScene(sceneIndex, EUISceneType.Fullscreen,ScenePreloadOk);

        }

        public void UpdateMatrix(FiveElements ele, MatrixInfo info)
        {
            // The model is updated even when the view is hidden, so a later showing reads current
            // data.
            ModelLayer.Instance.fiveTrialModel.UpdateSingleMatrix(ele, info);
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_eleTrialView).ShowMatrixInfo();
            }
        }
    }
}
