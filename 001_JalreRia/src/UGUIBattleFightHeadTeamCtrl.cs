/*
 * A controller whose InitCtrl, Finalized, Show and Hide overrides only forward to the base class
 * and add no behaviour. Its static Instance fetches a UGUIBattleFightHeadCtrl through the UI
 * manager's layer, not an instance of this class.
 */
using UnityEngine;
using DG.Tweening;
using GameData;
namespace JalreRia
{
    /// <summary>
    /// 战斗界面头像状态栏
    /// </summary>
    public class UGUIBattleFightHeadTeamCtrl : UGUIController
    {
        public static UGUIBattleFightHeadCtrl Instance
        {
            get
            {
                return (UGUIBattleFightHeadCtrl)UIManager.Instance().GetLayer().GetUICtrl<UGUIBattleFightHeadCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
           
            base.Finalized();
        }

        public override void Show(object arg = null)
        { 
            
            // Passes arg through unchanged; it is null when the caller omits it.
            base.Show(arg);
       
           
        }

        public override void Hide()
        {

            
            base.Hide();
            
         
        }

   


    }
}
