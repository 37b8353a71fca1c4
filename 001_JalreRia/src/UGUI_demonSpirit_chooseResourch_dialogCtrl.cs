/*
 * Controller that forwards a list of ulong values as a resourchUpDemonSpirits broadcast.
 */
using System.Collections.Generic;

namespace JalreRia
{
	public class UGUI_demonSpirit_chooseResourch_dialogCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();
		}
		
		public override void Show(object arg = null)
		{
			base.Show (arg);
		}

		public override void Update()
		{
			base.Update();
		}
		
		/// <summary>
		/// The list is handed to listeners unchanged.
		/// </summary>
		public void resourchItem(List<ulong>list)
		{
			Global.Messenger.Broadcast(DgMsgID.resourchUpDemonSpirits, list);
		}

		public override void Finalized()
		{
			base.Finalized ();
		}
	}
}
