/*
 * Controller whose lifecycle overrides each only forward to the UGUIController base and add no
 * behaviour of their own; the result panel closes the screen by this controller's name.
 */
using GameData;
using protocol;
using JalreRia;

namespace JalreRia
{
	public class UGUI_Fight3v3ResultCtrl:UGUIController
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
