/*
 * Controller for the PvP entry page; its Show refreshes the PK module model's info data right
 * after the base class shows the page.
 */
using net.Controller;
using protocol;
using GameData;
using GameModel;
using Global;

namespace JalreRia
{
    #region Controller
    /// <summary>
    /// 类UGUI_ugui_pvpRankEnterCtrl 的GUI接口
    /// </summary>
    public class UGUI_ugui_pvpRankEnterCtrl : UGUIController
    {
        public override void Show(object arg = null)
        {
            base.Show(arg);
            ModelLayer.Instance.pkModuleModel.InitModelInfoData();
        }
    }
    #endregion
}
