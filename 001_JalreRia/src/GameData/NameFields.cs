namespace JalreRia
{
    /// <summary>A type's name as a constant (controllers are registered and opened by their class names).</summary>
    public static partial class NameFields<T>
    {
        public static readonly string NameConst = typeof(T).Name;
    }
}
