/*
 * Controller whose lifecycle overrides each forward straight to the UGUIController base, so it
 * behaves as its base class does.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace JalreRia
{
    public class UGUI_BattleSkillWarningCtrl : UGUIController
    {
        #region override functions

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        /// <summary>
        /// The optional argument reaches the base Show unchanged, including when it is omitted and
        /// null.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        #endregion
    }
}
