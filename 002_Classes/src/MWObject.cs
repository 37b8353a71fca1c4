/*
 * Declares an object type made of three parts: nested enums that give named numbers for animation
 * flags, armor, axes, gems, animation groups and weapon types; public bool flag fields; and
 * methods for queries, movement, animation, sound, locking and scale. Every method body is empty
 * or returns a constant (false, 0 or default(short)), so no call reads or changes object state and
 * no call order matters. Ref parameters are never assigned, so the caller's variables come back
 * unchanged. Marker attributes from Attributes.cs tag many members, and their meaning depends on
 * whatever reads them.
 */
using System;
	
namespace Classes
{
	/// <summary>
	/// The class is not sealed, so other types may derive from it.
	/// </summary>
	public  class MWObject
	{
		/// <summary>
		/// The explicit base() call only runs object's constructor. No field is set, so every bool
		/// flag starts as false.
		/// </summary>
		public MWObject() : base()
		{

		}
		
		/// <summary>
		/// Members have implicit values: Normal 0, StartImmediate 1, StartLoop 2. Normal is the
		/// default flag for LoopGroup and PlayGroup.
		/// </summary>
		[UseValue]
		public enum AnimationFlags
		{
			Normal,
			StartImmediate,
			StartLoop
		}
		
		/// <summary>
		/// Members after Unarmored = -1 count up from it: Light_Armor 0, Medium_Armor 1,
		/// Heavy_Armor 2. As a result, default(ArmorClasses) is Light_Armor, not Unarmored.
		/// </summary>
		[UseValue]
		public enum ArmorClasses
		{
			Unarmored = -1,
			Light_Armor,
			Medium_Armor,
			Heavy_Armor
		}
		
		/// <summary>
		/// Values run from Helmet 0 to Right_Bracer 10 in listing order, so reordering members
		/// changes their numbers.
		/// </summary>
		[UseValue]
		public enum ArmorLocations
		{
			Helmet,
			Cuirass,
			Left_Pauldron,
			Right_Pauldron,
			Greaves,
			Boots,
			Left_Gauntlet,
			Right_Gauntlet,
			Shield,
			Left_Bracer,
			Right_Bracer
		}
		
		/// <summary>
		/// X is 0, Y is 1 and Z is 2. This value selects the axis for every Get, Set, Move and
		/// Rotate call.
		/// </summary>
		[UseID]
		public enum Axes
		{
			X,
			Y,
			Z
		}
		
		/// <summary>
		/// Members are listed from high to low (Azura 6 down to Petty 1). No member has the value
		/// 0, so default(GemIDs) is unnamed.
		/// </summary>
		[UseID]
		public enum GemIDs
		{
			Misc_SoulGem_Azura = 6,
			Misc_SoulGem_Grand = 5,
			Misc_SoulGem_Greater = 4,
			Misc_SoulGem_Common = 3,
			Misc_SoulGem_Lesser = 2,
			Misc_SoulGem_Petty = 1
		}
		
		/// <summary>
		/// Values are explicit and do not follow the listing order. Idle is 0, so it is the
		/// default. In movement groups, the hh, 1h, 2c and 2w variants sit 15, 30, 45 and 60 above
		/// the base value. For example, WalkForward is 48, WalkForwardhh 63, WalkForward1h 78,
		/// WalkForward2c 93 and WalkForward2w 108.
		/// </summary>
		[UseName]
		public enum GroupNames
		{
			BowAndArrow = 131,
			Crossbow = 130,
			Death1 = 24,
			Death2 = 25,
			Death3 = 26,
			Death4 = 27,
			Death5 = 28,
			DeathKnockDown = 29,
			DeathKnockOut = 30,
			HandToHand = 129,
			Hit1 = 19,
			Hit2 = 20,
			Hit3 = 22,
			Hit5 = 23,
			Idle = 0,
			Idle1h = 10,
			Idle2 = 1,
			Idle2c = 11,
			Idle2w = 12,
			Idle3 = 2,
			Idle4 = 3,
			Idle5 = 4,
			Idle6 = 5,
			Idle7 = 6,
			Idle8 = 7,
			Idle9 = 8,
			IdleCrossBow = 15,
			Idlehh = 9,
			IdleSneak = 16,
			IdleSpell = 14,
			IdleStorm = 17,
			IdleSwim = 13,
			InventoryHandToHand = 138,
			InventoryWeaponOneHand = 139,
			InventoryWeaponTwoHand = 140,
			InventoryWeaponTwoWide = 141,
			Jump = 62,
			Jump1h = 92,
			Jump2c = 107,
			Jump2w = 122,
			Jumphh = 77,
			KnockDown = 31,
			KnockOut = 32,
			PickProbe = 137,
			RunBack = 55,
			RunBack1h = 85,
			RunBack2c = 100,
			RunBack2w = 115,
			RunBackhh = 70,
			RunForward = 54,
			RunForward1h = 84,
			RunForward2c = 99,
			RunForward2w = 114,
			RunForwardhh = 69,
			RunLeft = 56,
			RunLeft1h = 86,
			RunLeft2c = 101,
			RunLeft2w = 116,
			RunLefthh = 71,
			RunRight1h = 87,
			RunRight2c = 102,
			RunRight2w = 117,
			RunRighthh = 72,
			Shield = 136,
			SneakBack = 59,
			SneakBack1h = 89,
			SneakBack2c = 104,
			SneakBack2w = 119,
			SneakBackhh = 74,
			SneakForward = 58,
			SneakForward1h = 88,
			SneakForward2c = 103,
			SneakForward2w = 118,
			SneakForwardhh = 73,
			SneakLeft = 60,
			SneakLeft1h = 90,
			SneakLeft2c = 105,
			SneakLeft2w = 120,
			SneakLefthh = 75,
			SneakRight = 61,
			SneakRight1h = 91,
			SneakRight2c = 106,
			SneakRight2w = 121,
			SneakRighthh = 76,
			SpellCast = 123,
			SpellTurnRight = 125,
			SpellTurnLeft = 124,
			SwimDeath = 33,
			SwimDeathKnockDown = 34,
			SwimDeathKnockOut = 35,
			SwimKnockDown = 37,
			SwimKnockOut = 36,
			SwimRunBack = 43,
			SwimRunForward = 42,
			SwimRunLeft = 44,
			SwimRunRight = 45,
			SwimTurnLeft = 46,
			SwimTurnRight = 47,
			SwimWalkBack = 39,
			SwimWalkForward = 38,
			SwimWalkLeft = 40,
			SwimWalkRight = 41,
			ThrowWeapon = 132,
			Torch = 18,
			TurnLeft = 52,
			TurnLeft1h = 82,
			TurnLeft2c = 97,
			TurnLeft2w = 112,
			TurnLefthh = 67,
			TurnRight = 53,
			TurnRight1h = 83,
			TurnRight2c = 98,
			TurnRight2w = 113,
			TurnRighthh = 68,
			WalkBack = 49,
			WalkBack1h = 79,
			WalkBack2c = 94,
			WalkBack2w = 109,
			WalkBackhh = 64,
			WalkForward = 48,
			WalkForward1h = 78,
			WalkForward2c = 93,
			WalkForward2w = 108,
			WalkForwardhh = 63,
			WalkLeft = 50,
			WalkLeft1h = 80,
			WalkLeft2c = 95,
			WalkLeft2w = 110,
			WalkLefthh = 65,
			WalkRight = 51,
			WalkRight1h = 81,
			WalkRight2c = 96,
			WalkRight2w = 111,
			WalkRighthh = 66,
			WeaponOneHand = 133,
			WeaponTwoHand = 134,
			WeaponTwoWide = 135
		}
		
		/// <summary>
		/// Unarmed is -1, and the rest count up from ShortBlade_1Hand 0 to Bolt 13. As a result,
		/// default(WeaponTypes) is ShortBlade_1Hand.
		/// </summary>
		[UseValue]
		public enum WeaponTypes
		{
			Unarmed = -1,
			ShortBlade_1Hand,
			LongBlade_1Hand,
			LongBlade_2Hand,
			Blunt_1Hand,
			Blunt_2Hand_Close,
			Blunt_2Hand_Wide,
			Spear_2Hand,
			Axe_1Hand,
			Axe_2Hand,
			Bow,
			Crossbow,
			Thrown_Weapon,
			Arrow,
			Bolt
		}
		
		/// <summary>
		/// OnRepair is the only field that also carries Broken.
		/// </summary>
		[Broken]
		[MustDeclare]
		public bool OnRepair;
		
		/// <summary>
		/// OnActivate is the only flag without MustDeclare. No member of this class reads or writes
		/// any of these fields.
		/// </summary>
		public bool OnActivate;
		
		[MustDeclare]
		public bool OnPCAdd;
		
		[MustDeclare]
		public bool OnPCDrop;
		
		[MustDeclare]
		public bool OnPCEquip;
		
		[MustDeclare]
		public bool OnPCRepair;
		
		[MustDeclare]
		public bool OnPCSoulGemUse;
		
		[MustDeclare]
		public bool PCSkipEquip;
		
		public bool GetDisabled()
		{
			return false;
		}
		
		public bool GetLocked()
		{
			return false;
		}

		public bool GetStandingActor()
		{
			return false;
		}
		
		public bool GetStandingPC()
		{
			return false;
		}

		/// <summary>
		/// ActorID defaults to null, so callers may leave it out; the body ignores it either way.
		/// </summary>
		public void Activate(MWActor ActorID = null)
		{
		}

		public void Disable()
		{
		}
		
		public void Enable()
		{
		}

		public void Face(ref double X, ref double Y)
		{
		}

		public void Fall()
		{
		}

		/// <summary>
		/// Returns 0 for every axis. The getters return short, while SetAngle, SetPos, Move and
		/// Rotate take double.
		/// </summary>
		public short GetAngle(Axes Axis)
		{
			return default(short);
		}

		public short GetPos(Axes Axis)
		{
			return default(short);
		}

		public short GetStartingAngle(Axes Axis)
		{
			return default(short);
		}
		
		public short GetStartingPos(Axes Axis)
		{
			return default(short);
		}
		
		public void HurtCollidingActor(double Damage)
		{
		}
		
		public void HurtStandingActor(ref double Damage)
		{
		}

		public void Lock(short Value)
		{
		}
		
		/// <summary>
		/// Number and Flags are accepted but not used. Flags falls back to AnimationFlags.Normal.
		/// </summary>
		public void LoopGroup(GroupNames GroupName, short Number, AnimationFlags Flags = AnimationFlags.Normal)
		{
		}

		public void Move(Axes Axis, double Speed)
		{
		}

		public void MoveWorld(Axes Axis, double Speed)
		{
		}

		/// <summary>
		/// PositionCell takes a CellID in addition to the four coordinates that Position takes.
		/// </summary>
		public void PositionCell(double X, double Y, double Z, 
		double ZRot, string CellID)
		{
		}

		public void PlayGroup(GroupNames GroupName, AnimationFlags Flags = AnimationFlags.Normal)
		{
		}

		public void PlaySound3D(string SoundID)
		{
		}
		
		public void PlaySound3DVP(string SoundID, double Volume, double Pitch)
		{
		}
		
		public void PlayLoopSound3D(string SoundID)
		{
		}
		
		public void PlayLoopSound3DVP(string SoundID, double Volume, double Pitch)
		{
		}

		public bool RepairedOnMe(string ObjectID)
		{
			return false;
		}
		
		[Tribunal]
		public bool GetCollidingActor()
		{
			return false;
		}
		
		[Tribunal]
		public bool GetCollidingPC()
		{
			return false;
		}
		
		/// <summary>
		/// Returns 0, and SetScale and ModScale do nothing, so a scale passed to them is never read
		/// back here.
		/// </summary>
		[Tribunal]
		public double GetScale()
		{
			return 0;
		}

		[Broken]
		public double GetDistance(string ObjectID)
		{
			return 0;
		}

		public void Rotate(Axes Axis, double Speed)
		{
		}

		public void RotateWorld(Axes Axis, double Speed)
		{
		}

		public void SetAngle(Axes Axis, 
		[ByRefTribunal] double Angle)
		{
		}

		public void SetAtStart()
		{
		}

		public void SetPos(Axes Axis, 
		[ByRefTribunal] double Position)
		{
		}

		[Broken]
		public void Position(double X, double Y, double Z, 
		double ZRot)
		{
		}

		[Broken]
		public void CellUpdate()
		{
		}

		public void SkipAnim()
		{
		}

		public void StopSound(string SoundID)
		{
		}

		/// <summary>
		/// UsedOnMe takes an MWObject, whereas RepairedOnMe takes a string ID. Both return false.
		/// </summary>
		[Broken]
		public bool UsedOnMe(MWObject ObjectID)
		{
			return false;
		}

		public void Unlock()
		{
		}
		
		[Tribunal]
		public void DontSaveObject()
		{
		}
		
		[Tribunal]
		public void ExplodeSpell(string SpellID)
		{
		}

		/// <summary>
		/// Value is passed by ref but never assigned, so the caller's variable keeps its value.
		/// </summary>
		[Tribunal]
		public void ModScale(ref double Value)
		{
		}

		[Tribunal]
		public void SetScale(ref double Value)
		{
		}

		/// <summary>
		/// Flag is ignored.
		/// </summary>
		[Tribunal]
		public void SetDelete(bool Flag)
		{
		}
	}
}
