namespace JalreRia
{
    /// <summary>Marks a view class generated from its prefab (its widgets are found by path).</summary>
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false)]
    public sealed class UIAutoAssemblyAttribute : System.Attribute
    {
    }
}
