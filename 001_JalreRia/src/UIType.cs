/*
 * Two members with implicit values: Hero is 0 and CopyItem is 1.
 */
namespace JalreRia {
	public enum UIType {
		Hero,
		CopyItem
	}
}
