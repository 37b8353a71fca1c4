/*
 * Numbering starts at 1, so AGETIPS is 5 and zero matches no member.
 */
namespace JalreRia {
	public enum eRegisterProType {
		MOKEREGISTER = 1,
		PRIVACYAGREEMENT,
		SDKPRIVACY,
		KIDSPROVACY,
		AGETIPS
	}
}
