/*
 * Panel built on the same UE_playerInfo_Setting_headFrame base as the head frame panel. Show calls
 * RefreshView, which has an empty body, so showing the panel only runs the base Show. Every
 * lifecycle override forwards to its base, and OnDestroy forwards to base.Destroy. Create returns
 * the result of OnCreate unchanged.
 */
using UnityEngine;
using Tableload;
using GameData;
using UEGUI;
using UnityEngine.UI;

#region 模块信息
/*==============================================================================
* 模块名: UGUI_playerInfo_Setting_headPanel 
* 创建时间: 2019/4/29
==============================================================================*/
#endregion
namespace JalreRia
{
    public class UGUI_playerInfo_Setting_headPanel : UE_playerInfo_Setting_headFrame
    {
        #region fields

        //data
        GameModel.PlayerModel m_playerData;
        #endregion
        #region data
        /// <summary>
        /// Reads ModelLayer.Instance.playerModel on first access and keeps it in m_playerData for
        /// later reads.
        /// </summary>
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

        #region pri funcs
        #endregion

        #region pub funcs
        public override bool Create()
        {
            bool ret = OnCreate();
            if (ret == false)
            {
                return false;
            }
            return true;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            RefreshView();
        }

        public void RefreshView()
        {
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }


        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        #endregion
    }
}
