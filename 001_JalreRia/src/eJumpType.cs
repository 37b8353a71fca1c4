/*
 * Jump targets numbered in sequence from 0, with eJump_None as 0, so a field left unset holds no
 * target.
 */
namespace JalreRia {
	public enum eJumpType {
		eJump_None,
		eJump_Ranking,
		eJump_Section,
		eJump_NormalCopy,
		eJump_HardCopy,
		eJump_NightmareCopy,
		eJump_RunningHero,
		eJump_WesterJourney,
		eJump_Fight3v3,
		eJump_PeakednessPanel,
		eJump_HeroDevelop,
		eJump_ZhenYaoTower,
		eJump_Weapon,
		eJump_WorldBoss,
		eJump_ExchangeShop,
		eJump_EliteCopy,
		eJump_DaliyTask,
		eJump_RoleLayOut,
		eJump_AdvanceRoutine,
		eJump_ChangeName,
		eJump_Zhaomu,
		eJump_Bag,
		eJump_cangbaodong,
		eJump_wuzhuangguan,
		eJump_fumoku,
		eJump_FiveElementChallenge,
		eJump_Stone,
		eJump_StoneBag,
		eJump_FiveEleTalisman,
		eJump_Spell,
		eJump_BattlePass,
		eJump_MonthCard,
		eJump_DemonSpirit,
		eJump_westTeam,
		eJump_collection,
		eJump_Guild,
		eJump_GuildTreasure,
		eJump_Pay,
		eJump_PlayerHead,
		/// <summary>
		/// As the last member, eJump_Title has the value 39. Adding members at the end leaves
		/// earlier values the same, but inserting one shifts every later value.
		/// </summary>
		eJump_Title
	}
}
