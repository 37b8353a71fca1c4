using System;

namespace GameData
{
    /// <summary>A random number source; seeded, it gives the same numbers again.</summary>
    public partial class CCRandom
    {
        readonly Random m_random;

        public CCRandom()
        {
            m_random = new Random();
        }

        public CCRandom(int seed)
        {
            m_random = new Random(seed);
        }

        /// <summary>A number in [min, max): max itself is never returned; min when max &lt;= min.</summary>
        public int NextInt(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            return m_random.Next(min, max);
        }
    }
}
