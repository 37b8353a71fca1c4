// Stand-in for the fight's simulation (the lockstep battle logic the LS classes stand for): a plain
// fight of two teams with HP, skills with their cool-downs and the skill tables' damage, and its end.
using System.Collections.Generic;
using GameData;
using JalreRia;

namespace BattleLogic
{
    /// <summary>
    /// A plain stand-in for the battle logic. The fighters come from the player's layout (heroes)
    /// and from the copy's rows (monsters) or the opponent of the enter answer; each has the HP and
    /// attack of its tables. The current unit of each side casts: the player's by a tapped skill (or
    /// its first ready skill while auto fight is on), the other side's on its own. A skill hurts the
    /// other side's current unit by the skill tables' damage (attack x percent / 10000 + value). The
    /// fight ends when a side has no HP left or the time runs out.
    /// </summary>
    public static partial class LSFightSim
    {
        /// <summary>the hot key of the normal attack, and the input ids the skill bar sends</summary>
        public const int HOTKEY_NORMAL_ATTACK = 20;
        public const int INPUT_NORMAL_ATTACK = 1;
        private static readonly InputKeyDefine[] s_inputKeys =
        {
            InputKeyDefine.KEY_CONA_1, InputKeyDefine.KEY_CONA_2, InputKeyDefine.KEY_CONA_3, InputKeyDefine.KEY_CONA_5,
        };

        /// <summary>frames between two casts of a unit that fights on its own</summary>
        public const int AUTO_CAST_INTERVAL = LSDefine.LS_FRAME_RATE;

        private static long s_nextNetId = 1;

        /// <summary>a fighter of a template: HP and attack from its tables, its skills on the keys</summary>
        public static LSEntity MakeEntity(int templateId, long playerGuid, bool bMonster)
        {
            LSEntity e = new LSEntity();
            e.NetID = s_nextNetId++;
            e.TemplateID = templateId;
            e.BuddyID = templateId;
            e.PlayerGUID = playerGuid;
            Tableload.StrucCTblBuddy row = tablemgr.Instance.g_oTblBuddy.Get(templateId);
            long hp = 0;
            long atk = 0;
            if (row != null)
            {
                atk = row.m_nNormalAttack;
                hp = row.m_nHP;
                e.Attribute.HeroName = row.m_strName ?? "";
                e.Attribute.curFiveElements = row.m_nFiveElements;
                e.Attribute.baseFiveElement = row.m_nFiveElements;
            }
            Tableload.StrucCTblBuddyJh jh = tablemgr.Instance.g_oTblBuddyJh.Get(templateId);
            if (jh != null && (!bMonster || hp == 0))
            {
                // a hero's base attributes: "1001;attack|1002;defence|1003;HP" (a hero set as a
                // target, as the practice's are, fights with them too)
                foreach (string part in (jh.m_strBaseAttr ?? "").Split('|'))
                {
                    string[] kv = part.Split(';');
                    int id, v;
                    if (kv.Length < 2 || !int.TryParse(kv[0], out id) || !int.TryParse(kv[1], out v))
                        continue;
                    if (id == (int)PlayerAttrID.CB_NATK)
                        atk = v;
                    else if (id == (int)PlayerAttrID.CB_HPMAX)
                        hp = v;
                }
                e.Attribute.UHalfPic = jh.m_strHalfIcon ?? "";
            }
            e.Attribute.SetHpAttrIds(AttrID.CUR_HP, AttrID.MAX_HP);
            e.Attribute.SetAttr(AttrID.MAX_HP, hp);
            e.Attribute.SetAttr(AttrID.CUR_HP, hp);
            e.Attribute.SetAttr(AttrID.ATTR_ATK, atk);
            e.SetAttrDouble(AttrID.CUR_HP, hp);
            e.SetAttrDouble(AttrID.MAX_HP, hp);
            if (row != null && !string.IsNullOrEmpty(row.m_strSkillMap))
            {
                string[] ids = row.m_strSkillMap.Split(';');
                for (int i = 0; i < ids.Length && i < s_inputKeys.Length; i++)
                {
                    int skillId;
                    if (!int.TryParse(ids[i], out skillId))
                        continue;
                    Tableload.StrucCTblSkillLevel skl = tablemgr.Instance.g_oTblSkillLevel.Get(skillId);
                    LSBaseSkill skill = new LSBaseSkill { SkillID = skillId };
                    if (skl != null)
                    {
                        skill.nMaxCoolDown = LSDefine.TimeToFrame(skl.m_nCD / 1000f);
                        skill.strIcon = skl.m_strUIIcon ?? "";
                    }
                    e.LsSkill.AddSkill(skill);
                    e.LsSkill.m_keySkills[(int)s_inputKeys[i]] = skillId;
                }
            }
            if (!bMonster)
                SetUniteSkill(e);
            return e;
        }

        /// <summary>the damage of a skill of the unit: attack x percent / 10000 + value (SkillDevelop, level 1); the normal attack (0) hurts by the attack</summary>
        public static long GetSkillDamage(LSEntity caster, int skillId)
        {
            long atk = caster.Attribute.GetAttr(AttrID.ATTR_ATK);
            if (skillId == GlobleDefine.SKL_INVALID)
                return atk;
            Tableload.StrucCTblSkillLevel skl = tablemgr.Instance.g_oTblSkillLevel.Get(skillId);
            int developId = skl != null && skl.m_nDevelopID > 0 ? skl.m_nDevelopID : skillId;
            List<Tableload.StrucCTblSkillDevelop> rows;
            if (!tablemgr.Instance.g_oTblSkillDevelop.m_hTblSkillDevelop.TryGetValue(developId, out rows) || rows == null)
                return atk;
            foreach (Tableload.StrucCTblSkillDevelop r in rows)
            {
                if (r.m_nLevel == 1)
                    return atk * r.m_nPercent / 10000 + r.m_nValue;
            }
            return atk;
        }

        /// <summary>the monsters of a copy: the entities its rooms (stages) place</summary>
        public static List<int> GetCopyMonsters(int copyId)
        {
            return GetCopyRoomMonsters(copyId).ConvertAll(r => r.Value);
        }

        /// <summary>a side's team of the templates, added to the game's world</summary>
        public static LSPlayerTeam MakeTeam(LSGame game, long playerGuid, string name, IEnumerable<int> templates, bool bMonster, bool bRobot)
        {
            LSPlayerTeam team = new LSPlayerTeam { PlayerGuid = playerGuid, PlayerName = name ?? "" };
            foreach (int tid in templates)
            {
                LSEntity e = MakeEntity(tid, playerGuid, bMonster);
                e.IsRobot = bRobot;
                game.Main_EntityWorld.AddEntity(e, team, bMonster);
            }
            if (team.CurEntity != null)
                team.CurEntity.IsCurEntityInUse = true;
            return team;
        }

        /// <summary>the unit the team fights with now: the current one, or the next alive</summary>
        public static LSEntity GetFighter(LSPlayerTeam team)
        {
            if (team == null)
                return null;
            if (team.CurEntity != null && team.CurEntity.Attribute.IsAlive)
                return team.CurEntity;
            LSEntity next = team.Members.Find(m => m.Attribute.IsAlive);
            if (next != null && next != team.CurEntity)
            {
                if (team.CurEntity != null)
                    team.CurEntity.IsCurEntityInUse = false;
                team.CurEntity = next;
                next.IsCurEntityInUse = true;
            }
            return next;
        }

        /// <summary>the caster's skill hurts the target; returns the damage done</summary>
        public static long Cast(LSGame game, LSEntity caster, LSBaseSkill skill, LSEntity target)
        {
            if (caster == null || target == null || !caster.Attribute.IsAlive || !target.Attribute.IsAlive)
                return 0;
            if (skill != null)
            {
                if (!skill.CheckFinalUsable(false))
                    return 0;
                skill.nCurCoolDown = skill.nMaxCoolDown;
            }
            return Hurt(game, caster, skill, target, GetSkillDamage(caster, skill != null ? skill.SkillID : GlobleDefine.SKL_INVALID));
        }

        /// <summary>the target takes the caster's damage, no more than its HP left; returns what it took</summary>
        public static long Hurt(LSGame game, LSEntity caster, LSBaseSkill skill, LSEntity target, long damage)
        {
            long hp = target.Attribute.GetCurHP();
            long dealt = damage < hp ? damage : hp;
            target.Attribute.SetAttr(AttrID.CUR_HP, hp - dealt);
            target.SetAttrDouble(AttrID.CUR_HP, hp - dealt);
            game.Main_EntityWorld.MatchFightRecord.AddEntityDamage(caster.PlayerGUID, caster.BuddyID, dealt, game.GameModel.CurFrameIndex);
            OnHurt(game, caster, skill, target, dealt);
            return dealt;
        }

        /// <summary>the skill on a key the skill bar sends (1: the normal attack), null for none</summary>
        public static LSBaseSkill GetInputSkill(LSEntity entity, int inputId, out bool bNormal)
        {
            bNormal = inputId == INPUT_NORMAL_ATTACK;
            if (bNormal)
                return entity.LsSkill.GetSkill(entity.LsSkill.GetSkillIDByHotKey(HOTKEY_NORMAL_ATTACK));
            int index = inputId - INPUT_NORMAL_ATTACK - 1;
            if (index < 0 || index >= s_inputKeys.Length)
                return null;
            return entity.LsSkill.GetSkill(entity.LsSkill.GetSkillIDByKeyDown(s_inputKeys[index]));
        }

        private static LSBaseSkill FirstReady(LSEntity e)
        {
            foreach (LSBaseSkill s in e.LsSkill.m_skills.Values)
                if (s.CheckFinalUsable(false))
                    return s;
            return null;
        }

        /// <summary>one logic frame: cool-downs, the player's inputs, the units that fight on their own, the end</summary>
        public static void Step(LSGame game)
        {
            LSPlayerTeamManager mgr = game.Main_EntityWorld.PlayerTeamManager;
            LSPlayerTeam mine = mgr.GetMyPlayerTeam();
            LSPlayerTeam enemy = mgr.GetCurEnmeyPlayerTeam();
            foreach (LSEntity e in game.Main_EntityWorld.EntityCollection.Entities)
                foreach (LSBaseSkill s in e.LsSkill.m_skills.Values)
                    if (s.nCurCoolDown > 0)
                        s.nCurCoolDown--;

            LSEntity self = GetFighter(mine);
            LSEntity foe = GetFighter(enemy);
            if (self != null)
                mgr.EntitySelf = self;
            List<int> keys = game.lsFramework.GameInput.m_keySkills;
            if (StepRooms(game, foe))
            {
                keys.Clear();
                return;
            }
            foreach (int input in keys.ToArray())
            {
                if ((input == INPUT_UNITE_1 || input == INPUT_UNITE_2) && CastUnite(game, self, mine, input, GetFighter(enemy)))
                    continue;
                bool bNormal;
                LSBaseSkill skill = GetInputSkill(self, input, out bNormal);
                if (skill != null || bNormal)
                    Cast(game, self, skill, GetFighter(enemy));
            }
            keys.Clear();
            bool bTurn = game.GameModel.CurFrameIndex % AUTO_CAST_INTERVAL == 0;
            if (bTurn && self != null && self.PlayerAutoFightComp.AutoFight)
                Cast(game, self, FirstReady(self), GetFighter(enemy));
            if (bTurn && foe != null && !foe.bAIPause)
                Cast(game, foe, FirstReady(foe), GetFighter(mine));
            CheckEnd(game, mine, enemy);
        }

        private static long TeamHP(LSPlayerTeam team)
        {
            long hp = 0;
            if (team != null)
                foreach (LSEntity e in team.Members)
                    hp += e.Attribute.GetCurHP();
            return hp;
        }

        /// <summary>the end: a side without HP loses; at the time limit the side with more HP left wins (a copy is lost)</summary>
        public static void CheckEnd(LSGame game, LSPlayerTeam mine, LSPlayerTeam enemy)
        {
            long myHp = TeamHP(mine);
            long foeHp = TeamHP(enemy);
            if (myHp <= 0 || foeHp <= 0)
            {
                game.endType = FFGameOverType.FFGameOver_DEADOVER;
                game.GameDelegate.OnGameOver(myHp > 0 ? LSGame.GameOverResult.YOURSIDE_WIN : LSGame.GameOverResult.YOURSIDE_LOSE);
                return;
            }
            if (game.MatchFightTimer.GetRemainingTimeToSecond() > 0)
                return;
            game.endType = FFGameOverType.FFGameOver_TIMEOVER;
            if (!game.bPvp || myHp == foeHp)
                game.GameDelegate.OnGameOver(game.bPvp ? LSGame.GameOverResult.DRAW : LSGame.GameOverResult.YOURSIDE_LOSE);
            else
                game.GameDelegate.OnGameOver(myHp > foeHp ? LSGame.GameOverResult.YOURSIDE_WIN : LSGame.GameOverResult.YOURSIDE_LOSE);
        }
    }
}
