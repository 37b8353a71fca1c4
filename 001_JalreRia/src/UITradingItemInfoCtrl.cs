namespace JalreRia
{
	/// <summary>
	/// 交易物品详情窗口模块
	/// </summary>
    public class UITradingItemInfoCtrl : UGUIController
	{
		/// <summary>
		/// 交易物品详情窗口控制对象单例
		/// </summary>
        public static UITradingItemInfoCtrl Instance
        {
			get
            {
				// The controller is resolved through the UI layer on each access, the same way as
				// UITradingCtrl.Instance, rather than cached.
				return UIManager.Instance().GetLayer().GetUICtrl<UITradingItemInfoCtrl>();
			}
		}
		/// <summary>
		/// 初始化交易物品详情窗口业务模块
		/// </summary>
        public override void InitCtrl()
        {
			// Each override only calls the base, so the item detail window's behaviour comes
			// entirely from UGUIController.
			base.InitCtrl();
        }
		/// <summary>
		/// 在UIManager销毁的时候调用 可以清空一些静态数据
		/// </summary>
        public override void Finalized()
        {
			base.Finalized();
        }
		/// <summary>
		/// 显示交易物品详情窗口模块窗口接口
		/// </summary>
		/// <param name="arg"></param>
        public override void Show(object arg = null)
        {
			base.Show(arg);
        }
		/// <summary>
		/// 隐藏交易物品详情窗口模块窗口接口
		/// </summary>
        public override void Hide()
        {
			base.Hide();
        }
    }
}
