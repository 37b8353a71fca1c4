/*
 * Shows, hides and refreshes a game resource view in response to messenger events. InitCtrl
 * subscribes three handlers, and Finalized removes the same three with matching signatures before
 * the base teardown. ShowOGRMainUI passes its object[] payload to Show, HideOGRMainUI hides the
 * viewer directly, and GameResource triggers a refresh that runs only while a viewer exists and is
 * showing.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 游戏资源界面控制器
    /// </summary>
    public class UGUI_GameResourceCtrl : UGUIController
    {
        #region 接口
        public UGUI_GameResourceCtrl Instance
        {
            get
            {
                // Nothing is cached; every read asks UIManager's layer for the controller again.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_GameResourceCtrl>();
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        void RefreshView()
        {
            // A GameResource message that arrives while the view is hidden or missing is dropped
            // by this call.
            if (viewer == null || !viewer.IsShow)
            {
                return;
            }
            (viewer as UGUI_GameResource).RefreshView();
        }

        #endregion

        #region 生命周期
        /// <summary>
        /// 界面初始化
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener(DgMsgID.GameResource, RefreshView);
            // The generic object[] overload must also be used in RemoveListener, or this handler
            // stays registered.
            Global.Messenger.AddListener<object[]>(DgMsgID.ShowOGRMainUI, OnShowView);
            Global.Messenger.AddListener(DgMsgID.HideOGRMainUI, OnHideView);
        }

        /// <summary>
        /// 销毁界面
        /// </summary>
        public override void Finalized()
        {
            Global.Messenger.RemoveListener(DgMsgID.GameResource, RefreshView);
            Global.Messenger.RemoveListener<object[]>(DgMsgID.ShowOGRMainUI, OnShowView);
            Global.Messenger.RemoveListener(DgMsgID.HideOGRMainUI, OnHideView);
            base.Finalized();
        }

        //显示界面
        public override void Show(object arg = null)
        {            
            base.Show(arg);            
        }
        //隐藏界面
        public override void Hide()
        {
            base.Hide();
        }

        private void OnShowView(object[] arg)
        {
            Show(arg);
        }

        private void OnHideView()
        {
            if (viewer != null)
            {
                // This calls viewer.Hide directly and skips this controller's Hide override.
                viewer.Hide();
            }
        }

        #endregion
    }

}
