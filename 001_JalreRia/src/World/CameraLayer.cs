namespace JalreRia
{
    /// <summary>the engine layers the cameras draw, as culling-mask bits, and the layer of a bit</summary>
    public static partial class CameraLayer
    {
        public const int SelfUI = 1 << 5;
        public const int ScenarioLayer = 1 << 8;
        public const int ModelTextureLayer = 1 << 9;

        /// <summary>the layer number of a mask bit (the lowest bit set); 0 for no bit</summary>
        public static int Getlayer(int mask)
        {
            for (int i = 0; i < 32; i++)
                if ((mask & (1 << i)) != 0)
                    return i;
            return 0;
        }
    }
}
