/*
 * Shows the battle result banner for a game-over type and hides it by itself three seconds later.
 * Show picks one of two containers and plays its tween animations forward, while OnUpdate counts
 * the timer down.
 */
using BattleLogic;
using DG.Tweening.Core;
using Global;
using protocol;
using UnityEngine;

namespace JalreRia
{
	internal class UIBattleEndPanel : UE_ugui_battle_resulttext
	{
		private FFGameOverType type = FFGameOverType.FFGameOver_DEADOVER;
		private float hideTime = 3f;
		public override void Show(object arg = null)
		{
			base.Show(arg);
			// arg must be a boxed FFGameOverType; unboxing null throws.
			type = (FFGameOverType)arg;
			hideTime = 3f;
			// DEADOVER shows the victoryborn container, and every other type shows timeover.
			if (FFGameOverType.FFGameOver_DEADOVER == type)
			{
				ShowDeadOver();
			}
			else
			{
				ShowTimeOver();
			}
		}
		
		private void ShowTimeOver()
		{
			cont_timeover.Visible(true);
			cont_victoryborn.Visible(false);
			var animbles = cont_timeover.GetComponentsInChildren<ABSAnimationComponent>();
			foreach (var anim in animbles)
			{
				anim.DOPlayForward();
			}
		}

		private void ShowDeadOver()
		{
			cont_timeover.Visible(false);
			cont_victoryborn.Visible(true);
			ABSAnimationComponent[] animbles = cont_victoryborn.GetComponentsInChildren<ABSAnimationComponent>();
			foreach (var anim in animbles)
			{
				anim.DOPlayForward();
			}
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();
			// Hide fires once, on the frame the timer crosses zero, which at 60 fps is about 180
			// frames after Show. It does not fire again until Show resets the timer.
			if (hideTime > 0)
			{
				hideTime -= Time.deltaTime;
				if (hideTime <= 0)
				{
					this.Hide();
				}
			}
		}


		public override void Hide()
		{
			base.Hide();
		}
	}
}
