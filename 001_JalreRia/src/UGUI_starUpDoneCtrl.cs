/*
 * A controller whose overrides only forward to the base UGUIController. Instance fetches it from
 * UIManager's GetLayer() result on every read rather than caching it.
 */
using UnityEngine;
using GameData;
using Spine.Unity;

namespace JalreRia
{
    public class UGUI_starUpDoneCtrl : UGUIController
    {
		public static UGUI_starUpDoneCtrl Instance
		{
			get
			{
				var layer = UIManager.Instance().GetLayer();
				return layer.GetUICtrl<UGUI_starUpDoneCtrl>();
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
        public override void Show(object arg=null)
        {
			base.Show(arg);
		}
		public override void Hide()
        {
			base.Hide();
		}
	}
}
