/*
 * Binds TabSelectView to TabSelectData, and refreshing simply redraws the view from its data.
 */
using UnityEngine;

namespace JalreRia
{
    public class TabSelectPlugin : PluginBase<TabSelectView, TabSelectData>
    {
        public TabSelectPlugin(TabSelectView view) : base(view) { }

        public override void Refresh()
        {
            base.Refresh();            
        }
    }
}
