using System.Collections.Generic;
using GameData;
using Tableload;
using UnityEngine;

namespace GameModel
{
    /// <summary>A door of a small map room: where it sits, which way it faces and the room it leads to.</summary>
    public partial class SMDoorData
    {
        public int doorId;
        public Vector3 pos;
        public Vector3 rot;
        /// <summary>The room the door leads to (0 or less: none).</summary>
        public int nextStageId;
        public int nextStageDoorId;
    }

    /// <summary>A room (stage) of the small map: its place, its boss and its doors.</summary>
    public partial class SMStageData
    {
        public int stageId;
        public Vector3 pos;
        public bool hasBoss;
        public Vector3 bossPos;
        public bool hasPlayer;
        public Dictionary<int, SMDoorData> doorDict = new Dictionary<int, SMDoorData>();
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.smallMapModel: the rooms of the copy being fought
    /// (the Copy row's rooms, laid out as Data/settings/smallmap.json places them) and the room
    /// the player stands in.
    /// </summary>
    public partial class SmallMapModel
    {
        public class Layout
        {
            public class Door
            {
                public int doorId;
                public List<double> pos = new List<double>();
                public List<double> rot = new List<double>();
                public int nextStageId;
                public int nextStageDoorId;
            }

            public class Stage
            {
                public int stageId;
                public List<double> pos = new List<double>();
                public bool boss;
                public List<double> bossPos = new List<double>();
                public List<Door> doors = new List<Door>();
            }

            public List<Stage> stages = new List<Stage>();
        }

        private Dictionary<int, Layout.Stage> m_layout;
        private int m_playerStageId;

        /// <summary>The rooms of the current copy, in the copy's order.</summary>
        public List<SMStageData> m_Stages = new List<SMStageData>();

        /// <summary>The player entered a room of the copy.</summary>
        public void SetPlayerStage(int stageId)
        {
            m_playerStageId = stageId;
            foreach (SMStageData stage in m_Stages)
                stage.hasPlayer = stage.stageId == stageId;
        }

        /// <summary>Builds the rooms of the copy being fought; the player stands in the room it entered, else the first.</summary>
        public void InitCopyData()
        {
            m_Stages = new List<SMStageData>();
            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(ModelLayer.Instance.pvmModel.m_curCopyId);
            if (copy == null)
                return;
            List<int> rooms = TableText.Ints(sCopyTblInfo.FromRow(copy).allRoom);
            foreach (int room in rooms)
                m_Stages.Add(BuildStage(room));
            if (!rooms.Contains(m_playerStageId))
                m_playerStageId = rooms.Count > 0 ? rooms[0] : 0;
            SetPlayerStage(m_playerStageId);
        }

        private SMStageData BuildStage(int stageId)
        {
            SMStageData stage = new SMStageData();
            stage.stageId = stageId;
            Layout.Stage layout;
            if (!Layouts.TryGetValue(stageId, out layout))
                return stage;
            stage.pos = ToVector(layout.pos);
            stage.hasBoss = layout.boss;
            stage.bossPos = ToVector(layout.bossPos);
            foreach (Layout.Door d in layout.doors)
            {
                SMDoorData door = new SMDoorData();
                door.doorId = d.doorId;
                door.pos = ToVector(d.pos);
                door.rot = ToVector(d.rot);
                door.nextStageId = d.nextStageId;
                door.nextStageDoorId = d.nextStageDoorId;
                stage.doorDict[door.doorId] = door;
            }
            return stage;
        }

        private Dictionary<int, Layout.Stage> Layouts
        {
            get
            {
                if (m_layout == null)
                {
                    m_layout = new Dictionary<int, Layout.Stage>();
                    foreach (Layout.Stage s in SettingsFile.Read<Layout>("smallmap").stages)
                        m_layout[s.stageId] = s;
                }
                return m_layout;
            }
        }

        private static Vector3 ToVector(List<double> v)
        {
            return new Vector3(v.Count > 0 ? (float)v[0] : 0f, v.Count > 1 ? (float)v[1] : 0f, v.Count > 2 ? (float)v[2] : 0f);
        }
    }
}
