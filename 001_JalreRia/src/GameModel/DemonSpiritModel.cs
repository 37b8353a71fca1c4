using System.Collections.Generic;
using GameData;
using UnityEngine;

namespace GameModel
{
    /// <summary>
    /// Which hero carries which demon spirits (from the buddy put-on responses), and the colours
    /// the demon spirit screens draw elements and qualities with.
    /// </summary>
    public partial class DemonSpiritModel
    {
        // demon spirit guid -> guid of the hero carrying it
        private readonly Dictionary<ulong, ulong> m_demonToBuddy = new Dictionary<ulong, ulong>();
        private bool m_relationReceived;

        /// <summary>Whether the relations came from the server already.</summary>
        public bool BGetRelationInfo()
        {
            return m_relationReceived;
        }

        /// <summary>Replaces every relation (the full put-on info).</summary>
        public void ClearRelations()
        {
            m_demonToBuddy.Clear();
            m_relationReceived = true;
        }

        /// <summary>The hero now carries exactly these demon spirits.</summary>
        public void SetBuddyDemons(long buddyGuid, IEnumerable<ulong> demonGuids)
        {
            List<ulong> old = new List<ulong>();
            foreach (KeyValuePair<ulong, ulong> kv in m_demonToBuddy)
            {
                if (kv.Value == (ulong)buddyGuid)
                    old.Add(kv.Key);
            }
            foreach (ulong g in old)
                m_demonToBuddy.Remove(g);
            if (demonGuids == null)
                return;
            foreach (ulong g in demonGuids)
            {
                if (g != 0)
                    m_demonToBuddy[g] = (ulong)buddyGuid;
            }
        }

        /// <summary>Takes a demon spirit off whatever hero carries it.</summary>
        public void RemoveDemon(ulong demonGuid)
        {
            m_demonToBuddy.Remove(demonGuid);
        }

        /// <summary>The hero carrying a demon spirit; 0 when none does.</summary>
        public ulong GetBuddyGuidByDemonSpiritGuid(ulong demonGuid)
        {
            ulong buddy;
            m_demonToBuddy.TryGetValue(demonGuid, out buddy);
            return buddy;
        }

        public List<ulong> GetAssemblyBuddyDemonSpiritGuids()
        {
            return new List<ulong>(m_demonToBuddy.Keys);
        }

        /// <summary>How many demon spirits are put on heroes.</summary>
        public int GetDemonSpiritAssemblyCount()
        {
            return m_demonToBuddy.Count;
        }

        /// <summary>Light colour of a demon spirit's element (metal, wood, water, fire, earth).</summary>
        public Color GetLightColor(int element)
        {
            switch ((FiveElements)element)
            {
                case FiveElements.METAL: return new Color(1f, 0.84f, 0.3f, 1f);
                case FiveElements.WOOD: return new Color(0.4f, 0.9f, 0.35f, 1f);
                case FiveElements.WATER: return new Color(0.3f, 0.65f, 1f, 1f);
                case FiveElements.FIRE: return new Color(1f, 0.35f, 0.25f, 1f);
                case FiveElements.EARTH: return new Color(0.8f, 0.6f, 0.35f, 1f);
                default: return Color.white;
            }
        }

        /// <summary>Text colour of an attribute's quality (white, green, blue, purple, orange, red).</summary>
        public Color GetTextColor(int quality)
        {
            switch (quality)
            {
                case 2: return new Color(0.33f, 0.85f, 0.33f, 1f);
                case 3: return new Color(0.3f, 0.6f, 1f, 1f);
                case 4: return new Color(0.75f, 0.4f, 1f, 1f);
                case 5: return new Color(1f, 0.6f, 0.2f, 1f);
                case 6: return new Color(1f, 0.25f, 0.25f, 1f);
                default: return Color.white;
            }
        }
    }
}
