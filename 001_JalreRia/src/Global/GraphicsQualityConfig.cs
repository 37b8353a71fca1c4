using UnityEngine;

namespace JalreRia
{
    /// <summary>how strong the bloom is</summary>
    public enum BloomQuality
    {
        Off = 0,
        Low,
        High,
    }

    /// <summary>how many effects the battles show</summary>
    public enum EffectQuality
    {
        Low = 0,
        Middle,
        High,
    }

    /// <summary>whether the full-screen effects of a battle are shown</summary>
    public enum BattleFullScreenEffect
    {
        Off = 0,
        On,
    }

    /// <summary>how the roles are rendered</summary>
    public enum RoleRendingLevel
    {
        Low = 0,
        Middle,
        High,
    }

    /// <summary>the rendering resolution</summary>
    public enum RenderingQuality
    {
        Low = 0,
        Middle,
        High,
    }

    /// <summary>
    /// The picture settings (frame rate, bloom, anti-aliasing, effects, full-screen effects, role
    /// rendering, resolution), kept in PlayerPrefs. A scheme is the seven values as the settings
    /// screen shows them: the frame rate as an index (0 is 60 fps, 1 is 30), the others as their
    /// enum values.
    /// </summary>
    public static partial class GraphicsQualityConfig
    {
        public static readonly int[] very_high_scheme = new int[] { 0, 2, 1, 2, 1, 2, 2 };
        public static readonly int[] high_scheme = new int[] { 0, 1, 1, 1, 1, 1, 1 };
        public static readonly int[] middle_scheme = new int[] { 1, 1, 0, 1, 0, 1, 1 };
        public static readonly int[] low_scheme = new int[] { 1, 0, 0, 0, 0, 0, 0 };

        const string KeyPrefix = "GraphicsQuality_";

        public static int currentRate = Load("FrameRate", 30);
        public static BloomQuality bloomQuality = (BloomQuality)Load("Bloom", (int)BloomQuality.Low);
        public static EffectQuality effectQuality = (EffectQuality)Load("Effect", (int)EffectQuality.Middle);
        public static BattleFullScreenEffect battleFullScreenEffect = (BattleFullScreenEffect)Load("FullScreenEffect", (int)BattleFullScreenEffect.On);
        public static RoleRendingLevel roleRenderingLevel = (RoleRendingLevel)Load("RoleRendering", (int)RoleRendingLevel.Middle);
        public static RenderingQuality resolutionQuality = (RenderingQuality)Load("Resolution", (int)RenderingQuality.Middle);
        static int s_antiAliasing = Load("AntiAliasing", 0);

        static int Load(string key, int defaultValue)
        {
            return PlayerPrefs.GetInt(KeyPrefix + key, defaultValue);
        }

        static void Save(string key, int value)
        {
            PlayerPrefs.SetInt(KeyPrefix + key, value);
            PlayerPrefs.Save();
        }

        /// <summary>Sets the frame rate (fps) and keeps it.</summary>
        public static void SwitchFrameRate(int rate)
        {
            currentRate = rate;
            Application.targetFrameRate = rate;
            Save("FrameRate", rate);
        }

        public static void SetBloomQuality(BloomQuality quality)
        {
            bloomQuality = quality;
            Save("Bloom", (int)quality);
        }

        /// <summary>the anti-aliasing setting, as its option index (0 is off)</summary>
        public static int getAntialiasingMode()
        {
            return s_antiAliasing;
        }

        public static void SetAntiAliasingSettingById(int id)
        {
            s_antiAliasing = id;
            Save("AntiAliasing", id);
        }

        public static void SetEffectQuality(EffectQuality quality)
        {
            effectQuality = quality;
            Save("Effect", (int)quality);
        }

        public static void SetBattleFullScreenEffect(BattleFullScreenEffect effect)
        {
            battleFullScreenEffect = effect;
            Save("FullScreenEffect", (int)effect);
        }

        public static void SetRoleRenderingLevel(RoleRendingLevel level)
        {
            roleRenderingLevel = level;
            Save("RoleRendering", (int)level);
        }

        public static void SetResolutionQuality(RenderingQuality quality)
        {
            resolutionQuality = quality;
            Save("Resolution", (int)quality);
        }

        /// <summary>the settings in effect, in scheme order</summary>
        static int[] CurrentValues()
        {
            return new int[] {
                currentRate == 60 ? 0 : 1,
                (int)bloomQuality,
                s_antiAliasing,
                (int)effectQuality,
                (int)battleFullScreenEffect,
                (int)roleRenderingLevel,
                (int)resolutionQuality
            };
        }

        /// <summary>true when every setting in effect is the scheme's</summary>
        public static bool CheckScheme(int[] scheme)
        {
            int[] cur = CurrentValues();
            if (scheme == null || scheme.Length != cur.Length)
                return false;
            for (int i = 0; i < cur.Length; i++)
            {
                if (cur[i] != scheme[i])
                    return false;
            }
            return true;
        }

        /// <summary>the scheme in effect: 0 very high, 1 high, 2 middle, 3 low, 4 custom</summary>
        public static int GetQualityScheme()
        {
            if (CheckScheme(very_high_scheme))
                return 0;
            if (CheckScheme(high_scheme))
                return 1;
            if (CheckScheme(middle_scheme))
                return 2;
            if (CheckScheme(low_scheme))
                return 3;
            return 4;
        }
    }
}
