/*
 * MAJOR is set to 1 and the rest follow from it, so INSTANCE_BOSS is 5 and zero matches no member.
 */
namespace JalreRia {
	public enum eMapPoint {
		MAJOR = 1,
		SECOND,
		LEVEL,
		FEILD,
		INSTANCE_BOSS
	}
}
