/*
 * MWGlobal gathers game-wide script state and commands into one class. Public short and double
 * fields hold flags and counters. Nested enums fix the numeric codes for weather, moon phase,
 * month, race, vampirism, vampire clan, placement and menus. Every value-returning method puts its
 * return type's default (or a named enum member equal to it) in a local and returns it, and every
 * void method has an empty body. No call therefore reads or changes the fields or any other shared
 * state, and calls may come in any order. Members are grouped in regions, and many carry
 * attributes that nothing in this class reads.
 */
namespace Classes
{
    public class MWGlobal
    {
        #region Fields

        /// <summary>
        /// There are no initializers and no constructor, so a new instance starts with every field
        /// at zero. VampClan starts as (VampireClans)0, which matches no named clan because that
        /// enum numbers from 1.
        /// </summary>
        public short CharGenState;
        public short DestroyBlight;
        public short DuelActive;
        public short FreedSlavesCounter;
        public short HeartDestroyed;
        public short HortatorVotes;
        public short MaduraRescued;
        public short MonopolyVotes;
        public short RedoranMurdered;
        public short Stronghold;
        public short TelvanniDead;
        /// <summary>
        /// TimeScale is the only double among the fields. Like the others it is written directly,
        /// with no range check.
        /// </summary>
        public double TimeScale;
        public VampireClans VampClan;
        public short VampKills;
        public short WearingLegionUni;
        public short WearingOrdinatorUni;
        public short WraithguardEquipped;
        public short NPCVoiceDistance;

        #endregion

        #region Tribunal

        /// <summary>
        /// Returns 0.0, the default of double. ModWaterLevel and SetWaterLevel further down store
        /// nothing, so this result never changes.
        /// </summary>
        [Tribunal]
        public double GetWaterLevel()
        {
            double tmp = default(double);
            return tmp;
        }

        /// <summary>
        /// Returns false. EnablePlayerViewSwitch and DisablePlayerViewSwitch have empty bodies, so
        /// the result is the same after either call.
        /// </summary>
        [Broken]
        public bool GetPlayerViewSwitch()
        {
            bool tmp = default(bool);
            return tmp;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns 0.0. ModPCCrimeLevel and SetPCCrimeLevel store nothing, so a set followed by
        /// this get still yields 0.0; GetPCVisionBonus behaves the same way.
        /// </summary>
        public double GetPCCrimeLevel()
        {
            double tmp = default(double);
            return tmp;
        }

        public double GetPCVisionBonus()
        {
            double tmp = default(double);
            return tmp;
        }

        /// <summary>
        /// These four take Value by ref, so the caller must pass an assignable double variable, not
        /// a literal or a property. No body assigns Value, so the variable keeps its value after
        /// the call.
        /// </summary>
        public void ModPCCrimeLevel(ref double Value) { }

        public void ModPCVisionBonus(ref double Value) { }

        public void SetPCCrimeLevel(ref double Value) { }

        public void SetPCVisionBonus(ref double Value) { }

        #endregion

        #region Game

        /// <summary>
        /// Returns false whatever cell has been entered.
        /// </summary>
        public bool CellChanged()
        {
            bool tmp = default(bool);
            return tmp;
        }

        /// <summary>
        /// Returns 0 whether or not Choice or MessageBox was called, because neither method keeps
        /// the options or buttons it receives.
        /// </summary>
        public short GetButtonPressed()
        {
            short tmp = default(short);
            return tmp;
        }

        /// <summary>
        /// GameHour and GetCurrentTime return 0.0, and Day returns 0; none of them reads TimeScale.
        /// </summary>
        public double GameHour()
        {
            double tmp = default(double);
            return tmp;
        }

        public double GetCurrentTime()
        {
            double tmp = default(double);
            return tmp;
        }

        public short Day()
        {
            short tmp = default(short);
            return tmp;
        }

        /// <summary>
        /// Weather members number from 0 in order, Clear = 0 through Blight = 7, with Snow = 8
        /// under its own attribute. ModRegion takes eight shorts in the same Clear-to-Blight order
        /// and has no slot for Snow.
        /// </summary>
        [UseValue]
        public enum Weather
        {
            Clear, Cloudy, Foggy, Overcast, Rain, Thunder, Ash, Blight,

            [Bloodmoon]
            Snow
        }

        /// <summary>
        /// Returns Weather.Clear, which is 0 and so equals default(Weather). ChangeWeather stores
        /// nothing, so the result never changes.
        /// </summary>
        [UseValue]
        public Weather GetCurrentWeather()
        {
            Weather tmp = Weather.Clear;
            return tmp;
        }

        /// <summary>
        /// Returns false, the default of bool.
        /// </summary>
        public bool GetInterior()
        {
            bool tmp = default(bool);
            return tmp;
        }

        /// <summary>
        /// MoonPhases runs from New_Moon_Interior_Cell = 0 to Full_Moon = 4. Because the first
        /// member is 0, it is also the enum's default.
        /// </summary>
        [UseValue]
        public enum MoonPhases
        {
            New_Moon_Interior_Cell, Cresecent, Half, Gibbous, Full_Moon
        }

        /// <summary>
        /// Returns New_Moon_Interior_Cell. GetSecundaPhase returns the same member, and
        /// TurnMoonWhite and TurnMoonRed leave both results as they are.
        /// </summary>
        public MoonPhases GetMasserPhase()
        {
            MoonPhases tmp = MoonPhases.New_Moon_Interior_Cell;
            return tmp;
        }

        public MoonPhases GetSecundaPhase()
        {
            MoonPhases tmp = MoonPhases.New_Moon_Interior_Cell;
            return tmp;
        }

        /// <summary>
        /// Returns false. GotoJail and WakeUpPC store nothing that this method could read.
        /// </summary>
        public bool GetPCSleep()
        {
            bool tmp = default(bool);
            return tmp;
        }

        /// <summary>
        /// This and the other Get...Disabled methods return false. The matching Enable and Disable
        /// methods have empty bodies, so calling DisablePlayerControls does not make this return
        /// true.
        /// </summary>
        public bool GetPlayerControlsDisabled()
        {
            bool tmp = default(bool);
            return tmp;
        }

        public bool GetPlayerFightingDisabled()
        {
            bool tmp = default(bool);
            return tmp;
        }

        public bool GetPlayerJumpingDisabled()
        {
            bool tmp = default(bool);
            return tmp;
        }

        public bool GetPlayerMagicDisabled()
        {
            bool tmp = default(bool);
            return tmp;
        }

        public bool GetPlayerLookingDisabled()
        {
            bool tmp = default(bool);
            return tmp;
        }

        public bool GetVanityModeDisabled()
        {
            bool tmp = default(bool);
            return tmp;
        }

        /// <summary>
        /// GetSecondsPassed and GetWindSpeed each return 0.0.
        /// </summary>
        public double GetSecondsPassed()
        {
            double tmp = default(double);
            return tmp;
        }

        public double GetWindSpeed()
        {
            double tmp = default(double);
            return tmp;
        }

        /// <summary>
        /// Returns false regardless of ShowRestMenu, ShowMap or MenuTest, since none of them keeps
        /// state.
        /// </summary>
        public bool MenuMode()
        {
            bool tmp = default(bool);
            return tmp;
        }

        /// <summary>
        /// Months number from 0: Morning_Star = 0 through Evening_Star = 11. Month returns
        /// Morning_Star, and Year returns 0.
        /// </summary>
        [UseValue]
        public enum TamrielMonths
        {
            Morning_Star, Suns_Dawn, First_Seed, Rains_Hand, Second_Seed, Mid_Year, Suns_Height, Last_Seed, Heart_Fire, Frost_Fall, Suns_Dusk, Evening_Star
        }

        public TamrielMonths Month()
        {
            TamrielMonths tmp = TamrielMonths.Morning_Star;
            return tmp;
        }

        public bool PCGet3rdPerson()
        {
            bool tmp = default(bool);
            return tmp;
        }

        /// <summary>
        /// Races starts at 1, Agonian = 1 through Woodelf = 10, so 0 has no name in this enum.
        /// </summary>
        [UseValue]
        public enum Races
        {
            Agonian = 1, Breton, Dark_Elf, High_Elf, Imperial, Khajiit, Nord, Orc, Redguard, Woodelf
        }

        /// <summary>
        /// Returns default(Races), which is 0 and matches none of the named races. A switch over
        /// Races falls to its default branch, and Enum.IsDefined reports false for this value.
        /// </summary>
        public Races PCRace()
        {
            Races tmp = default(Races);
            return tmp;
        }

        /// <summary>
        /// Cured_Vampire = -1, Not_Vampire = 0 and Vampire = 1. The default therefore equals
        /// Not_Vampire, the member PCVampire returns.
        /// </summary>
        [UseValue]
        public enum Vampirism
        {
            Cured_Vampire = -1, Not_Vampire, Vampire
        }

        public Vampirism PCVampire()
        {
            Vampirism tmp = Vampirism.Not_Vampire;
            return tmp;
        }

        /// <summary>
        /// Aundae = 1, Berne = 2 and Quarra = 3. The field VampClan, left at 0, holds none of them.
        /// </summary>
        [UseValue]
        public enum VampireClans
        {
            Aundae = 1, Berne, Quarra
        }

        public short Year()
        {
            short tmp = default(short);
            return tmp;
        }

        /// <summary>
        /// Only Option1 is required, and options left out arrive as empty strings rather than null.
        /// The body keeps nothing, so GetButtonPressed is unaffected.
        /// </summary>
        public void Choice(string Option1, string Option2 = "", string Option3 = "", string Option4 = "", string Option5 = "") { }

        public void ChangeWeather(string RegionID, Weather WeatherType) { }

        public void AddTopic(string TopicID) { }

        /// <summary>
        /// Each Disable method here and each Enable method below has an empty body. Pairs such as
        /// DisablePlayerControls and EnablePlayerControls need no particular order, and neither
        /// changes what the Get...Disabled methods return.
        /// </summary>
        public void DisablePlayerControls() { }

        public void DisablePlayerFighting() { }

        public void DisablePlayerJumping() { }

        public void DisablePlayerLooking() { }

        public void DisablePlayerMagic() { }

        public void DisablePlayerViewSwitch() { }

        public void DisableVanityMode() { }

        public void EnableTeleporting() { }

        public void DisableTeleporting() { }

        public void EnableInventoryMenu() { }

        public void EnableMagicMenu() { }

        public void EnableMapMenu() { }

        public void EnableStatsMenu() { }

        public void EnableBirthMenu() { }

        public void EnableClassMenu() { }

        public void EnableNameMenu() { }

        public void EnableRaceMenu() { }

        public void EnableStatReviewMenu() { }

        public void EnableLevelUpMenu() { }

        public void EnableRest() { }

        public void EnablePlayerControls() { }

        public void EnablePlayerFighting() { }

        public void EnablePlayerJumping() { }

        public void EnablePlayerLooking() { }

        public void EnablePlayerMagic() { }

        public void EnablePlayerViewSwitch() { }

        public void EnableVanityMode() { }

        /// <summary>
        /// FadeIn, FadeOut and FadeTo accept a Time, and FadeTo also takes Alpha as a short, but
        /// none of them schedules or stores anything.
        /// </summary>
        public void FadeIn(double Time) { }

        public void FadeOut(double Time) { }

        public void FadeTo(short Alpha, double Time) { }

        /// <summary>
        /// Returns 0 for any argument. GetFactionReaction and GetJournalIndex below also return 0.
        /// </summary>
        public short GetDeadCount(MWObject ObjectID)
        {
            short tmp = default(short);
            return tmp;
        }

        public short GetFactionReaction(string Faction1, string Faction2)
        {
            short tmp = default(short);
            return tmp;
        }

        public short GetJournalIndex(string JournalID)
        {
            short tmp = default(short);
            return tmp;
        }

        /// <summary>
        /// GetPCCell and GetSoundPlaying return false for any string, whether it is empty or null.
        /// PlaySound and PlaySoundVP do not change that.
        /// </summary>
        public bool GetPCCell(string CellID)
        {
            bool tmp = default(bool);
            return tmp;
        }

        public bool GetSoundPlaying(string SoundID)
        {
            bool tmp = default(bool);
            return tmp;
        }

        public void GotoJail() { }

        /// <summary>
        /// Journal takes Index by ref, so it needs a short variable, whereas SetJournalIndex takes
        /// its short by value. Neither stores anything, and GetJournalIndex still returns 0
        /// afterwards.
        /// </summary>
        public void Journal(string JournalID, ref short Index) { }

        /// <summary>
        /// The three object slots default to null and the three button strings default to empty, so
        /// a call passing only Message compiles.
        /// </summary>
        public void MessageBox(string Message, object Var1 = null, object Var2 = null, object VarN = null, string Button1 = "", string Button2 = "", string ButtonN = "") { }

        public void ModFactionReaction(string Faction1, string Faction2, short Value) { }

        /// <summary>
        /// The eight shorts follow Weather's order from Clear to Blight. Like ModFactionReaction
        /// and SetFactionReaction, it stores nothing.
        /// </summary>
        public void ModRegion(string RegionID, short Clear, short Cloudy, short Foggy, short Overcast, short Rain, short Thunder, short Ash, short Blight) { }

        public void PayFine() { }

        public void PayFineThief() { }

        public void PCForce3rdPerson() { }

        public void PCForce1stPerson() { }

        /// <summary>
        /// Front = 0, Back = 1, Left = 2, Right = 3. PlaceAtPC takes one of these together with a
        /// Count and a Distance.
        /// </summary>
        [UseValue]
        public enum Placement
        {
            Front, Back, Left, Right
        }

        public void PlaceAtPC(MWObject ObjectID, short Count, double Distance, Placement Direction) { }

        public void PlayBink(string FileName, bool EnableSkip) { }

        public void PlaySound(string SoundID) { }

        public void PlaySoundVP(string SoundID, double Volume, double Pitch) { }

        /// <summary>
        /// Returns 0 for every Value, including zero and negative ones.
        /// </summary>
        public short Random(short Value)
        {
            short tmp = default(short);
            return tmp;
        }

        /// <summary>
        /// Returns false even after StartScript, because StartScript and StopScript have empty
        /// bodies.
        /// </summary>
        public bool ScriptRunning(MWObject ScriptName)
        {
            bool tmp = default(bool);
            return tmp;
        }

        public void SetFactionReaction(string Faction1, string Faction2, short Value) { }

        [Tribunal]
        public void SetJournalIndex(string JournalID, short Index) { }

        public void ShowMap(string CellID) { }

        public void ShowRestMenu() { }

        public void StartScript(MWObject ScriptName) { }

        public void StopScript(MWObject ScriptName) { }

        public void StreamMusic(string FileName) { }

        public void WakeUpPC() { }

        /// <summary>
        /// Returns false.
        /// </summary>
        public bool Xbox()
        {
            bool tmp = default(bool);
            return tmp;
        }

        public void Goodbye() { }

        /// <summary>
        /// ModWaterLevel and SetWaterLevel take Value by ref and leave it unassigned, so the
        /// caller's variable is unchanged.
        /// </summary>
        [Tribunal]
        public void ModWaterLevel(ref double Value) { }

        [Tribunal]
        public void EnableLevitation() { }

        [Tribunal]
        public void DisableLevitation() { }

        /// <summary>
        /// Value is passed by ref, so the argument must be an assignable double variable.
        /// </summary>
        [Tribunal]
        public double GetSquareRoot(ref double Value)
        {
            double tmp = default(double);
            return tmp;
        }

        [Tribunal]
        public void SetWaterLevel(ref double Value) { }

        /// <summary>
        /// The four leveled-list methods take a list id, an actor or object, and PCLevel as a
        /// short, and none of them changes anything.
        /// </summary>
        [Tribunal]
        public void AddToLevCreature(string LevListID, MWActor CreatureID, short PCLevel) { }

        [Tribunal]
        public void AddToLevItem(string LevListID, MWObject ItemID, short PCLevel) { }

        [Tribunal]
        public void RemoveFromLevCreature(string LevListID, MWActor CreatureID, short PCLevel) { }

        [Tribunal]
        public void RemoveFromLevItem(string LevListID, MWObject ItemID, short PCLevel) { }

        /// <summary>
        /// PlaceItem and PlaceItemCell take the same coordinates and rotation; PlaceItemCell adds a
        /// CellID. Both bodies are empty.
        /// </summary>
        [Tribunal]
        public void PlaceItem(MWObject ObjectID, double X, double Y, double Z, double ZRot) { }

        [Tribunal]
        public void PlaceItemCell(MWObject ObjectID, double X, double Y, double Z, double ZRot, string CellID) { }

        /// <summary>
        /// GetPCTraveling and GetPCInJail return false, and GotoJail does not change that.
        /// </summary>
        [Bloodmoon]
        public bool GetPCTraveling()
        {
            bool tmp = default(bool);
            return tmp;
        }

        [Bloodmoon]
        public bool GetPCInJail()
        {
            bool tmp = default(bool);
            return tmp;
        }

        [Bloodmoon]
        public void TurnMoonWhite() { }

        [Bloodmoon]
        public void TurnMoonRed() { }

        #endregion

        #region Console

        /// <summary>
        /// Every console method has an empty body and returns nothing. Several share a parameter
        /// list: BC and BetaComment each take one string, and COC and CenterOnCell each take one
        /// string.
        /// </summary>
        [Console]
        public void BetaComment(string Comment) { }

        [Console]
        public void BC(string Comment) { }

        [Console]
        public void ResetActors() { }

        [Console]
        public void RA() { }

        [Console]
        public void CenterOnCell(string CellID) { }

        [Console]
        public void COC(string CellID) { }

        /// <summary>
        /// Show carries two attributes stacked together and, like the rest of this region, has an
        /// empty body.
        /// </summary>
        [Console]
        [Broken]
        public void Show() { }

        /// <summary>
        /// CenterOnExterior and COE take int coordinates, unlike the short values used elsewhere in
        /// this class.
        /// </summary>
        [Console]
        public void CenterOnExterior(int X, int Y) { }

        [Console]
        public void COE(int X, int Y) { }

        [Console]
        public void ShowAnim() { }

        [Console]
        public void SA() { }

        [Console]
        public void FillJournal() { }

        [Console]
        public void ShowGroup() { }

        [Console]
        public void SG() { }

        [Console]
        public void FillMap() { }

        [Console]
        public void ShowSceneGraph() { }

        [Console]
        public void SSG() { }

        [Console]
        public void FixMe() { }

        [Console]
        public void ShowTargets() { }

        [Console]
        public void ST() { }

        [Console]
        public void ShowVars() { }

        [Console]
        public void SV() { }

        [Console]
        public void Help() { }

        [Console]
        public void StopCellTest() { }

        [Console]
        public void SCT() { }

        [Console]
        public void TestCells() { }

        [Console]
        public void TestInteriorCells() { }

        [Console]
        public void TestModels() { }

        [Console]
        public void TestThreadCells() { }

        [Console]
        public void T3D() { }

        [Console]
        public void MoveOneToOne() { }

        [Console]
        public void MOTO() { }

        [Console]
        public void OutputObjCounts() { }

        [Console]
        public void OutputRefCounts() { }

        [Console]
        public void OutputRefInfos() { }

        [Console]
        public void PurgeTextures() { }

        [Console]
        public void PT() { }

        /// <summary>
        /// Values are explicit: 0, 3, 4, 5 and 6. Casting 1 or 2 to Menus therefore gives an
        /// unnamed value that MenuTest still accepts.
        /// </summary>
        [UseValue]
        public enum Menus
        {
            Close_All_Menus = 0, Open_Stat_Menu = 3, Open_Inventory_Menu = 4, Open_Spell_Menu = 5, Open_Map_Menu = 6
        }

        [Console]
        public void MenuTest(Menus Which) { }

        /// <summary>
        /// Each Toggle method takes no argument and keeps no on/off state, so calling one twice
        /// leaves the object as it was.
        /// </summary>
        [Console]
        public void ToggleAI() { }

        [Console]
        public void ToggleBorders() { }

        [Console]
        public void ToggleCollision() { }

        [Console]
        public void ToggleCollisionBoxes() { }

        [Console]
        public void ToggleCollisionGrid() { }

        [Console]
        public void ToggleCombatStats() { }

        [Console]
        public void ToggleDebugText() { }

        [Console]
        public void ToggleDialogueStats() { }

        [Console]
        public void ToggleFogOfWar() { }

        [Console]
        public void ToggleFullHelp() { }

        [Console]
        public void ToggleGodMode() { }

        [Console]
        public void ToggleGrid() { }

        [Console]
        public void ToggleKillStats() { }

        [Console]
        public void ToggleLights() { }

        [Console]
        public void ToggleLoadFade() { }

        [Console]
        public void ToggleMagicStats() { }

        [Console]
        public void ToggleMenus() { }

        [Console]
        public void TogglePathGrid() { }

        [Console]
        public void ToggleScriptOutput() { }

        [Console]
        public void ToggleScripts() { }

        [Console]
        public void ToggleSky() { }

        [Console]
        public void ToggleStats() { }

        [Console]
        public void ToggleTextureString() { }

        [Console]
        public void ToggleVanityMode() { }

        [Console]
        public void ToggleWater() { }

        [Console]
        public void ToggleWireFrame() { }

        [Console]
        public void ToggleWorld() { }

        /// <summary>
        /// TAI and the short names that follow, through TW at the end, take no parameters and have
        /// empty bodies, like the Toggle methods above.
        /// </summary>
        [Console]
        public void TAI() { }

        [Console]
        public void TB() { }

        [Console]
        public void TCL() { }

        [Console]
        public void TCB() { }

        [Console]
        public void TCG() { }

        [Console]
        public void TCS() { }

        [Console]
        public void TDT() { }

        [Console]
        public void TDS() { }

        [Console]
        public void TFOW() { }

        [Console]
        public void TFH() { }

        [Console]
        public void TGM() { }

        [Console]
        public void TG() { }

        [Console]
        public void TKS() { }

        [Console]
        public void TL() { }

        [Console]
        public void TLF() { }

        [Console]
        public void TMS() { }

        [Console]
        public void TM() { }

        [Console]
        public void TPG() { }

        [Console]
        public void TSO() { }

        [Console]
        public void TS() { }

        [Console]
        public void TST() { }

        [Console]
        public void TTS() { }

        [Console]
        public void TVM() { }

        [Console]
        public void TWA() { }

        [Console]
        public void TWF() { }

        [Console]
        public void TW() { }

        #endregion
    }
}
