// Every table the game reads: one class per table, keyed by id (multi tables hold a list of rows per key).
using System.Collections.Generic;

namespace Tableload
{
    public partial class CTblAchievement : CTable<StrucCTblAchievement>
    {
        /// <summary>
        /// Each constructor passes the base the table's name, which here always equals the class
        /// name without its CTbl prefix; no constructor in this file does more than that and, for a
        /// few tables, set m_strKeyField.
        /// </summary>
        public CTblAchievement() : base("Achievement") { }
        /// <summary>
        /// Every table property here calls EnsureLoaded on each read before returning m_hRows, so
        /// code that reads a table many times in a loop can keep the dictionary in a local and skip
        /// the repeated call.
        /// </summary>
        public Dictionary<int, StrucCTblAchievement> m_hTblAchievement { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddy : CTable<StrucCTblBuddy>
    {
        /// <summary>
        /// The base is given no key field here, so whichever column it uses by default keys this
        /// table.
        /// </summary>
        public CTblBuddy() : base("Buddy") { }
        /// <summary>
        /// Single-row table: m_hTblBuddy[id] gives one StrucCTblBuddy and throws
        /// KeyNotFoundException for an absent id, while TryGetValue returns false instead.
        /// </summary>
        public Dictionary<int, StrucCTblBuddy> m_hTblBuddy { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyAssistance : CTable<StrucCTblBuddyAssistance>
    {
        public CTblBuddyAssistance() : base("BuddyAssistance") { }
        /// <summary>
        /// Separate from CTblBuddy, with its own row type and keys; nothing here makes an id in one
        /// table exist in the other.
        /// </summary>
        public Dictionary<int, StrucCTblBuddyAssistance> m_hTblBuddyAssistance { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyBreakState : CTable<StrucCTblBuddyBreakState>
    {
        /// <summary>
        /// Single table; CTblBuddyBreakStateTask just below has a similar name but is a multi
        /// table.
        /// </summary>
        public CTblBuddyBreakState() : base("BuddyBreakState") { }
        public Dictionary<int, StrucCTblBuddyBreakState> m_hTblBuddyBreakState { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyBreakStateTask : CMultiTable<StrucCTblBuddyBreakStateTask>
    {
        public CTblBuddyBreakStateTask() : base("BuddyBreakStateTask") { }
        /// <summary>
        /// Values are lists: m_hTblBuddyBreakStateTask[key].Count tells how many rows share the
        /// key, and code wanting one row must pick it from the list.
        /// </summary>
        public Dictionary<int, List<StrucCTblBuddyBreakStateTask>> m_hTblBuddyBreakStateTask { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyBreakthrough : CTable<StrucCTblBuddyBreakthrough>
    {
        /// <summary>
        /// Loads "BuddyBreakthrough", singular; the next class loads "BuddyBreakthroughs", a
        /// different table whose name differs only by the trailing s.
        /// </summary>
        public CTblBuddyBreakthrough() : base("BuddyBreakthrough") { }
        public Dictionary<int, StrucCTblBuddyBreakthrough> m_hTblBuddyBreakthrough { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyBreakthroughs : CTable<StrucCTblBuddyBreakthroughs>
    {
        /// <summary>
        /// Both Breakthrough classes are single tables with distinct row types, so mixing them up
        /// fails to compile rather than going unnoticed.
        /// </summary>
        public CTblBuddyBreakthroughs() : base("BuddyBreakthroughs") { }
        public Dictionary<int, StrucCTblBuddyBreakthroughs> m_hTblBuddyBreakthroughs { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyJh : CTable<StrucCTblBuddyJh>
    {
        public CTblBuddyJh() : base("BuddyJh") { }
        public Dictionary<int, StrucCTblBuddyJh> m_hTblBuddyJh { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyLiLian : CTable<StrucCTblBuddyLiLian>
    {
        /// <summary>
        /// BuddyLiLian and BuddyLiLianInfo below are two single tables with separate rows and keys.
        /// </summary>
        public CTblBuddyLiLian() : base("BuddyLiLian") { }
        public Dictionary<int, StrucCTblBuddyLiLian> m_hTblBuddyLiLian { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyLiLianInfo : CTable<StrucCTblBuddyLiLianInfo>
    {
        public CTblBuddyLiLianInfo() : base("BuddyLiLianInfo") { }
        public Dictionary<int, StrucCTblBuddyLiLianInfo> m_hTblBuddyLiLianInfo { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyStar : CTable<StrucCTblBuddyStar>
    {
        public CTblBuddyStar() : base("BuddyStar") { }
        public Dictionary<int, StrucCTblBuddyStar> m_hTblBuddyStar { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuyItem : CTable<StrucCTblBuyItem>
    {
        public CTblBuyItem() : base("BuyItem") { }
        public Dictionary<int, StrucCTblBuyItem> m_hTblBuyItem { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCardDraw : CTable<StrucCTblCardDraw>
    {
        /// <summary>
        /// CardDraw and CardDrawPool are separate single tables; nothing in this file links a draw
        /// row to pool rows.
        /// </summary>
        public CTblCardDraw() : base("CardDraw") { }
        public Dictionary<int, StrucCTblCardDraw> m_hTblCardDraw { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCardDrawPool : CTable<StrucCTblCardDrawPool>
    {
        public CTblCardDrawPool() : base("CardDrawPool") { }
        public Dictionary<int, StrucCTblCardDrawPool> m_hTblCardDrawPool { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblChatEmotion : CTable<StrucCTblChatEmotion>
    {
        public CTblChatEmotion() : base("ChatEmotion") { }
        public Dictionary<int, StrucCTblChatEmotion> m_hTblChatEmotion { get { EnsureLoaded(); return m_hRows; } }
    }

    /// <summary>Quick chat lines, grouped by m_nType (100: battle lines).</summary>
    public partial class CTblChatQuickMsg : CMultiTable<StrucCTblChatQuickMsg>
    {
        /// <summary>
        /// m_strKeyField is assigned in the constructor body, after base("ChatQuickMsg") has
        /// returned; no property can be read before the constructor finishes, so the first
        /// EnsureLoaded call already sees it.
        /// </summary>
        public CTblChatQuickMsg() : base("ChatQuickMsg") { m_strKeyField = "m_nType"; }
        /// <summary>
        /// Because m_nType is the key, m_hTblChatQuickMsg[100] is a list of rows sharing that type,
        /// not one row with id 100.
        /// </summary>
        public Dictionary<int, List<StrucCTblChatQuickMsg>> m_hTblChatQuickMsg { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblChest : CTable<StrucCTblChest>
    {
        public CTblChest() : base("Chest") { }
        public Dictionary<int, StrucCTblChest> m_hTblChest { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCollectionLevel : CTable<StrucCTblCollectionLevel>
    {
        public CTblCollectionLevel() : base("CollectionLevel") { }
        public Dictionary<int, StrucCTblCollectionLevel> m_hTblCollectionLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCollectionRelic : CTable<StrucCTblCollectionRelic>
    {
        public CTblCollectionRelic() : base("CollectionRelic") { }
        public Dictionary<int, StrucCTblCollectionRelic> m_hTblCollectionRelic { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCollectionRelicLevel : CTable<StrucCTblCollectionRelicLevel>
    {
        public CTblCollectionRelicLevel() : base("CollectionRelicLevel") { }
        public Dictionary<int, StrucCTblCollectionRelicLevel> m_hTblCollectionRelicLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCollectionTask : CTable<StrucCTblCollectionTask>
    {
        public CTblCollectionTask() : base("CollectionTask") { }
        public Dictionary<int, StrucCTblCollectionTask> m_hTblCollectionTask { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCollectionTies : CMultiTable<StrucCTblCollectionTies>
    {
        public CTblCollectionTies() : base("CollectionTies") { }
        /// <summary>
        /// CollectionTies and CTblCollectionBuddy further down are the only multi tables among the
        /// Collection classes; the others give one row per key.
        /// </summary>
        public Dictionary<int, List<StrucCTblCollectionTies>> m_hTblCollectionTies { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCopy : CTable<StrucCTblCopy>
    {
        /// <summary>
        /// The key field string names StrucCTblCopy.m_nCopyID, a row type without an m_nID; being a
        /// string, a misspelling here still compiles.
        /// </summary>
        public CTblCopy() : base("Copy") { m_strKeyField = "m_nCopyID"; }
        /// <summary>
        /// Lookups take a copy id: m_hTblCopy[copyId] returns that one StrucCTblCopy.
        /// </summary>
        public Dictionary<int, StrucCTblCopy> m_hTblCopy { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCopyItem : CTable<StrucCTblCopyItem>
    {
        public CTblCopyItem() : base("CopyItem") { }
        /// <summary>
        /// CopyItem, CopyLevelInfo and the later CopyGroup and CopyWord are separate single tables
        /// that set no key field, unlike CTblCopy.
        /// </summary>
        public Dictionary<int, StrucCTblCopyItem> m_hTblCopyItem { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCopyLevelInfo : CTable<StrucCTblCopyLevelInfo>
    {
        public CTblCopyLevelInfo() : base("CopyLevelInfo") { }
        public Dictionary<int, StrucCTblCopyLevelInfo> m_hTblCopyLevelInfo { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCopyPrize : CMultiTable<StrucCTblCopyPrize>
    {
        /// <summary>
        /// Spelled m_nCopyId, with a lower-case d, unlike CTblCopy's m_nCopyID; each string names a
        /// field of its own row type, so the two are not interchangeable.
        /// </summary>
        public CTblCopyPrize() : base("CopyPrize") { m_strKeyField = "m_nCopyId"; }
        /// <summary>
        /// Each value lists the prize rows that share one m_nCopyId value.
        /// </summary>
        public Dictionary<int, List<StrucCTblCopyPrize>> m_hTblCopyPrize { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblDailyTask : CTable<StrucCTblDailyTask>
    {
        public CTblDailyTask() : base("DailyTask") { }
        /// <summary>
        /// DailyTask, and WeeklyTask and Task further down, are three independent single tables,
        /// each with its own keys.
        /// </summary>
        public Dictionary<int, StrucCTblDailyTask> m_hTblDailyTask { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblDemon : CTable<StrucCTblDemon>
    {
        public CTblDemon() : base("Demon") { }
        /// <summary>
        /// Demon is single, while DemonLevel and DemonStar below are multi tables and give lists.
        /// </summary>
        public Dictionary<int, StrucCTblDemon> m_hTblDemon { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblDemonLevel : CMultiTable<StrucCTblDemonLevel>
    {
        public CTblDemonLevel() : base("DemonLevel") { }
        public Dictionary<int, List<StrucCTblDemonLevel>> m_hTblDemonLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblDemonStar : CMultiTable<StrucCTblDemonStar>
    {
        public CTblDemonStar() : base("DemonStar") { }
        public Dictionary<int, List<StrucCTblDemonStar>> m_hTblDemonStar { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblDropPrize : CMultiTable<StrucCTblDropPrize>
    {
        public CTblDropPrize() : base("DropPrize") { }
        /// <summary>
        /// DropPrize and Prize further down are both multi tables, loaded from different table
        /// names.
        /// </summary>
        public Dictionary<int, List<StrucCTblDropPrize>> m_hTblDropPrize { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblEquipMaster : CTable<StrucCTblEquipMaster>
    {
        /// <summary>
        /// Loads "EquipMaster", not to be confused with CTblMasterEquip further down, which loads
        /// "MasterEquip"; the words are in the other order and the row types differ.
        /// </summary>
        public CTblEquipMaster() : base("EquipMaster") { }
        public Dictionary<int, StrucCTblEquipMaster> m_hTblEquipMaster { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblError : CTable<StrucCTblError>
    {
        public CTblError() : base("Error") { }
        /// <summary>
        /// An error id not in this table throws from the indexer, so TryGetValue is the way to test
        /// for one.
        /// </summary>
        public Dictionary<int, StrucCTblError> m_hTblError { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblFightSoul : CTable<StrucCTblFightSoul>
    {
        public CTblFightSoul() : base("FightSoul") { }
        /// <summary>
        /// FightSoul and FightSoulScoreStar are single tables; FightSoulLevel and FightSoulStar are
        /// multi tables, so their values must be read as lists.
        /// </summary>
        public Dictionary<int, StrucCTblFightSoul> m_hTblFightSoul { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblFightSoulLevel : CMultiTable<StrucCTblFightSoulLevel>
    {
        public CTblFightSoulLevel() : base("FightSoulLevel") { }
        public Dictionary<int, List<StrucCTblFightSoulLevel>> m_hTblFightSoulLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblFightSoulScoreStar : CTable<StrucCTblFightSoulScoreStar>
    {
        public CTblFightSoulScoreStar() : base("FightSoulScoreStar") { }
        public Dictionary<int, StrucCTblFightSoulScoreStar> m_hTblFightSoulScoreStar { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblFightSoulStar : CMultiTable<StrucCTblFightSoulStar>
    {
        public CTblFightSoulStar() : base("FightSoulStar") { }
        public Dictionary<int, List<StrucCTblFightSoulStar>> m_hTblFightSoulStar { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGateItemDev : CTable<StrucCTblGateItemDev>
    {
        public CTblGateItemDev() : base("GateItemDev") { }
        public Dictionary<int, StrucCTblGateItemDev> m_hTblGateItemDev { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildCopy : CTable<StrucCTblGuildCopy>
    {
        public CTblGuildCopy() : base("GuildCopy") { }
        /// <summary>
        /// The Guild classes mix kinds: GuildCopy, GuildDonateLevel, GuildMission, GuildLevel,
        /// GuildDonate and GuildIcon are single; GuildTreasureBox, GuildPlayerSkill and GuildSkill
        /// are multi.
        /// </summary>
        public Dictionary<int, StrucCTblGuildCopy> m_hTblGuildCopy { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildDonateLevel : CTable<StrucCTblGuildDonateLevel>
    {
        public CTblGuildDonateLevel() : base("GuildDonateLevel") { }
        /// <summary>
        /// GuildDonateLevel and the later GuildDonate load different table names and hold different
        /// row types.
        /// </summary>
        public Dictionary<int, StrucCTblGuildDonateLevel> m_hTblGuildDonateLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildMission : CTable<StrucCTblGuildMission>
    {
        public CTblGuildMission() : base("GuildMission") { }
        public Dictionary<int, StrucCTblGuildMission> m_hTblGuildMission { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildTreasureBox : CMultiTable<StrucCTblGuildTreasureBox>
    {
        public CTblGuildTreasureBox() : base("GuildTreasureBox") { }
        public Dictionary<int, List<StrucCTblGuildTreasureBox>> m_hTblGuildTreasureBox { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblHeadFrame : CTable<StrucCTblHeadFrame>
    {
        public CTblHeadFrame() : base("HeadFrame") { }
        /// <summary>
        /// HeadFrame is a separate table from CTblHeader further down; the two load "HeadFrame" and
        /// "Header".
        /// </summary>
        public Dictionary<int, StrucCTblHeadFrame> m_hTblHeadFrame { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblHerosWarMap : CTable<StrucCTblHerosWarMap>
    {
        public CTblHerosWarMap() : base("HerosWarMap") { }
        /// <summary>
        /// Holds StrucCTblHerosWarMap rows, one per key; the row's m_strNearCities stays a string,
        /// with no parsing in this file.
        /// </summary>
        public Dictionary<int, StrucCTblHerosWarMap> m_hTblHerosWarMap { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblHerosWarReward : CTable<StrucCTblHerosWarReward>
    {
        public CTblHerosWarReward() : base("HerosWarReward") { }
        /// <summary>
        /// HerosWarReward is a separate single table from HerosWarMap, with its own keys.
        /// </summary>
        public Dictionary<int, StrucCTblHerosWarReward> m_hTblHerosWarReward { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblItem : CTable<StrucCTblItem>
    {
        /// <summary>
        /// m_nItemID names the id field of StrucCTblItem, which has no m_nID; the constructor body
        /// sets it after base("Item") returns, before any property can be read.
        /// </summary>
        public CTblItem() : base("Item") { m_strKeyField = "m_nItemID"; }
        /// <summary>
        /// Keys are item ids, so finding items by another column, such as m_nConvertID, means
        /// scanning the values.
        /// </summary>
        public Dictionary<int, StrucCTblItem> m_hTblItem { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblItemTypeBag : CTable<StrucCTblItemTypeBag>
    {
        public CTblItemTypeBag() : base("ItemTypeBag") { }
        /// <summary>
        /// ItemTypeBag is its own single table with its own row type, separate from CTblItem.
        /// </summary>
        public Dictionary<int, StrucCTblItemTypeBag> m_hTblItemTypeBag { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblJumpPoint : CTable<StrucCTblJumpPoint>
    {
        public CTblJumpPoint() : base("JumpPoint") { }
        /// <summary>
        /// JumpPoint here and Jump further down load two different tables.
        /// </summary>
        public Dictionary<int, StrucCTblJumpPoint> m_hTblJumpPoint { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMap : CTable<StrucCTblMap>
    {
        public CTblMap() : base("Map") { }
        public Dictionary<int, StrucCTblMap> m_hTblMap { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterEquip : CTable<StrucCTblMasterEquip>
    {
        public CTblMasterEquip() : base("MasterEquip") { }
        /// <summary>
        /// Returns StrucCTblMasterEquip rows, whose m_nPreID and m_nNewEquipID are plain ints with
        /// no lookup done here.
        /// </summary>
        public Dictionary<int, StrucCTblMasterEquip> m_hTblMasterEquip { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCityNpc : CTable<StrucCTblCityNpc>
    {
        public CTblCityNpc() : base("CityNpc") { }
        /// <summary>
        /// CityNpc sits among the Master classes but is an ordinary single table unrelated to them.
        /// </summary>
        public Dictionary<int, StrucCTblCityNpc> m_hTblCityNpc { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPlotDialog : CMultiTable<StrucCTblPlotDialog>
    {
        public CTblPlotDialog() : base("PlotDialog") { }
        /// <summary>
        /// PlotDialog is a multi table, so one key yields a List of StrucCTblPlotDialog rows.
        /// </summary>
        public Dictionary<int, List<StrucCTblPlotDialog>> m_hTblPlotDialog { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterEquipQuality : CMultiTable<StrucCTblMasterEquipQuality>
    {
        public CTblMasterEquipQuality() : base("MasterEquipQuality") { }
        /// <summary>
        /// MasterEquipQuality is a multi table, unlike CTblMasterEquip; its values are lists.
        /// </summary>
        public Dictionary<int, List<StrucCTblMasterEquipQuality>> m_hTblMasterEquipQuality { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterHalidom : CMultiTable<StrucCTblMasterHalidom>
    {
        public CTblMasterHalidom() : base("MasterHalidom") { }
        /// <summary>
        /// MasterHalidom is multi; the similarly named HalidomSpace further down is single.
        /// </summary>
        public Dictionary<int, List<StrucCTblMasterHalidom>> m_hTblMasterHalidom { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterWuXingLuLevel : CMultiTable<StrucCTblMasterWuXingLuLevel>
    {
        public CTblMasterWuXingLuLevel() : base("MasterWuXingLuLevel") { }
        /// <summary>
        /// Of the MasterWuXingLu classes, Level and Star are multi tables and Study below is
        /// single.
        /// </summary>
        public Dictionary<int, List<StrucCTblMasterWuXingLuLevel>> m_hTblMasterWuXingLuLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterWuXingLuStar : CMultiTable<StrucCTblMasterWuXingLuStar>
    {
        public CTblMasterWuXingLuStar() : base("MasterWuXingLuStar") { }
        public Dictionary<int, List<StrucCTblMasterWuXingLuStar>> m_hTblMasterWuXingLuStar { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterWuXingLuStudy : CTable<StrucCTblMasterWuXingLuStudy>
    {
        public CTblMasterWuXingLuStudy() : base("MasterWuXingLuStudy") { }
        /// <summary>
        /// Single: m_hTblMasterWuXingLuStudy[key] is one row, not a list like its two neighbours.
        /// </summary>
        public Dictionary<int, StrucCTblMasterWuXingLuStudy> m_hTblMasterWuXingLuStudy { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMisc : CTable<StrucCTblMisc>
    {
        public CTblMisc() : base("Misc") { }
        public Dictionary<int, StrucCTblMisc> m_hTblMisc { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMonthCard : CTable<StrucCTblMonthCard>
    {
        public CTblMonthCard() : base("MonthCard") { }
        public Dictionary<int, StrucCTblMonthCard> m_hTblMonthCard { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblOffLinePk : CTable<StrucCTblOffLinePk>
    {
        public CTblOffLinePk() : base("OffLinePk") { }
        public Dictionary<int, StrucCTblOffLinePk> m_hTblOffLinePk { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPassiveSkill : CMultiTable<StrucCTblPassiveSkill>
    {
        public CTblPassiveSkill() : base("PassiveSkill") { }
        /// <summary>
        /// PassiveSkill is multi, as is SkillDevelop further down; SkillLevel and UniteSkill are
        /// single.
        /// </summary>
        public Dictionary<int, List<StrucCTblPassiveSkill>> m_hTblPassiveSkill { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPlaceEntity : CMultiTable<StrucCTblPlaceEntity>
    {
        public CTblPlaceEntity() : base("PlaceEntity") { }
        /// <summary>
        /// PlaceEntity is multi: one key can map to several StrucCTblPlaceEntity rows.
        /// </summary>
        public Dictionary<int, List<StrucCTblPlaceEntity>> m_hTblPlaceEntity { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPlayerLevel : CTable<StrucCTblPlayerLevel>
    {
        public CTblPlayerLevel() : base("PlayerLevel") { }
        public Dictionary<int, StrucCTblPlayerLevel> m_hTblPlayerLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPracticleConfig : CTable<StrucCTblPracticleConfig>
    {
        public CTblPracticleConfig() : base("PracticleConfig") { }
        /// <summary>
        /// "PracticleConfig" is the table name the base receives, spelled like the class; editing
        /// one does not change the other.
        /// </summary>
        public Dictionary<int, StrucCTblPracticleConfig> m_hTblPracticleConfig { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPrize : CMultiTable<StrucCTblPrize>
    {
        public CTblPrize() : base("Prize") { }
        public Dictionary<int, List<StrucCTblPrize>> m_hTblPrize { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblRankReward : CMultiTable<StrucCTblRankReward>
    {
        public CTblRankReward() : base("RankReward") { }
        /// <summary>
        /// RankReward is multi, so one key returns a list of StrucCTblRankReward rows.
        /// </summary>
        public Dictionary<int, List<StrucCTblRankReward>> m_hTblRankReward { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblRedPoint : CTable<StrucCTblRedPoint>
    {
        public CTblRedPoint() : base("RedPoint") { }
        /// <summary>
        /// RedPoint rows are keyed within this table; StrucCTblMainButton.m_strRedPointIds is a
        /// string, with no link to this table made in this file.
        /// </summary>
        public Dictionary<int, StrucCTblRedPoint> m_hTblRedPoint { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblRunningHeroCopy : CMultiTable<StrucCTblRunningHeroCopy>
    {
        public CTblRunningHeroCopy() : base("RunningHeroCopy") { }
        /// <summary>
        /// RunningHeroCopy is multi while RunningWin below is single.
        /// </summary>
        public Dictionary<int, List<StrucCTblRunningHeroCopy>> m_hTblRunningHeroCopy { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblRunningWin : CTable<StrucCTblRunningWin>
    {
        public CTblRunningWin() : base("RunningWin") { }
        public Dictionary<int, StrucCTblRunningWin> m_hTblRunningWin { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblSection : CTable<StrucCTblSection>
    {
        public CTblSection() : base("Section") { }
        /// <summary>
        /// Section here and PkSection further down load separate tables.
        /// </summary>
        public Dictionary<int, StrucCTblSection> m_hTblSection { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblStage : CTable<StrucCTblStage>
    {
        public CTblStage() : base("Stage") { }
        public Dictionary<int, StrucCTblStage> m_hTblStage { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblStore : CMultiTable<StrucCTblStore>
    {
        // the goods of one store, keyed by the store
        public CTblStore() : base("Store") { m_strKeyField = "m_nStoreID"; }
        /// <summary>
        /// Because the key field is m_nStoreID, a lookup must use a store id; the other columns of
        /// StrucCTblStore are not indexed.
        /// </summary>
        public Dictionary<int, List<StrucCTblStore>> m_hTblStore { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblStoreTask : CMultiTable<StrucCTblStoreTask>
    {
        public CTblStoreTask() : base("StoreTask") { }
        /// <summary>
        /// StoreTask is a multi table separate from CTblStore, and sets no key field.
        /// </summary>
        public Dictionary<int, List<StrucCTblStoreTask>> m_hTblStoreTask { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblTask : CTable<StrucCTblTask>
    {
        public CTblTask() : base("Task") { }
        public Dictionary<int, StrucCTblTask> m_hTblTask { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblTaskActivation : CTable<StrucCTblTaskActivation>
    {
        public CTblTaskActivation() : base("TaskActivation") { }
        /// <summary>
        /// TaskActivation is a single table apart from CTblTask.
        /// </summary>
        public Dictionary<int, StrucCTblTaskActivation> m_hTblTaskActivation { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblTitle : CTable<StrucCTblTitle>
    {
        public CTblTitle() : base("Title") { }
        public Dictionary<int, StrucCTblTitle> m_hTblTitle { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblTown : CTable<StrucCTblTown>
    {
        public CTblTown() : base("Town") { }
        public Dictionary<int, StrucCTblTown> m_hTblTown { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblVIPPrivilegeInfo : CTable<StrucCTblVIPPrivilegeInfo>
    {
        public CTblVIPPrivilegeInfo() : base("VIPPrivilegeInfo") { }
        /// <summary>
        /// VIPPrivilegeInfo and VipPay below differ in the casing of VIP; the table names passed to
        /// the base keep each class's own casing.
        /// </summary>
        public Dictionary<int, StrucCTblVIPPrivilegeInfo> m_hTblVIPPrivilegeInfo { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblVipPay : CTable<StrucCTblVipPay>
    {
        public CTblVipPay() : base("VipPay") { }
        public Dictionary<int, StrucCTblVipPay> m_hTblVipPay { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblWeeklyTask : CTable<StrucCTblWeeklyTask>
    {
        public CTblWeeklyTask() : base("WeeklyTask") { }
        public Dictionary<int, StrucCTblWeeklyTask> m_hTblWeeklyTask { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblWorldBoss : CMultiTable<StrucCTblWorldBoss>
    {
        public CTblWorldBoss() : base("WorldBoss") { }
        /// <summary>
        /// m_hTblWorldBoss[id] returns all rows sharing that id; telling them apart needs their
        /// other fields, since the key alone does not.
        /// </summary>
        public Dictionary<int, List<StrucCTblWorldBoss>> m_hTblWorldBoss { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblJump : CTable<StrucCTblJump>
    {
        public CTblJump() : base("Jump") { }
        /// <summary>
        /// Jump, loaded from "Jump", is a different table from CTblJumpPoint's "JumpPoint".
        /// </summary>
        public Dictionary<int, StrucCTblJump> m_hTblJump { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCopyGroup : CTable<StrucCTblCopyGroup>
    {
        public CTblCopyGroup() : base("CopyGroup") { }
        /// <summary>
        /// CopyGroup is single and sets no key field; StrucCTblCopy.m_nGroupID is a plain int, with
        /// no join to this table made here.
        /// </summary>
        public Dictionary<int, StrucCTblCopyGroup> m_hTblCopyGroup { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyTalent : CTable<StrucCTblBuddyTalent>
    {
        public CTblBuddyTalent() : base("BuddyTalent") { }
        /// <summary>
        /// BuddyTalent is single, while BuddyDevelop just below is multi.
        /// </summary>
        public Dictionary<int, StrucCTblBuddyTalent> m_hTblBuddyTalent { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuddyDevelop : CMultiTable<StrucCTblBuddyDevelop>
    {
        public CTblBuddyDevelop() : base("BuddyDevelop") { }
        /// <summary>
        /// One key of BuddyDevelop can give several StrucCTblBuddyDevelop rows.
        /// </summary>
        public Dictionary<int, List<StrucCTblBuddyDevelop>> m_hTblBuddyDevelop { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblAttrExchange : CTable<StrucCTblAttrExchange>
    {
        public CTblAttrExchange() : base("AttrExchange") { }
        public Dictionary<int, StrucCTblAttrExchange> m_hTblAttrExchange { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCollectionBuddy : CMultiTable<StrucCTblCollectionBuddy>
    {
        public CTblCollectionBuddy() : base("CollectionBuddy") { }
        /// <summary>
        /// CollectionBuddy is multi, like CollectionTies.
        /// </summary>
        public Dictionary<int, List<StrucCTblCollectionBuddy>> m_hTblCollectionBuddy { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMasterStone : CTable<StrucCTblMasterStone>
    {
        public CTblMasterStone() : base("MasterStone") { }
        public Dictionary<int, StrucCTblMasterStone> m_hTblMasterStone { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildLevel : CTable<StrucCTblGuildLevel>
    {
        public CTblGuildLevel() : base("GuildLevel") { }
        public Dictionary<int, StrucCTblGuildLevel> m_hTblGuildLevel { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildDonate : CTable<StrucCTblGuildDonate>
    {
        public CTblGuildDonate() : base("GuildDonate") { }
        public Dictionary<int, StrucCTblGuildDonate> m_hTblGuildDonate { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildIcon : CTable<StrucCTblGuildIcon>
    {
        public CTblGuildIcon() : base("GuildIcon") { }
        public Dictionary<int, StrucCTblGuildIcon> m_hTblGuildIcon { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildPlayerSkill : CMultiTable<StrucCTblGuildPlayerSkill>
    {
        public CTblGuildPlayerSkill() : base("GuildPlayerSkill") { }
        /// <summary>
        /// GuildPlayerSkill and GuildSkill below are both multi tables with separate names.
        /// </summary>
        public Dictionary<int, List<StrucCTblGuildPlayerSkill>> m_hTblGuildPlayerSkill { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblGuildSkill : CMultiTable<StrucCTblGuildSkill>
    {
        public CTblGuildSkill() : base("GuildSkill") { }
        public Dictionary<int, List<StrucCTblGuildSkill>> m_hTblGuildSkill { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblMainButton : CTable<StrucCTblMainButton>
    {
        public CTblMainButton() : base("MainButton") { }
        /// <summary>
        /// Holds StrucCTblMainButton rows, one per key; their m_strSystemIds and m_strRedPointIds
        /// are left as strings.
        /// </summary>
        public Dictionary<int, StrucCTblMainButton> m_hTblMainButton { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblSevenDaysLogin : CTable<StrucCTblSevenDaysLogin>
    {
        public CTblSevenDaysLogin() : base("SevenDaysLogin") { }
        public Dictionary<int, StrucCTblSevenDaysLogin> m_hTblSevenDaysLogin { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCopyWord : CTable<StrucCTblCopyWord>
    {
        public CTblCopyWord() : base("CopyWord") { }
        /// <summary>
        /// CopyWord is another separate single table in the Copy family.
        /// </summary>
        public Dictionary<int, StrucCTblCopyWord> m_hTblCopyWord { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblSkillDevelop : CMultiTable<StrucCTblSkillDevelop>
    {
        public CTblSkillDevelop() : base("SkillDevelop") { }
        /// <summary>
        /// SkillDevelop is multi, so its values are lists of StrucCTblSkillDevelop.
        /// </summary>
        public Dictionary<int, List<StrucCTblSkillDevelop>> m_hTblSkillDevelop { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblPkSection : CTable<StrucCTblPkSection>
    {
        public CTblPkSection() : base("PkSection") { }
        public Dictionary<int, StrucCTblPkSection> m_hTblPkSection { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblHalidomSpace : CTable<StrucCTblHalidomSpace>
    {
        public CTblHalidomSpace() : base("HalidomSpace") { }
        /// <summary>
        /// HalidomSpace is single, unlike CTblMasterHalidom.
        /// </summary>
        public Dictionary<int, StrucCTblHalidomSpace> m_hTblHalidomSpace { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblHeader : CTable<StrucCTblHeader>
    {
        public CTblHeader() : base("Header") { }
        /// <summary>
        /// Header, not HeadFrame: loads "Header" into StrucCTblHeader rows.
        /// </summary>
        public Dictionary<int, StrucCTblHeader> m_hTblHeader { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblTower : CTable<StrucCTblTower>
    {
        public CTblTower() : base("Tower") { }
        public Dictionary<int, StrucCTblTower> m_hTblTower { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblBuff : CTable<StrucCTblBuff>
    {
        public CTblBuff() : base("Buff") { }
        /// <summary>
        /// Buff is single; each key gives one StrucCTblBuff.
        /// </summary>
        public Dictionary<int, StrucCTblBuff> m_hTblBuff { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblCityDoor : CTable<StrucCTblCityDoor>
    {
        public CTblCityDoor() : base("CityDoor") { }
        /// <summary>
        /// CityDoor is a single table separate from CTblCityNpc.
        /// </summary>
        public Dictionary<int, StrucCTblCityDoor> m_hTblCityDoor { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblUniteSkill : CTable<StrucCTblUniteSkill>
    {
        public CTblUniteSkill() : base("UniteSkill") { }
        /// <summary>
        /// UniteSkill is single, unlike PassiveSkill and SkillDevelop.
        /// </summary>
        public Dictionary<int, StrucCTblUniteSkill> m_hTblUniteSkill { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblResPosition : CTable<StrucCTblResPosition>
    {
        public CTblResPosition() : base("ResPosition") { }
        public Dictionary<int, StrucCTblResPosition> m_hTblResPosition { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblRule : CTable<StrucCTblRule>
    {
        public CTblRule() : base("Rule") { }
        public Dictionary<int, StrucCTblRule> m_hTblRule { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblAvatar : CTable<StrucCTblAvatar>
    {
        public CTblAvatar() : base("Avatar") { }
        /// <summary>
        /// Avatar is single; StrucCTblBuddy.m_nDefaultAvatar is an int with no lookup into this
        /// table here.
        /// </summary>
        public Dictionary<int, StrucCTblAvatar> m_hTblAvatar { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblSkillLevel : CTable<StrucCTblSkillLevel>
    {
        public CTblSkillLevel() : base("SkillLevel") { }
        /// <summary>
        /// SkillLevel is single and sets no key field, so the base's own key choice decides which
        /// StrucCTblSkillLevel column the ids come from.
        /// </summary>
        public Dictionary<int, StrucCTblSkillLevel> m_hTblSkillLevel { get { EnsureLoaded(); return m_hRows; } }
    }
}
