using System;

namespace UEGUI
{
    /// <summary>
    /// Files a screen's view under a menu group with an entry name (the editor's screen list reads
    /// it by reflection).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class UIMenuAttribute : Attribute
    {
        public string Group { get; private set; }
        public string Name { get; private set; }

        public UIMenuAttribute(string group, string name)
        {
            Group = group;
            Name = name;
        }
    }
}
