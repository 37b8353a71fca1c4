/*
 * Two implicitly numbered events: TabClick is 0 and ServerClick is 1.
 */
namespace JalreRia {
	public enum eUIServerListEvent {
		TabClick,
		ServerClick
	}
}
