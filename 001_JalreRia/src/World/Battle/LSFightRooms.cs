// Stand-in for the fight's simulation (continued from LSFightSim.cs): the copy's rooms fought one
// after another, the messages the battle screens take from the fight (a boss born, a monster
// hurt, the way on to the next room) and the unite skill that the collected energy pays for.
using System.Collections.Generic;
using GameData;
using JalreRia;

namespace BattleLogic
{
    public partial class LSEntity
    {
        /// <summary>the copy's room (stage) the monster stands in; 0 for a player's unit</summary>
        public int RoomID;
        public int MonsterType;
    }

    public partial class LSGame
    {
        /// <summary>the room the player's team is in, and the frames left on the way to the next one</summary>
        public int CurRoomID;
        public int nRoomWalkFrames;
        /// <summary>the frames the unite skill's splash has still to show</summary>
        public int nUniteShowFrames;
    }

    public static partial class LSFightSim
    {
        /// <summary>the way from a cleared room to the next, and the unite skill's splash, in frames</summary>
        public const int ROOM_WALK_FRAMES = 2 * LSDefine.LS_FRAME_RATE;
        public const int UNITE_SHOW_FRAMES = LSDefine.LS_FRAME_RATE;
        /// <summary>the inputs of the unite skill with the second and the third member (the fight head's buttons)</summary>
        public const int INPUT_UNITE_1 = 14;
        public const int INPUT_UNITE_2 = 15;
        public const string UNITE_SHOW_CTRL = "UIBattleUniteSkillControl";
        public const string GO_CTRL = "UIGogo2DCtrl";
        public const string STAGE_COUNTDOWN_CTRL = "UGUIStageChangeCountDownCtrl";

        /// <summary>whether the copy is fought by a lobby's team (western journey, the guild copy): its rooms change on a countdown</summary>
        public static bool IsTeamCopy(BattleKind kind)
        {
            return kind == BattleKind.Western || kind == BattleKind.GuildCopy;
        }

        /// <summary>the rooms of a copy and the monster each places, in the copy's order</summary>
        public static List<KeyValuePair<int, int>> GetCopyRoomMonsters(int copyId)
        {
            List<KeyValuePair<int, int>> list = new List<KeyValuePair<int, int>>();
            Tableload.StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyId);
            if (copy == null)
                return list;
            string rooms = string.IsNullOrEmpty(copy.m_strAllRoom) ? copy.m_nFirstRoom.ToString() : copy.m_strAllRoom;
            foreach (string s in rooms.Split(';'))
            {
                int stageId;
                List<Tableload.StrucCTblPlaceEntity> rows;
                if (!int.TryParse(s, out stageId) || !tablemgr.Instance.g_oTblPlaceEntity.m_hTblPlaceEntity.TryGetValue(stageId, out rows) || rows == null)
                    continue;
                foreach (Tableload.StrucCTblPlaceEntity r in rows)
                    list.Add(new KeyValuePair<int, int>(stageId, r.m_nTemplateID));
            }
            return list;
        }

        /// <summary>the monsters of the team stand in the copy's rooms, with their kinds (normal, elite, boss)</summary>
        public static void PlaceInRooms(LSPlayerTeam team, int copyId)
        {
            List<KeyValuePair<int, int>> rooms = GetCopyRoomMonsters(copyId);
            for (int i = 0; i < team.Members.Count && i < rooms.Count; i++)
            {
                LSEntity e = team.Members[i];
                e.RoomID = rooms[i].Key;
                Tableload.StrucCTblBuddy row = tablemgr.Instance.g_oTblBuddy.Get(e.TemplateID);
                e.MonsterType = row != null ? row.m_nNPCType : 0;
            }
        }

        private static bool IsBoss(LSEntity e)
        {
            return e.MonsterType == (int)eMonsterType.Boss || e.MonsterType == (int)eMonsterType.FinalBoss;
        }

        private static UILayer Layer
        {
            get { return UIManager.Instance().GetLayer(); }
        }

        /// <summary>the player's team enters a room: the copy's first takes the copy-name banner; the room's boss is born (its blood bars)</summary>
        public static void EnterRoom(LSGame game, int roomId)
        {
            if (game.CurRoomID == 0)
                Global.Messenger.Broadcast<object, object, DgMsgID>(DgMsgID.ENTER_STAGE, roomId, game.BattleSeedData.copyID, DgMsgID.ENTER_STAGE);
            game.CurRoomID = roomId;
            LSPlayerTeam enemy = game.Main_EntityWorld.PlayerTeamManager.GetCurEnmeyPlayerTeam();
            if (enemy == null)
                return;
            foreach (LSEntity e in enemy.Members)
            {
                if (e.RoomID != roomId || !IsBoss(e))
                    continue;
                Tableload.StrucCTblBuddy row = tablemgr.Instance.g_oTblBuddy.Get(e.TemplateID);
                HPProParam p = new HPProParam();
                p.nNetID = e.NetID;
                p.nTemlateID = e.TemplateID;
                p.monsterType = e.MonsterType;
                p.ele = e.Attribute.baseFiveElement;
                p.strBossName = e.Attribute.HeroName;
                p.strHeadName = row != null ? row.m_strIcon ?? "" : "";
                p.lBossMaxHP = e.Attribute.GetAttr(AttrID.MAX_HP);
                p.lBossCurHP = e.Attribute.GetCurHP();
                p.lBossTargetHP = p.lBossCurHP;
                p.nHPEachCount = p.lBossMaxHP;
                Global.Messenger.Broadcast<HPProParam>(DgMsgID.SMsgBattlePlayEventBossBorn, p);
            }
        }

        /// <summary>
        /// The rooms, each frame: once the monsters of the room are down and the next room's
        /// stand, the way on is shown ("go" to the right) and walked; then the next room is
        /// entered behind a short black screen. True while the team walks (nothing fights).
        /// </summary>
        public static bool StepRooms(LSGame game, LSEntity foe)
        {
            if (game.nUniteShowFrames > 0 && --game.nUniteShowFrames == 0)
                Layer.Hide(UNITE_SHOW_CTRL);
            if (game.nRoomWalkFrames > 0)
            {
                if (--game.nRoomWalkFrames > 0)
                    return true;
                UIController go = Layer.GetUISystem().GetUIControllerById(GO_CTRL);
                if (go != null)
                    go.ProcessMsg((int)DgMsgID.DgMsgID_EndGo, MsgDispatchDir.MChild);
                Layer.Hide(STAGE_COUNTDOWN_CTRL);
                Layer.Show("UIBlackScreenCtrl", new LSVector(0, LSVector.SCALE / 2, 2));
                EnterRoom(game, foe.RoomID);
                return false;
            }
            if (foe == null || game.CurRoomID == 0 || foe.RoomID == 0 || foe.RoomID == game.CurRoomID)
                return false;
            game.nRoomWalkFrames = ROOM_WALK_FRAMES;
            Layer.Show(GO_CTRL, "Right");
            // a team's copy moves on when its countdown (the misc table's seconds) is over
            int seconds = DataLayer.Instance.miscData._nLevelTeam_StageChangeCountDown;
            if (IsTeamCopy(CopyEntryCtrl.CurKind) && seconds > 0)
            {
                game.nRoomWalkFrames = seconds * LSDefine.LS_FRAME_RATE;
                Layer.Show(STAGE_COUNTDOWN_CTRL);
            }
            return true;
        }

        /// <summary>a unit was hurt: a monster's blood bars take it, a player's unit its head's; the player's team collects energy by its skills</summary>
        public static void OnHurt(LSGame game, LSEntity caster, LSBaseSkill skill, LSEntity target, long dealt)
        {
            if (target.RoomID == 0)
                Global.Messenger.Broadcast<LSEntity, long, long, long>(DgMsgID.呼叫_ResEventEntityParamData_OnPlayerBuddyLifeChange, target, target.Attribute.GetCurHP(), target.PlayerGUID, target.BuddyID);
            else
            {
                HPChangeParam change = new HPChangeParam { nNetID = target.NetID, nCurHp = target.Attribute.GetCurHP(), nDamage = dealt };
                Global.Messenger.Broadcast<HPChangeParam, bool>(DgMsgID.SMsgBattlePlayEventHPChanged, change, IsBoss(target));
            }
            LSPlayerTeam mine = game.Main_EntityWorld.PlayerTeamManager.GetMyPlayerTeam();
            if (skill == null || !mine.Members.Contains(caster))
                return;
            Tableload.StrucCTblSkillLevel skl = tablemgr.Instance.g_oTblSkillLevel.Get(skill.SkillID);
            if (skl != null && skl.m_ncollectEnergy > 0)
                SetTeamEnergy(mine, caster.CollectEnergyComp.CurEnergy + skl.m_ncollectEnergy);
        }

        /// <summary>the energy the team has collected (up to the most it holds), on each member</summary>
        public static void SetTeamEnergy(LSPlayerTeam team, int energy)
        {
            int max = DataLayer.Instance.gameConfigData.m_nCollectEnergyMax;
            foreach (LSEntity m in team.Members)
            {
                m.CollectEnergyComp.MaxEnergy = max;
                m.CollectEnergyComp.CurEnergy = energy < max ? energy : max;
                m.Attribute.TeamMaxCollectEnergy = max;
                m.Attribute.TeamCurCollectEnergy = m.CollectEnergyComp.CurEnergy;
                m.Attribute.TeamCurCollectEnergyStage = m.CollectEnergyComp.CurStage;
            }
            if (team.CurEntity != null)
                Global.Messenger.Broadcast<LSEntity, long, long>(DgMsgID.呼叫_ResEventEntityParamData_ChangeEnergy, team.CurEntity, team.PlayerGuid, team.CurEntity.BuddyID);
        }

        /// <summary>a hero's unite skill: the UniteSkill row of its element, paid for by a full energy bar</summary>
        public static void SetUniteSkill(LSEntity e)
        {
            UniteSkillData data = DataLayer.Instance.commonData.GetUniteSkillData((FiveElements)e.Attribute.baseFiveElement, 0);
            if (data == null)
                return;
            LSBaseSkill skill = new LSBaseSkill { SkillID = data.SkillID, Owner = e };
            skill.nCostCollectEnergy = DataLayer.Instance.gameConfigData.m_nCollectEnergyMax;
            Tableload.StrucCTblSkillLevel skl = tablemgr.Instance.g_oTblSkillLevel.Get(data.SkillID);
            if (skl != null)
                skill.nMaxCoolDown = LSDefine.TimeToFrame(skl.m_nCD / 1000f);
            e.LsSkill.m_uniteMainSkill = skill;
        }

        /// <summary>
        /// The unite skill with the member on the input (the fight head's button of the second or
        /// third member): the unit in the field and that member strike together, the splash shows,
        /// the energy is spent.
        /// </summary>
        public static bool CastUnite(LSGame game, LSEntity self, LSPlayerTeam mine, int input, LSEntity target)
        {
            int index = input - INPUT_UNITE_1 + 1;
            if (self == null || index >= mine.Members.Count)
                return false;
            LSEntity partner = mine.Members[index];
            LSBaseSkill skill = partner.LsSkill.GetUniteMainSkill();
            if (skill == null || !partner.Attribute.IsAlive || !skill.CheckFinalUsable())
                return false;
            skill.nCurCoolDown = skill.nMaxCoolDown;
            SetTeamEnergy(mine, 0);
            Layer.Show(UNITE_SHOW_CTRL, new List<LSEntity> { self, partner });
            game.nUniteShowFrames = UNITE_SHOW_FRAMES;
            if (target == null || !target.Attribute.IsAlive)
                return true;
            Hurt(game, self, null, target, GetSkillDamage(self, skill.SkillID) + GetSkillDamage(partner, skill.SkillID));
            return true;
        }
    }
}
