namespace JalreRia
{
	/// <summary>
	/// 交易所交易窗口模块
	/// </summary>
    public class UITradingCtrl : UGUIController
	{
		/// <summary>
		/// 交易窗口控制对象单例
		/// </summary>
        public static UITradingCtrl Instance
        {
			get
            {
				// The controller is fetched from the UI manager's layer on every access rather
				// than stored in a field, so callers always get whatever instance that layer
				// currently holds.
				return UIManager.Instance().GetLayer().GetUICtrl<UITradingCtrl>();
			}
		}
		/// <summary>
		/// 初始化交易窗口业务模块
		/// </summary>
        public override void InitCtrl()
        {
			// Every override only forwards to the base, so all behaviour comes from
			// UGUIController.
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
		/// 显示出交易窗口模块窗口接口
		/// </summary>
		/// <param name="arg"></param>
        public override void Show(object arg = null)
        {
			base.Show(arg);
        }
		/// <summary>
		/// 隐藏交易窗口模块窗口接口
		/// </summary>
        public override void Hide()
        {
			base.Hide();
        }
    }
}
