namespace JalreRia {
	/// <summary>
	/// Five values, from setting_none at 0 to setting_nickName at 4.
	/// </summary>
	public enum playerInfo_setting {
		setting_none,
		setting_head,
		setting_headFrame,
		setting_designation,
		setting_nickName
	}
}
