/*
 * Player info categories numbered in sequence from 0, starting with playerInfoType_BaseInfo.
 */
namespace JalreRia {
	public enum playerInfoType {
		playerInfoType_BaseInfo,
		playerInfoType_AttrListInfo,
		playerInfoType_matrixInfo,
		playerInfoType_playerShowInfo,
		playerInfoType_heroListInfo,
		playerInfoType_equipInfo,
		playerInfoType_stoneInfo,
		playerInfoType_fiveEleTalismanInfo,
		playerInfoType_spellInfo,
		/// <summary>
		/// playerInfoType_Max is 9, the same as the number of members declared before it.
		/// </summary>
		playerInfoType_Max
	}
}
