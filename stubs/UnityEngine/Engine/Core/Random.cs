// Stand-in for UnityEngine.Random (seedable pseudo-random numbers).
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Rng = new System.Random();
        static int s_Seed;

        public static void InitState(int seed) { s_Seed = seed; s_Rng = new System.Random(seed); }
        [System.Obsolete] public static int seed { get { return s_Seed; } set { InitState(value); } }

        public static float value { get { return (float)s_Rng.NextDouble(); } }
        /// <summary>
        /// Never returns max here, while Unity's float Range can return max.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)s_Rng.NextDouble() * (max - min); }
        // max is exclusive for ints, as the engine does
        public static int Range(int min, int max) { return max <= min ? min : s_Rng.Next(min, max); }
        public static Quaternion rotation { get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); } }
    }
}
