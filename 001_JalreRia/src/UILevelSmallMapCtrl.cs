/*
 * Controller for the level small-map panel. After base initialisation it keeps the viewer, cast to
 * UILevelSmallMapPanel, in view, which is null if the cast fails. Its other overrides only call
 * the base class.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
	public class UILevelSmallMapCtrl: UGUIController
	{
		UILevelSmallMapPanel view;
		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		protected override void initViewerComplete(object arg, bool bflag = true)
		{
			base.initViewerComplete(arg, bflag);
			view = viewer as UILevelSmallMapPanel;
		}

		public override void FinalViewer()
		{
			base.FinalViewer();
		}

		public override void Update()
		{
			base.Update();
		}

		public override void Hide()
		{
			base.Hide();
		}
	}
}
