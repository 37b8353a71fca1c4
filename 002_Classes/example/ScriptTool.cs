using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Classes.Example
{
    /// <summary>
    /// What a script tool does with the model: reads the markers of a class's members by reflection,
    /// and writes enum constants into script text as their markers say.
    /// </summary>
    public static class ScriptTool
    {
        static readonly Type[] Markers =
        {
            typeof(TribunalAttribute), typeof(BloodmoonAttribute), typeof(BrokenAttribute),
            typeof(ConsoleAttribute), typeof(MustDeclareAttribute), typeof(UseValueAttribute),
            typeof(UseNameAttribute), typeof(UseIDAttribute), typeof(ByRefTribunalAttribute),
        };

        /// <summary>The marker names ("Tribunal", "Console", ...) that stand on a member or parameter.</summary>
        public static List<string> MarkersOf(ICustomAttributeProvider target)
        {
            return Markers.Where(m => target.IsDefined(m, false))
                .Select(m => m.Name.Substring(0, m.Name.Length - "Attribute".Length)).ToList();
        }

        /// <summary>
        /// One line a marked member of the type, its own and inherited ones: "kind name: markers",
        /// with the markers of its parameters after the parameter's name.
        /// </summary>
        public static List<string> DescribeMembers(Type type)
        {
            var lines = new List<string>();
            var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            foreach (var member in type.GetMembers(flags).OrderBy(m => m.Name, StringComparer.Ordinal))
            {
                if (member.MemberType != MemberTypes.Method && member.MemberType != MemberTypes.Field &&
                    member.MemberType != MemberTypes.Property && member.MemberType != MemberTypes.Event)
                    continue;
                var parts = new List<string>();
                var own = MarkersOf(member);
                if (own.Count > 0) parts.Add(string.Join(", ", own));
                if (member is MethodInfo method)
                    foreach (var p in method.GetParameters())
                    {
                        var marks = MarkersOf(p);
                        if (marks.Count > 0) parts.Add(p.Name + " [" + string.Join(", ", marks) + "]");
                    }
                if (parts.Count > 0)
                    lines.Add(member.MemberType.ToString().ToLowerInvariant() + " " + member.Name + ": " + string.Join("; ", parts));
            }
            return lines;
        }

        /// <summary>
        /// Writes an enum constant as script text: by number under UseValue, by member name under
        /// UseName, as an object ID (quoted) under UseID. A marker on the parameter that takes the
        /// value goes before the marker on the enum.
        /// </summary>
        public static string WriteConstant(Enum value, ParameterInfo parameter = null)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            if (name == null)
                throw new ArgumentException(value + " is no member of " + type.Name);
            foreach (var target in new ICustomAttributeProvider[] { parameter, type })
            {
                if (target == null) continue;
                if (target.IsDefined(typeof(UseValueAttribute), false))
                    return Convert.ToInt64(value).ToString();
                if (target.IsDefined(typeof(UseNameAttribute), false))
                    return name;
                if (target.IsDefined(typeof(UseIDAttribute), false))
                    return "\"" + name + "\"";
            }
            throw new ArgumentException(type.Name + " carries no UseValue, UseName or UseID marker");
        }
    }
}
