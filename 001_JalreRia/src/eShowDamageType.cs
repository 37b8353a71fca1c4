/*
 * Nine values, from none at 0 to killscore at 8.
 */
namespace JalreRia {
	public enum eShowDamageType {
		none,
		mons,
		hero,
		crit,
		ele,
		miss,
		hp,
		item,
		killscore
	}
}
