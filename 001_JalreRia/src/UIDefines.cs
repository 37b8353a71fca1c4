/*
 * Declares shared enums, small data structs, one interface and one delegate for the UI code; none
 * of them holds behaviour. Most enums take implicit values counting from zero in declaration
 * order. Inserting or reordering members therefore changes the number of every later member, which
 * matters wherever these values are stored or compared as integers.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public enum ActivityDailyTaskConditionType
	{
		CurPageState,
		LeftPageState,
		RightPageState,
		RewardProcess,
	}

	public enum ActivityFunDevelopConditionType
	{
		Free,
		Extra,
	}

	public enum ActivityRankChallengeConditionType
	{
		Show,
		Reward,
	}

	public enum BattlePassType
	{
		BattlePassType_none,
		BattlePassType_mainReward,
		BattlePassType_task,
		BattlePassType_store,
		BattlePassType_rank,
	}

	public enum BuddyGetType
	{
		None,
		BuddyGetType_Recruit,
		BuddyGetType_btnReward,
		BuddyGetType_tipsReward,
		BuddyGetType_copyDropPrize,
	}

	public enum BuddyTipsShowPosType
	{
		Up,
		Right,
	}

	public enum BuddyTipsShowType
	{
		HeroInfo,
		HeroAttr,
	}

	/// <summary>
	/// Being a struct, assignment copies all five fields, and an unset instance has ComboTimes 0
	/// and every float at 0.
	/// </summary>
	public struct ComboImageColorClass
	{
		public int ComboTimes;
		public float _Hue;
		public float _Saturation;
		public float _Value;
		public float _Scale;
	}

	public struct CopyStarUnit
	{
		public UEImage starSpr;
	}

	public enum DailyType
	{
		None,
		Daily,
		Achievement,
		GuildTask,
	}

	public enum DemonSpiritOperationType
	{
		DemonSpiritOperationType_none,
		DemonSpiritOperationType_assemble,
		DemonSpiritOperationType_replace,
	}

	public enum DemonSpiritRankType
	{
		DemonSpiritRankType_quality,
		DemonSpiritRankType_Level,
		DemonSpiritRankType_score,
	}

	public enum DemonSpiritType
	{
		DemonSpiritType_none,
		DemonSpiritType_detail,
		DemonSpiritType_levelUp,
		DemonSpiritType_star,
		DemonSpiritType_resourch,
	}

	public struct DialogShowData
	{
		public object speaker;
		public string speakerName;
		public string speakerHalf;
		public string dialogContent;
	}

	/// <summary>
	/// DEFAULT is the last member, with value 3. The language default for this type is 0, which is
	/// MAIN_LINE_COPY, not DEFAULT.
	/// </summary>
	public enum GENERAL_PREVIEW_TYPE
	{
		MAIN_LINE_COPY,
		SECOND_DAY,
		SEVEN_DAY,
		DEFAULT,
	}

	public enum HeroInterface
	{
		PrimaryInterface,
		SecondaryInterface,
	}

	/// <summary>
	/// Values start at 1 and run to tog_rouse at 6, so default(HeroSelect), which is 0, matches no
	/// named member.
	/// </summary>
	public enum HeroSelect
	{
		tog_gaishu = 1,
		tog_skill = 2,
		tog_star = 3,
		tog_talen = 4,
		tog_breakthrough = 5,
		tog_rouse = 6,
	}

	public enum HomeTabType
	{
		MainInfo,
		MemberList,
		FeedList,
	}

	public enum ItemDetailType
	{
		ItemDetailType_hero,
		ItemDetailType_equip,
		ItemDetailType_stone,
		ItemDetailType_spell,
		ItemDetailType_demonSpirit,
		ItemDetailType_fiveElement,
		ItemDetailType_headFrame,
		ItemDetailType_designation,
		ItemDetailType_wuhun,
	}

	public struct ItemParentPos
	{
		public GameData.ItemData ParentData;
		public Transform ItemTran;
		public Transform ItemParent;
	}

	public enum LoginPanelType
	{
		NONE,
		GUEST,
		PHONE,
		ACCOUNT,
		ACCOUNTREGISTER,
		CHANGEACCOUNT,
	}

	/// <summary>
	/// None is last, with value 2, so an unassigned LoginType field holds ThirdPlat, not None.
	/// </summary>
	public enum LoginType
	{
		ThirdPlat,
		SelfDefine,
		None,
	}

	public enum MobileLoginBackType
	{
		NONE,
		IOSFIRST,
		GUEST,
		CHANGEACOUNT,
		ACCOUNT_LOGIN,
		REGISTE,
	}

	/// <summary>
	/// The optional changeType parameters default to dataChangeType_none. When a method is called
	/// through this interface, that default comes from these declarations, whatever an implementing
	/// class declares.
	/// </summary>
	public interface ModelInfo_base
	{
		void SetObject(GameObject objUI);
		bool InitView(protocol.MasterInfo info, bool showSetting, UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none);
		void SetSiblingIndex(int index);
		void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none);
		float GetSizeY();
	}

	/// <summary>
	/// Implicit numbering runs from MoneyStoreType_none at 0 up to MoneyStoreType_buyWithSend at
	/// 12.
	/// </summary>
	public enum MoneyStoreType
	{
		MoneyStoreType_none,
		MoneyStoreType_privilege,
		MoneyStoreType_payStore,
		MoneyStoreType_YBStore,
		MoneyStoreType_monthCard,
		MoneyStoreType_fund,
		MoneyStoreType_newPlayer,
		MoneyStoreType_hotStore,
		MoneyStoreType_giftStore,
		MoneyStoreType_recommend,
		MoneyStoreType_festival,
		MoneyStoreType_fastion,
		MoneyStoreType_buyWithSend,
	}

	public enum OptimizedCardType
	{
		PreViewType,
		SkillViewType,
		StarViewType,
		TrainViewType,
		BioViewType,
	}

	public enum PlayerInfo_DetailType
	{
		BRIEF,
		MATRIX,
		BUDDY_COLLECTION,
		EQUIP,
		HALIDOM_STONE,
		WUXINGLU,
		FIGHT_SOUL,
		PLAYER_SHOW,
	}

	public enum PlayerShowRedPointType
	{
		All,
		Designation,
		HeadFrame,
	}

	public enum ReConType
	{
		RCT_Social,
		RCT_Battle,
		RCT_KickPlayer,
		RCT_ConnectOutTime,
		RCT_CopyIsOver,
		RCT_ServerClose,
		RCT_LockstepServerError,
		RCT_AccountHasSignIn,
	}

	/// <summary>
	/// power has the same value as FightSort, 0, so this type has only two distinct values, 0 and 1
	/// for Quality. Converting 0 to a string may yield either name.
	/// </summary>
	public enum RoleSortRule
	{
		FightSort,
		Quality,
		power = FightSort,
	}

	/// <summary>
	/// Being internal, this struct is visible only inside its assembly, and both fields default to
	/// 0.
	/// </summary>
	internal struct SceneItem
	{
		public int iTemplate;
		public int iStars;
	}

	internal enum SevenDaysLoginState
	{
		Normal,
		CanReward,
		Received,
	}

	/// <summary>
	/// The explicit values put the two unconnected states below zero. A check such as level &gt;
	/// NoLevel is therefore true only for Level1 to Level3, and NoLevel is the default.
	/// </summary>
	public enum SignalLevel
	{
		NoSignal = -2,
		NoConnect = -1,
		NoLevel = 0,
		Level1 = 1,
		Level2 = 2,
		Level3 = 3,
	}

	public struct SkillParentPos
	{
		public GameModel.SkillData ParentData;
		public int nActualLevel;
		public double entityAttack;
		public float xPos;
		public float yPos;
		public bool showNum;
	}

	public struct SmallMapBoundData
	{
		public float mapBoundLeft;
		public float mapBoundRight;
		public float mapBoundUp;
		public float mapBoundDown;
		public float mapBoundLengthH;
		public float mapBoundLengthV;
		public float mapWidth;
		public float mapHeight;
	}

	public enum SmallMapItemType
	{
		Player,
		Monster,
		DropItem,
		JumpPoint,
		Npc,
	}

	public enum SpellOperationType
	{
		SpellOperationType_none,
		SpellOperationType_assemble,
		SpellOperationType_remove,
	}

	public enum SpellRankType
	{
		SpellRankType_quality,
		SpellRankType_Level,
		SpellRankType_score,
	}

	public enum SpellType
	{
		SpellType_none,
		SpellType_assembly,
		SpellType_levelUp,
		SpellType_resourch,
	}

	public enum State_Btn
	{
		HasTrack,
		NoTrack,
		NoTask,
	}

	/// <summary>
	/// Power shares the value 0 with Fight, giving the same aliasing as RoleSortRule.
	/// </summary>
	public enum SupportSortType
	{
		Fight,
		Quality,
		Power = Fight,
	}

	/// <summary>
	/// Any method that takes one GameObject and returns void can be assigned to this delegate.
	/// </summary>
	public delegate void TabSelectViewDel(GameObject go);

	public enum TipsType
	{
		SkillTips,
		StarTips,
		AffixTips,
		CommonDesc,
	}
}
