/*
 * A UGUIController subclass whose lifecycle overrides only defer to the base class.
 */
using UnityEngine;
using DG.Tweening;
using Global;
using GameData;

/// <summary>
/// 工会战 挑战
/// </summary>
namespace JalreRia
{
    public class UGUI_guildBattleBossCtrl: UGUIController
    {
        /// <summary>
        /// 工会战 挑战
        /// </summary>
        public static UGUI_guildBattleBossCtrl Instance
        {
            get
            {
                // Looked up through UIManager's layer on every access rather than cached, so it
                // returns whatever controller the layer currently holds.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildBattleBossCtrl>();
            }
        }
      
        public override void InitCtrl()
	    {
            base.InitCtrl();
	    }
		
	    public override void Finalized ()
	    {   
            base.Finalized();
	    }
	    
        public override void Show(object arg = null)
	    {            
	        base.Show(arg);
	    }
	    
		public override void Hide()
	    {
		    base.Hide();
	    }
    }
}
