/*
 * Declares sealed marker attributes with no members or constructor arguments, so the only thing
 * they convey is whether they are present on a declaration. MWObject applies them to its enums,
 * fields, methods and parameters. Each AttributeUsage list limits where an attribute may go, and
 * the compiler rejects any other placement.
 */
using System;

namespace Classes
{
    /// <summary>
    /// AllowMultiple and Inherited are not set, so their defaults apply: an attribute may appear at
    /// most once per declaration, and it is inherited by derived classes and overriding members.
    /// Parameter is not a valid target here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Delegate)]
    public sealed class TribunalAttribute : Attribute
    {
    }

    /// <summary>
    /// Takes the same target list as TribunalAttribute, so it cannot be placed on parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Delegate)]
    public sealed class BloodmoonAttribute : Attribute
    {
    }

    /// <summary>
    /// MWObject puts this on OnRepair together with MustDeclare, and on several methods.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Delegate)]
    public sealed class BrokenAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Delegate)]
    public sealed class ConsoleAttribute : Attribute
    {
    }

    /// <summary>
    /// Parameter is a valid target for this and the next three attributes. MWObject uses this one
    /// on its enums with implicit or negative-start values, such as ArmorClasses and WeaponTypes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Parameter |
        AttributeTargets.Delegate)]
    public sealed class UseValueAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Parameter |
        AttributeTargets.Delegate)]
    public sealed class UseNameAttribute : Attribute
    {
    }

    /// <summary>
    /// In MWObject this marks the Axes and GemIDs enums.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Parameter |
        AttributeTargets.Delegate)]
    public sealed class UseIDAttribute : Attribute
    {
    }

    /// <summary>
    /// MWObject applies this to most of its public bool fields, but not to OnActivate.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Enum |
        AttributeTargets.Constructor |
        AttributeTargets.Method |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Interface |
        AttributeTargets.Parameter |
        AttributeTargets.Delegate)]
    public sealed class MustDeclareAttribute : Attribute
    {
    }

    /// <summary>
    /// This attribute is valid only on parameters. MWObject places it on the Angle and Position
    /// parameters of SetAngle and SetPos, which are passed by value, not with ref.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class ByRefTribunalAttribute : Attribute
    {
    }
}
