/*
 * Four codes numbered explicitly from 1 to 4, so zero matches no member.
 */
namespace JalreRia {
	public enum UEquipAdditionType {
		UpEquip = 1,
		ForgeEquip = 2,
		InLayEquip = 3,
		EquipPreView = 4
	}
}
