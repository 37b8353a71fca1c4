/*
 * Declares the scriptable surface of an actor as a subclass of MWObject: nested enums that give
 * codes for AI packages, body parts, races, skills and spell effects, a few public flag fields,
 * and a long run of queries (Get...), adjusters (Mod...), assigners (Set...) and commands. No
 * member reads or writes state shared with another. Every method that returns a value returns the
 * default of its return type: false, 0, 0.0, or the enum member whose value is 0. Every void
 * method, and the constructor, has an empty body. Attributes such as [UseValue], [UseName],
 * [UseID], [MustDeclare], [Tribunal] and [Bloodmoon] are attached to enums, fields, parameters and
 * methods, but nothing in this class reads them, so the members can be called in any order.
 */
using System;
namespace Classes
{
	/// <summary>
	/// Because MWActor derives from MWObject, an actor can be passed wherever an MWObject parameter
	/// is expected, such as AddItem, GetItemCount or GetLineOfSight.
	/// </summary>
	public class MWActor : MWObject
	{
		/// <summary>
		/// None is set to -1, so the implicit numbering restarts at 0 for Wander: Travel is 1,
		/// Escort 2, Follow 3, Activate 4 and Pursue 5. Inserting a member before Pursue shifts
		/// every later value by one.
		/// </summary>
		[UseValue]
		public enum AiActions
		{
			None = -1,
			Wander,
			Travel,
			Escort,
			Follow,
			Activate,
			Pursue
		}
		/// <summary>
		/// Fifteen members numbered by position, from Head = 0 through Clavicle = 13 to Tail = 14.
		/// </summary>
		public enum BodyParts
		{
			Head = 0,
			Hair,
			Neck,
			Chest,
			Groin,
			Hand,
			Wrist,
			Forearm,
			Upperarm,
			Foot,
			Ankle,
			Knee,
			Upperleg,
			Clavicle,
			Tail
		}
		/// <summary>
		/// Numbered Argonian = 0 up to Wood_Elf = 9, ten members in all, and GetRace takes one of
		/// them. The underscores in Dark_Elf, High_Elf and Wood_Elf are part of the member names.
		/// This enum carries [UseName] where AiActions carries [UseValue].
		/// </summary>
		[UseName]
		public enum Races
		{
			Argonian = 0,
			Breton,
			Dark_Elf,
			High_Elf,
			Imperial,
			Khajiit,
			Nord,
			Orc,
			Redguard,
			Wood_Elf
		}
		/// <summary>
		/// Twenty-seven members numbered by position, for example Block = 0, Athletics = 8, Alchemy
		/// = 16 and Hand_to_Hand = 26. The order is not alphabetical, so moving a member renumbers
		/// every member after it. The per-skill methods below use their own spellings, such as
		/// GetMarksman and GetShortblade for Marksmanship and Short_Blade, and none of them takes a
		/// Skills value.
		/// </summary>
		public enum Skills
		{
			Block = 0,
			Armorer,
			Medium_Armor,
			Heavy_Armor,
			Blunt_Weapon,
			Long_Blade,
			Axe,
			Spear,
			Athletics,
			Enchanting,
			Destruction,
			Alteration,
			Illusion,
			Conjuration,
			Mysticism,
			Restoration,
			Alchemy,
			Unarmored,
			Security,
			Sneak,
			Acrobatics,
			Light_Armor,
			Short_Blade,
			Marksmanship,
			Mercantile,
			Speechcraft,
			Hand_to_Hand
		}
		/// <summary>
		/// Values follow declaration order from sEffectWaterBreathing = 0, so sEffectRestoreHealth
		/// is 75, sEffectStuntedMagicka is 136 and sEffectSummonFabricant is 137, giving 138
		/// members. The [Tribunal] attribute on the last member does not change its number.
		/// GetEffect takes this enum with [UseID] on its parameter, and RemoveEffects takes it with
		/// [UseValue].
		/// </summary>
		public enum SpellEffects
		{
			sEffectWaterBreathing = 0,
			sEffectSwiftSwim,
			sEffectWaterWalking,
			sEffectShield,
			sEffectFireShield,
			sEffectLightningShield,
			sEffectFrostShield,
			sEffectBurden,
			sEffectFeather,
			sEffectJump,
			sEffectLevitate,
			sEffectSlowFall,
			sEffectLock,
			sEffectOpen,
			sEffectFireDamage,
			sEffectShockDamage,
			sEffectFrostDamage,
			sEffectDrainAttribute,
			sEffectDrainHealth,
			sEffectDrainSpellpoints,
			sEffectDrainFatigue,
			sEffectDrainSkill,
			sEffectDamageAttribute,
			sEffectDamageHealth,
			sEffectDamageMagicka,
			sEffectDamageFatigue,
			sEffectDamageSkill,
			sEffectPoison,
			sEffectWeaknessToFire,
			sEffectWeaknessToFrost,
			sEffectWeaknessToShock,
			sEffectWeaknessToMagicka,
			sEffectWeaknessToCommonDisease,
			sEffectWeaknessToBlightDisease,
			sEffectWeaknessToCorprusDisease,
			sEffectWeaknessToPoison,
			sEffectWeaknessToNormalWeapons,
			sEffectDisintegrateWeapon,
			sEffectDisintegrateArmor,
			sEffectInvisibility,
			sEffectChameleon,
			sEffectLight,
			sEffectSanctuary,
			sEffectNightEye,
			sEffectCharm,
			sEffectParalyze,
			sEffectSilence,
			sEffectBlind,
			sEffectSound,
			sEffectCalmHumanoid,
			sEffectCalmCreature,
			sEffectFrenzyHumanoid,
			sEffectFrenzyCreature,
			sEffectDemoralizeHumanoid,
			sEffectDemoralizeCreature,
			sEffectRallyHumanoid,
			sEffectRallyCreature,
			sEffectDispel,
			sEffectSoultrap,
			sEffectTelekinesis,
			sEffectMark,
			sEffectRecall,
			sEffectDivineIntervention,
			sEffectAlmsiviIntervention,
			sEffectDetectAnimal,
			sEffectDetectEnchantment,
			sEffectDetectKey,
			sEffectSpellAbsorption,
			sEffectReflect,
			sEffectCureCommonDisease,
			sEffectCureBlightDisease,
			sEffectCureCorprusDisease,
			sEffectCurePoison,
			sEffectCureParalyzation,
			sEffectRestoreAttribute,
			sEffectRestoreHealth,
			sEffectRestoreSpellPoints,
			sEffectRestoreFatigue,
			sEffectRestoreSkill,
			sEffectFortifyAttribute,
			sEffectFortifyHealth,
			sEffectFortifySpellpoints,
			sEffectFortifyFatigue,
			sEffectFortifySkill,
			sEffectFortifyMagickaMultiplier,
			sEffectAbsorbAttribute,
			sEffectAbsorbHealth,
			sEffectAbsorbSpellPoints,
			sEffectAbsorbFatigue,
			sEffectAbsorbSkill,
			sEffectResistFire,
			sEffectResistFrost,
			sEffectResistShock,
			sEffectResistMagicka,
			sEffectResistCommonDisease,
			sEffectResistBlightDisease,
			sEffectResistCorprusDisease,
			sEffectResistPoison,
			sEffectResistNormalWeapons,
			sEffectResistParalysis,
			sEffectRemoveCurse,
			sEffectTurnUndead,
			sEffectSummonScamp,
			sEffectSummonClannfear,
			sEffectSummonDaedroth,
			sEffectSummonDremora,
			sEffectSummonAncestralGhost,
			sEffectSummonSkeletalMinion,
			sEffectSummonLeastBonewalker,
			sEffectSummonGreaterBonewalker,
			sEffectSummonBonelord,
			sEffectSummonWingedTwilight,
			sEffectSummonHunger,
			sEffectSummonGoldensaint,
			sEffectSummonFlameAtronach,
			sEffectSummonFrostAtronach,
			sEffectSummonStormAtronach,
			sEffectFortifyAttackBonus,
			sEffectCommandCreatures,
			sEffectCommandHumanoids,
			sEffectBoundDagger,
			sEffectBoundLongsword,
			sEffectBoundMace,
			sEffectBoundBattleAxe,
			sEffectBoundSpear,
			sEffectBoundLongbow,
			sEffectExtraSpell,
			sEffectBoundCuirass,
			sEffectBoundHelm,
			sEffectBoundBoots,
			sEffectBoundShield,
			sEffectBoundGloves,
			sEffectCorpus,
			sEffectVampirism,
			sEffectSummonCenturionSphere,
			sEffectSunDamage,
			sEffectStuntedMagicka,
			[Tribunal]
			sEffectSummonFabricant
		}
		/// <summary>
		/// These public fields have no initializer, so each starts at its type's default. The four
		/// On... flags start false.
		/// </summary>
		public bool OnDeath;
		public bool OnKnockout;
		public bool OnMurder;
		[MustDeclare]
		public bool OnPCHitMe;
		/// <summary>
		/// NoLore is a short, so it holds values from -32768 to 32767 and starts at 0.
		/// </summary>
		[MustDeclare]
		public short NoLore;
		/// <summary>
		/// Companion and StayOutside carry the same two attributes in opposite order. Attribute
		/// order has no effect on which attributes apply in C#.
		/// </summary>
		[MustDeclare]
		[Tribunal]
		public bool Companion;
		[Tribunal]
		[MustDeclare]
		public bool StayOutside;
		/// <summary>
		/// MinimumProfit starts at 0.0 because it has no initializer.
		/// </summary>
		[Tribunal]
		[MustDeclare]
		public double MinimumProfit;

		/// <summary>
		/// This constructor is parameterless and empty. A new actor gets only the field defaults
		/// plus whatever MWObject's parameterless constructor sets, which runs implicitly first.
		/// </summary>
		public MWActor()
		{
		}
		/// <summary>
		/// Returns default(bool), which is false, without reading any field. The same holds for
		/// every [Tribunal] bool query from here down to GetWeaponDrawn.
		/// </summary>
		[Tribunal]
		public bool GetForceJump()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetForceMoveJump()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetForceRun()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetPCJumping()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetPCRunning()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetPCSneaking()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetSpellReadied()
		{
			bool returnValue = default;
			return returnValue;
		}
		[Tribunal]
		public bool GetWeaponDrawn()
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// default(WeaponTypes) is the WeaponTypes value 0, whichever member carries that value.
		/// </summary>
		[Tribunal]
		public WeaponTypes GetWeaponType()
		{
			WeaponTypes returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Returns false on every call. GetAttacked and the two disease queries below behave the
		/// same way.
		/// </summary>
		public bool GetAiPackageDone()
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool GetAttacked()
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool GetBlightDisease()
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool GetCommonDisease()
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// default(AiActions) is 0, which is Wander, not None (-1). A caller that tests the result
		/// for None never gets a match from this body.
		/// </summary>
		[UseValue]
		public AiActions GetCurrentAiPackage()
		{
			AiActions returnValue = default;
			return returnValue;
		}
		public bool GetForceSneak()
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Returns 0.0 as a double on every call.
		/// </summary>
		public double GetHealthGetRatio()
		{
			double returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// RaceID is never read, so the result is false for all ten Races members and for any
		/// out-of-range cast value.
		/// </summary>
		public bool GetRace(Races RaceID)
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// From here to GetWillpower, each double query returns 0.0 without reading the actor.
		/// Queries for ArmorBonus, Armorer, BluntWeapon, CastPenalty, Enchant, Endurance, Health,
		/// HeavyArmor, LightArmor, LongBlade, Mysticism, Paralysis, the remaining resistances,
		/// Sneak, Spear, Unarmored and WaterBreathing are declared further down, after the second
		/// block of Set... methods.
		/// </summary>
		public double GetAcrobatics()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAgility()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAlarm()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAlchemy()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAlteration()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAthletics()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAttackBonus()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetAxe()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetBlindness()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetBlock()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetChameleon()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetConjuration()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetDefendBonus()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetDestruction()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetDisposition()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetFatigue()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetFight()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetFlee()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetFlying()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetHandToHand()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetHello()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetIllusion()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetIntelligence()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetInvisibile()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetLevel()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetLuck()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetMarksman()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetMediumArmor()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetMagicka()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetMercantile()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetPersonality()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetReputation()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistBlight()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistFire()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistFrost()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistMagicka()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistNormalWeapons()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistParalysis()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetRestoration()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSecurity()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetShortblade()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSilence()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSpeechcraft()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSpeed()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetStrength()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSuperJump()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSwimSpeed()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetWaterWalking()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetWillpower()
		{
			double returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// This method takes no faction argument and returns false.
		/// </summary>
		public bool SameFaction()
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Returns false, including after Say has been called, because Say's body is empty.
		/// </summary>
		public bool SayDone()
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Count is a short, so one call can pass at most 32767. The body is empty, so GetItemCount
		/// still returns 0 for the same object afterwards.
		/// </summary>
		public void AddItem(MWObject ObjectID, short Count)
		{
		}
		/// <summary>
		/// CreatureID is typed as MWActor, so any actor instance fits. Neither argument is read.
		/// </summary>
		public void AddSoulGem(MWActor CreatureID, GemIDs GemID)
		{
		}
		public void AddSpell(string SpellID)
		{
		}
		/// <summary>
		/// Reset is an untyped object that defaults to null, so it can be omitted. Duration is a
		/// short and the coordinates are doubles. The body is empty, so GetCurrentAiPackage still
		/// reports 0 (Wander) and GetAiPackageDone still reports false after the call.
		/// </summary>
		public void AiEscort(MWActor ActorID, short Duration, double X, double Y, double Z, object Reset = null)
		{
		}
		/// <summary>
		/// CellID sits between ActorID and Duration, so positional arguments are shifted by one
		/// compared with AiEscort. The same shape repeats in AiFollow and AiFollowCell.
		/// </summary>
		public void AiEscortCell(MWActor ActorID, string CellID, short Duration, double X, double Y, double Z, object Reset = null)
		{
		}
		public void AiFollow(MWActor ActorID, short Duration, double X, double Y, double Z, object Reset = null)
		{
		}
		public void AiFollowCell(MWActor ActorID, string CellID, short Duration, double X, double Y, double Z, object Reset = null)
		{
		}
		/// <summary>
		/// This method takes only a destination and the optional Reset, with no actor or duration.
		/// </summary>
		public void AiTravel(double X, double Y, double Z, object Reset = null)
		{
		}
		/// <summary>
		/// Range, Duration and Time are required. Idle2 through Idle9 are eight optional shorts
		/// that default to 0, and Reset comes last. To pass Reset positionally, a caller must
		/// supply all eight idle values; using a named argument (Reset: value) avoids that.
		/// </summary>
		public void AiWander(short Range, short Duration, short Time, short Idle2 = 0, short Idle3 = 0, short Idle4 = 0, short Idle5 = 0, short Idle6 = 0, short Idle7 = 0, short Idle8 = 0, short Idle9 = 0, object Reset = null)
		{
		}
		/// <summary>
		/// Neither SpellID nor ActorID is read, so casting changes nothing that GetEffect or
		/// GetSpellEffects report.
		/// </summary>
		public void Cast(string SpellID, MWActor ActorID)
		{
		}
		/// <summary>
		/// ClearForceSneak and ForceSneak are both empty, so GetForceSneak returns false whichever
		/// was called last.
		/// </summary>
		public void ClearForceSneak()
		{
		}
		public void ClearInfoActor()
		{
		}
		public void Drop(MWObject ObjectID, short Count)
		{
		}
		/// <summary>
		/// DropSoulGem takes no count, unlike RemoveSoulGem, which takes a short Count.
		/// </summary>
		public void DropSoulGem(MWActor CreatureID)
		{
		}
		public void ForceGreeting()
		{
		}
		public void ForceSneak()
		{
		}
		/// <summary>
		/// Returns false for any ActorID. The argument is not dereferenced, so a null argument
		/// returns false too.
		/// </summary>
		public bool GetDetected(MWActor ActorID)
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// The parameter is tagged [UseID], while RemoveEffects tags the same enum type [UseValue].
		/// Effect is not read, so the result is false for every value from 0 to 137.
		/// </summary>
		public bool GetEffect([UseID] SpellEffects Effect)
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Returns a short 0 for every object, even after AddItem.
		/// </summary>
		public short GetItemCount(MWObject ObjectID)
		{
			short returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// GetLineOfSight and GetLOS have the same parameter, return type and body, so both return
		/// false for any object.
		/// </summary>
		public bool GetLineOfSight(MWObject ObjectID)
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool GetLOS(MWObject ObjectID)
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// FactionID is optional and is not read. GetPCFacRep and GetPCRank both return a short 0.
		/// </summary>
		public short GetPCFacRep(string FactionID = "")
		{
			short returnValue = default;
			return returnValue;
		}
		public short GetPCRank(string FactionID = "")
		{
			short returnValue = default;
			return returnValue;
		}
		public bool GetSpell(string SpellID)
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool GetSpellEffects(string SpellID)
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool GetTarget(MWActor ActorID)
		{
			bool returnValue = default;
			return returnValue;
		}
		public bool HasSoulGem(MWActor CreatureID)
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// HitAttemptOnMe and HitOnMe return a short rather than a bool, and both return 0 here.
		/// </summary>
		public short HitAttemptOnMe(MWObject ObjectID)
		{
			short returnValue = default;
			return returnValue;
		}
		public short HitOnMe(MWObject ObjectID)
		{
			short returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// LowerRank takes no arguments, while RaiseRank below takes an optional FactionID.
		/// </summary>
		public void LowerRank()
		{
		}
		/// <summary>
		/// Every Mod... method takes Value by ref, so the caller must pass an assignable double
		/// variable; a literal or a property will not compile. The body never writes Value, so the
		/// variable keeps its value: with v = 5.0, ModAcrobatics(ref v) leaves v at 5.0, and
		/// GetAcrobatics still returns 0.0.
		/// </summary>
		public void ModAcrobatics(ref double Value)
		{
		}
		public void ModAgility(ref double Value)
		{
		}
		public void ModAlarm(ref double Value)
		{
		}
		public void ModAlchemy(ref double Value)
		{
		}
		public void ModAlteration(ref double Value)
		{
		}
		public void ModArmorBonus(ref double Value)
		{
		}
		public void ModAthletics(ref double Value)
		{
		}
		public void ModAttackBonus(ref double Value)
		{
		}
		public void ModAxe(ref double Value)
		{
		}
		public void ModBlindness(ref double Value)
		{
		}
		public void ModBlock(ref double Value)
		{
		}
		public void ModBluntWeapon(ref double Value)
		{
		}
		public void ModChameleon(ref double Value)
		{
		}
		public void ModConjuration(ref double Value)
		{
		}
		/// <summary>
		/// No Get or Set method has Current in its name. The nearest queries, GetFatigue, GetHealth
		/// and GetMagicka, return 0.0 whatever these calls receive.
		/// </summary>
		public void ModCurrentFatigue(ref double Value)
		{
		}
		public void ModCurrentHealth(ref double Value)
		{
		}
		public void ModCurrentMagicka(ref double Value)
		{
		}
		public void ModDefendBonus(ref double Value)
		{
		}
		public void ModDisposition(ref double Value)
		{
		}
		public void ModEnchant(ref double Value)
		{
		}
		public void ModEndurance(ref double Value)
		{
		}
		public void ModFatigue(ref double Value)
		{
		}
		public void ModFight(ref double Value)
		{
		}
		public void ModFlee(ref double Value)
		{
		}
		public void ModHandToHand(ref double Value)
		{
		}
		public void ModHealth(ref double Value)
		{
		}
		public void ModHeavyArmor(ref double Value)
		{
		}
		public void ModHello(ref double Value)
		{
		}
		public void ModIllusion(ref double Value)
		{
		}
		public void ModIntelligence(ref double Value)
		{
		}
		public void ModLightArmor(ref double Value)
		{
		}
		public void ModLongBlade(ref double Value)
		{
		}
		public void ModLuck(ref double Value)
		{
		}
		public void ModMarksman(ref double Value)
		{
		}
		public void ModMediumArmor(ref double Value)
		{
		}
		public void ModMagicka(ref double Value)
		{
		}
		public void ModMysticism(ref double Value)
		{
		}
		public void ModParalysis(ref double Value)
		{
		}
		public void ModPersonality(ref double Value)
		{
		}
		public void ModReputation(ref double Value)
		{
		}
		public void ModResistCorprus(ref double Value)
		{
		}
		public void ModResistDisease(ref double Value)
		{
		}
		public void ModResistFire(ref double Value)
		{
		}
		public void ModResistFrost(ref double Value)
		{
		}
		public void ModResistMagicka(ref double Value)
		{
		}
		public void ModResistNormalWeapons(ref double Value)
		{
		}
		public void ModResistPoison(ref double Value)
		{
		}
		public void ModResistShock(ref double Value)
		{
		}
		public void ModRestoration(ref double Value)
		{
		}
		public void ModSecurity(ref double Value)
		{
		}
		public void ModShortblade(ref double Value)
		{
		}
		public void ModSneak(ref double Value)
		{
		}
		public void ModSpear(ref double Value)
		{
		}
		public void ModSpeechcraft(ref double Value)
		{
		}
		public void ModSpeed(ref double Value)
		{
		}
		public void ModStrength(ref double Value)
		{
		}
		public void ModSuperJump(ref double Value)
		{
		}
		public void ModUnarmored(ref double Value)
		{
		}
		public void ModWaterBreathing(ref double Value)
		{
		}
		public void ModWaterWalking(ref double Value)
		{
		}
		public void ModWillpower(ref double Value)
		{
		}
		/// <summary>
		/// Value is passed by value as a short here, not as a ref double like the stat Mod...
		/// methods, so a literal works, as in ModPCFacRep(10). SetPCFacRep has the same shape.
		/// </summary>
		public void ModPCFacRep(short Value, string FactionID = "")
		{
		}
		/// <summary>
		/// All the faction commands below take an optional FactionID and have empty bodies. For
		/// example, PCExpelled still returns false after PCExpell.
		/// </summary>
		public void PCClearExpelled(string FactionID = "")
		{
		}
		public void PCExpell(string FactionID = "")
		{
		}
		public bool PCExpelled(string FactionID = "")
		{
			bool returnValue = default;
			return returnValue;
		}
		public void PCJoinFaction(string FactionID = "")
		{
		}
		public void PCLowerRank(string FactionID = "")
		{
		}
		public void PCRaiseRank(string FactionID = "")
		{
		}
		public void RaiseRank(string FactionID = "")
		{
		}
		/// <summary>
		/// EffectID is tagged [UseValue] and is not read.
		/// </summary>
		public void RemoveEffects([UseValue] SpellEffects EffectID)
		{
		}
		/// <summary>
		/// Count is a short, as in AddItem and Drop.
		/// </summary>
		public void RemoveItem(MWObject ObjectID, short Count)
		{
		}
		public void RemoveSoulGem(MWActor CreatureID, short Count)
		{
		}
		/// <summary>
		/// RemoveSpell removes by SpellID, while RemoveSpellEffects takes the same kind of ID.
		/// GetSpell returns false whether AddSpell or RemoveSpell ran last.
		/// </summary>
		public void RemoveSpell(string SpellID)
		{
		}
		public void RemoveSpellEffects(string SpellID)
		{
		}
		public void Resurrect()
		{
		}
		/// <summary>
		/// Filename and Text are not read, and SayDone keeps returning false.
		/// </summary>
		public void Say(string Filename, string Text)
		{
		}
		/// <summary>
		/// Set... methods share the ref double shape of the Mod... methods, and their bodies leave
		/// the passed variable unchanged. With v = 40.0, SetAcrobatics(ref v) leaves v at 40.0, and
		/// GetAcrobatics still returns 0.0.
		/// </summary>
		public void SetAcrobatics(ref double Value)
		{
		}
		public void SetAgility(ref double Value)
		{
		}
		public void SetAlarm(ref double Value)
		{
		}
		public void SetAlchemy(ref double Value)
		{
		}
		public void SetAlteration(ref double Value)
		{
		}
		public void SetAthletics(ref double Value)
		{
		}
		public void SetAttackBonus(ref double Value)
		{
		}
		public void SetAxe(ref double Value)
		{
		}
		public void SetBlindness(ref double Value)
		{
		}
		public void SetBlock(ref double Value)
		{
		}
		public void SetChameleon(ref double Value)
		{
		}
		public void SetConjuration(ref double Value)
		{
		}
		public void SetDefendBonus(ref double Value)
		{
		}
		public void SetDestruction(ref double Value)
		{
		}
		public void SetDisposition(ref double Value)
		{
		}
		public void SetFatigue(ref double Value)
		{
		}
		public void SetFight(ref double Value)
		{
		}
		public void SetFlee(ref double Value)
		{
		}
		public void SetFlying(ref double Value)
		{
		}
		public void SetHandToHand(ref double Value)
		{
		}
		public void SetHello(ref double Value)
		{
		}
		public void SetIllusion(ref double Value)
		{
		}
		public void SetIntelligence(ref double Value)
		{
		}
		public void SetInvisibile(ref double Value)
		{
		}
		public void SetLuck(ref double Value)
		{
		}
		public void SetMarksman(ref double Value)
		{
		}
		public void SetMediumArmor(ref double Value)
		{
		}
		public void SetMagicka(ref double Value)
		{
		}
		public void SetMercantile(ref double Value)
		{
		}
		public void SetPersonality(ref double Value)
		{
		}
		public void SetReputation(ref double Value)
		{
		}
		public void SetResistBlight(ref double Value)
		{
		}
		public void SetResistFire(ref double Value)
		{
		}
		public void SetResistFrost(ref double Value)
		{
		}
		public void SetResistMagicka(ref double Value)
		{
		}
		public void SetResistNormalWeapons(ref double Value)
		{
		}
		public void SetResistParalysis(ref double Value)
		{
		}
		public void SetRestoration(ref double Value)
		{
		}
		public void SetSecurity(ref double Value)
		{
		}
		public void SetShortblade(ref double Value)
		{
		}
		public void SetSilence(ref double Value)
		{
		}
		public void SetSpeechcraft(ref double Value)
		{
		}
		public void SetSpeed(ref double Value)
		{
		}
		public void SetStrength(ref double Value)
		{
		}
		public void SetSuperJump(ref double Value)
		{
		}
		public void SetSwimSpeed(ref double Value)
		{
		}
		public void SetWaterWalking(ref double Value)
		{
		}
		public void SetWillpower(ref double Value)
		{
		}
		/// <summary>
		/// FactionID follows Value and defaults, so SetPCFacRep(3) is a valid call.
		/// </summary>
		public void SetPCFacRep(short Value, string FactionID = "")
		{
		}
		/// <summary>
		/// StartCombat and StopCombat are both empty, so GetTarget and GetAttacked keep returning
		/// false.
		/// </summary>
		public void StartCombat(MWActor ActorID)
		{
		}
		public void StopCombat()
		{
		}
		/// <summary>
		/// This second block of setters covers the stats the first block omits, such as ArmorBonus,
		/// Health and Level. GetLevel still returns 0.0 after SetLevel.
		/// </summary>
		public void SetArmorBonus(ref double Value)
		{
		}
		public void SetBluntWeapon(ref double Value)
		{
		}
		public void SetEnchant(ref double Value)
		{
		}
		public void SetEndurance(ref double Value)
		{
		}
		public void SetHealth(ref double Value)
		{
		}
		public void SetHeavyArmor(ref double Value)
		{
		}
		public void SetLevel(ref double Value)
		{
		}
		public void SetLightArmor(ref double Value)
		{
		}
		public void SetLongBlade(ref double Value)
		{
		}
		public void SetMysticism(ref double Value)
		{
		}
		public void SetParalysis(ref double Value)
		{
		}
		public void SetResistCorprus(ref double Value)
		{
		}
		public void SetResistDisease(ref double Value)
		{
		}
		public void SetResistPoison(ref double Value)
		{
		}
		public void SetResistShock(ref double Value)
		{
		}
		public void SetSneak(ref double Value)
		{
		}
		public void SetSpear(ref double Value)
		{
		}
		public void SetUnarmored(ref double Value)
		{
		}
		public void SetWaterBreathing(ref double Value)
		{
		}
		/// <summary>
		/// This second block of double queries covers the stats missing from the first block, and
		/// each returns 0.0.
		/// </summary>
		public double GetArmorBonus()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetArmorer()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetBluntWeapon()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetCastPenalty()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetEnchant()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetEndurance()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetHealth()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetHeavyArmor()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetLightArmor()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetLongBlade()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetMysticism()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetParalysis()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistCorprus()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistDisease()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistPoison()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetResistShock()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSneak()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetSpear()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetUnarmored()
		{
			double returnValue = default;
			return returnValue;
		}
		public double GetWaterBreathing()
		{
			double returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// These Mod... methods complete the set declared earlier, with the same ref double
		/// parameter, and they leave the passed variable unchanged.
		/// </summary>
		public void ModArmorer(ref double Value)
		{
		}
		public void ModCastPenalty(ref double Value)
		{
		}
		public void ModDestruction(ref double Value)
		{
		}
		public void ModFlying(ref double Value)
		{
		}
		public void ModInvisibile(ref double Value)
		{
		}
		public void ModLevel(ref double Value)
		{
		}
		public void ModMercantile(ref double Value)
		{
		}
		public void ModResistBlight(ref double Value)
		{
		}
		public void ModResistParalysis(ref double Value)
		{
		}
		public void ModSilence(ref double Value)
		{
		}
		public void ModSwimSpeed(ref double Value)
		{
		}
		public void SetArmorer(ref double Value)
		{
		}
		public void SetCastPenalty(ref double Value)
		{
		}
		[Broken]
		public void Equip(MWObject ObjectID)
		{
		}
		[Broken]
		public void AiActivate(MWObject ObjectID, object Reset = null)
		{
		}
		/// <summary>
		/// The Force... and ClearForce... pairs all have empty bodies, so GetForceJump,
		/// GetForceMoveJump and GetForceRun stay false whichever call came last.
		/// </summary>
		[Tribunal]
		public void ClearForceJump()
		{
		}
		[Tribunal]
		public void ClearForceMoveJump()
		{
		}
		[Tribunal]
		public void ClearForceRun()
		{
		}
		[Tribunal]
		public void ForceJump()
		{
		}
		[Tribunal]
		public void ForceMoveJump()
		{
		}
		[Tribunal]
		public void ForceRun()
		{
		}
		/// <summary>
		/// ArmorLocation is not read, and the result is default(ArmorClasses), the ArmorClasses
		/// value 0.
		/// </summary>
		[Tribunal]
		[UseValue]
		public ArmorClasses GetArmorType(ArmorLocations ArmorLocation)
		{
			ArmorClasses returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Returns false for any object, including one passed to Equip first.
		/// </summary>
		[Tribunal]
		public bool HasItemEquipped(MWObject ObjectID)
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// Direction is the nested MWGlobal.Placement type. Count is a short and Distance a double,
		/// and none of the arguments is read.
		/// </summary>
		[Bloodmoon]
		public void PlaceAtMe(MWObject ObjectID, short Count, double Distance, MWGlobal.Placement Direction)
		{
		}
		/// <summary>
		/// BecomeWerewolf and UndoWerewolf are empty, so IsWerewolf returns false after either
		/// call.
		/// </summary>
		[Bloodmoon]
		public void BecomeWerewolf()
		{
		}
		[Bloodmoon]
		public void UndoWerewolf()
		{
		}
		[Bloodmoon]
		public bool IsWerewolf()
		{
			bool returnValue = default;
			return returnValue;
		}
		/// <summary>
		/// This is the only werewolf setter, and it uses the same ref double shape as the other
		/// Set... methods, leaving the caller's variable as passed.
		/// </summary>
		[Bloodmoon]
		public void SetWerewolfAcrobatics(ref double Value)
		{

		}
		/// <summary>
		/// Returns a short 0 on every call.
		/// </summary>
		[Bloodmoon]
		public short GetWerewolfKills()
		{
			short returnValue = default;
			return returnValue;
		}
	}
}
