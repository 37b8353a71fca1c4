/*
 * Create first runs the empty parameterless OnCreate and then base.Create. Destroy, Show and Hide
 * only pass through to the base class.
 */
namespace JalreRia
{
	/// <summary>
	/// 交易物品详情面板代码类
	/// </summary>
    public class UITradingItemInfoPanel : UE_ugui_trade_mediumDialog
	{
		void OnCreate()
        {
		}
		public override bool Create()
        {
			OnCreate();
			return base.Create();
        }
		public override void Destroy()
        {
			base.Destroy();
        }
		/// <summary>
		/// 显示出交易物品详情面板窗口接口
		/// </summary>
		public override void Show(object arg = null)
        {
			base.Show(arg);
        }
		/// <summary>
		/// 隐藏交易物品详情面板窗口接口
		/// </summary>
		public override void Hide()
        {
			base.Hide();
        }
    }
}
