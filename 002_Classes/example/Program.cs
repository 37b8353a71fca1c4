using System;

namespace Classes.Example
{
    /// <summary>Lists the marked members of the script classes and writes a few enum constants as script text.</summary>
    public static class Program
    {
        public static void Main()
        {
            foreach (var type in new[] { typeof(MWGlobal), typeof(MWObject), typeof(MWActor), typeof(MWPlayer) })
            {
                Console.WriteLine(type.Name + ":");
                foreach (var line in ScriptTool.DescribeMembers(type))
                    Console.WriteLine("  " + line);
            }
            Console.WriteLine("ArmorClasses.Unarmored -> " + ScriptTool.WriteConstant(MWObject.ArmorClasses.Unarmored));
            Console.WriteLine("GroupNames.Idle2 -> " + ScriptTool.WriteConstant(MWObject.GroupNames.Idle2));
            Console.WriteLine("GemIDs.Misc_SoulGem_Grand -> " + ScriptTool.WriteConstant(MWObject.GemIDs.Misc_SoulGem_Grand));
        }
    }
}
