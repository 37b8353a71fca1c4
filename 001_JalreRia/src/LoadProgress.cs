/*
 * Abstract progress tracker: subclasses implement the start and per-update hooks, and bStart and
 * ProgressValue expose the protected flag and ratio read-only.
 */
namespace JalreRia
{
	public abstract class LoadProgress
	{
		protected bool m_bLoad;

		protected float m_fRatio;

		protected int m_nCurFramFlag;

		protected int m_nCurLoadedCount;

		protected int m_nNeedLoadedCount;

		protected float m_fStepScale = 1f;

		public bool bStart => m_bLoad;

		public float ProgressValue => m_fRatio;

		public abstract void OnStartProgress(bool bLoad);

		public abstract void OnUpdataProgress();
	}
}
