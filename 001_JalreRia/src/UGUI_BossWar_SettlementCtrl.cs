/*
 * Each lifecycle override here only forwards to the UGUIController base and adds no behavior of
 * its own.
 */
using Global;
using UEGUI;

namespace JalreRia
{
	public class UGUI_BossWar_SettlementCtrl:UGUIController
	{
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
	}
}
