/*
 * Recruit screen controller whose InitCtrl, Show, Update and Finalized overrides only forward to
 * the UGUIController base, so opening, per-frame updates and teardown all run the base behaviour
 * unchanged, with nothing added here.
 */
using GameData;
using Global;
using GameModel;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 召唤界面
    /// </summary>
    public class UGUI_Recruit_mainCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        /// <summary>
        /// 重载父类显示UI界面
        /// </summary>
        /// <param name="arg"></param>
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// update
        /// </summary>
        public override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// 需要手动析构变量
        /// </summary>
        public override void Finalized()
        {
            base.Finalized();
        }


    }
}
