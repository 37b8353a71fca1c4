/*
 * Controller whose lifecycle overrides only forward to UGUIController. Its one piece of state is
 * playerData, which reads ModelLayer.Instance.playerModel on first access and caches it in
 * m_playerData.
 */
using Global;

#region 模块信息
/*==============================================================================
* 模块名: UGUI_playerInfo_Setting_mainCtrl 
* 创建时间: 2019/4/19
==============================================================================*/
#endregion
namespace JalreRia
{
    public class UGUI_playerInfo_Setting_mainCtrl : UGUIController
    {
        #region fields
        private GameModel.PlayerModel m_playerData;


        GameModel.PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                {
                    return m_playerData;
                }

                return m_playerData = GameModel.ModelLayer.Instance.playerModel;
            }
        }
        #endregion

        #region 生命周期
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
        #endregion
    }
}
