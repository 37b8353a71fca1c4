/*
 * A controller for the header of the player settings screen. Each lifecycle override, InitCtrl,
 * Show, Update and Finalized, only passes the call on to UGUIController. The private playerData
 * property fetches the player model from ModelLayer on first read and caches it.
 */
using Global;
using DG.Tweening;
using UnityEngine;
using protocol;
using UEGUI;
using GameData;
using GameModel;
namespace JalreRia
{
    //玩家设置界面头部
    public class UGUI_playerInfo_Setting_headCtrl : UGUIController
    {
        private PlayerModel m_playerData;

        private PlayerModel playerData
        {
            get
            {
                // Returns the cached model once one has been fetched. While it is still null,
                // every read asks ModelLayer again.
                if (this.m_playerData != null)
                {
                    return this.m_playerData;
                }
                // The assignment both caches the model and supplies the return value.
                return this.m_playerData = ModelLayer.Instance.playerModel;
            }
        }

        #region 初始化控件
        /// <summary>
        /// 初始化界面逻辑
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();
        }
        #endregion

        #region 界面刷新
        /// <summary>
        /// 显示界面,改变一些信息集合的属性
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
           
        }

        /// <summary>
        /// 更新界面
        /// </summary>
        public override void Update()
        {
            base.Update();   
           
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Finalized()
        {
            base.Finalized();
        }
        #endregion

       
    }
}
