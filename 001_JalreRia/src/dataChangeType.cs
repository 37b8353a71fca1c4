/*
 * Three values from 0 to 2, and the zero default is dataChangeType_none.
 */
namespace JalreRia {
	public enum dataChangeType {
		dataChangeType_none,
		dataChangeType_up,
		dataChangeType_down
	}
}
