/*
 * Four states numbered 0 to 3, with None as the zero default.
 */
namespace JalreRia {
	public enum eVoiceRecordState {
		None,
		WaitRecordStart,
		Recording,
		Cancel
	}
}
