using System;

namespace JalreRia
{
    /// <summary>
    /// Files a screen's view under a menu group with an entry name (the tools list the views by it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public partial class UIMenuAttribute : Attribute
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
