namespace JalreRia
{
    /// <summary>UseColor.ToColor for the screens that name GameData.UseColor without importing GameData.</summary>
    public static partial class UseColorOut
    {
        public static UnityEngine.Color ToColor(this GameData.UseColor color)
        {
            return GameData.UseColorExtension.ToColor(color);
        }
    }
}
