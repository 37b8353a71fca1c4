/*
 * Two values, quality as 0 and fight as 1, so zero-initialized fields read as quality.
 */
namespace JalreRia {
	public enum demonSpiritAssemblyType {
		demonSpiritAssemblyType_quality,
		demonSpiritAssemblyType_fight
	}
}
