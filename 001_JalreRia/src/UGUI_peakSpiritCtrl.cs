/*
 * Controls the peak tower copy screen. Instance fetches the controller from the UI layer,
 * OpenCopyScene preloads the fight-ready scene and then opens the stage info UI, and
 * UpdateRedPoint forwards to the view when one exists.
 */
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// B巅峰爬塔副本界面控制器
    /// </summary>
    public class UGUI_peakSpiritCtrl : UGUIController
    {
        public static UGUI_peakSpiritCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_peakSpiritCtrl>(); }
        }

        private void ScenePreLoadOk(int sceneId, EUISceneType sceneType)
        {
            // Runs as the preload callback, so the stage info UI opens only after the scene has
            // loaded.
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_OpenUGUIWithParam, "UGUI_StageInfoCtrl", new object[] { -1, 0, -1 });
        }

        /// <summary>
        /// 打开副本场景
        /// </summary>
        /// <param name="level"></param>
        public void OpenCopyScene(GameData.NewCopyLevel level = GameData.NewCopyLevel.eLevelCopy)
        {
            // Preloads the scene whose id comes from miscData, as a PVMLOCAL scene, with
            // ScenePreLoadOk as the completion callback.
            WorldManager.Instance().uiSceneManager.PreLoadScene(GameData.DataLayer.Instance.miscData.fightReadyUISceneId,
                EUISceneType.PVMLOCAL, ScenePreLoadOk);
        }

        #region 固定方法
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

        #endregion

        public void UpdateRedPoint()
        {
            // The viewer can be null while no view exists, and in that case the call does nothing.
            if (viewer != null)
            {
                (viewer as UGUI_peakSpiritView).UpdateRedPoint();
            }
        }
    }
}
