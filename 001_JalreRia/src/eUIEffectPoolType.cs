/*
 * Five values, with None as 0, which is the default for fields left unset.
 */
namespace JalreRia {
	public enum eUIEffectPoolType {
		None,
		SeasonActivityRewardBlue,
		SeasonActivityRewardGold,
		HonorActivatedSilver,
		HonorActivatedGold
	}
}
