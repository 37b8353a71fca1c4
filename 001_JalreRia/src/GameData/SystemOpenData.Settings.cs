using System.Collections.Generic;

namespace GameData
{
    /// <summary>One system of the system open settings: its name, why it is closed, its preview sprite.</summary>
    public class SystemOpenEntry
    {
        public int id;
        /// <summary>Name, or a language key ("key_...").</summary>
        public string name = "";
        /// <summary>The open condition shown while closed, or a language key.</summary>
        public string reason = "";
        /// <summary>Sprite of the main screen's preview of the next system.</summary>
        public string forecastSprite = "";
    }

    /// <summary>Data/settings/systemopen.json.</summary>
    public class SystemOpenSettings
    {
        public List<SystemOpenEntry> systems = new List<SystemOpenEntry>();
    }

    // The system open settings that the system open model and the main screen read.
    public partial class SystemOpenData
    {
        public const string FileName = "systemopen";

        private Dictionary<int, SystemOpenEntry> m_dicSystems;

        private Dictionary<int, SystemOpenEntry> Systems
        {
            get
            {
                if (m_dicSystems == null)
                {
                    m_dicSystems = new Dictionary<int, SystemOpenEntry>();
                    if (System.IO.File.Exists(SettingsFile.PathOf(FileName)))
                    {
                        foreach (SystemOpenEntry e in SettingsFile.Read<SystemOpenSettings>(FileName).systems)
                            m_dicSystems[e.id] = e;
                    }
                }
                return m_dicSystems;
            }
        }

        public SystemOpenEntry GetEntry(ENSystemID id)
        {
            SystemOpenEntry e;
            Systems.TryGetValue((int)id, out e);
            return e;
        }

        /// <summary>Whether the settings know the system.</summary>
        public bool HasSystem(ENSystemID id)
        {
            return GetEntry(id) != null;
        }

        public string GetNameBySystemID(ENSystemID id)
        {
            SystemOpenEntry e = GetEntry(id);
            return e != null ? e.name : "";
        }

        public string getReason(ENSystemID id)
        {
            SystemOpenEntry e = GetEntry(id);
            return e != null ? e.reason : "";
        }

        public string GetForecastSprite(ENSystemID id)
        {
            SystemOpenEntry e = GetEntry(id);
            return e != null ? e.forecastSprite : "";
        }
    }
}
