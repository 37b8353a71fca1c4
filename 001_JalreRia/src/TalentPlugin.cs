/*
 * Pairs TalentPluginView with TalentPluginData; Refresh does nothing beyond the base refresh.
 */
using UnityEngine;

namespace JalreRia
{
    public class TalentPlugin : PluginBase<TalentPluginView, TalentPluginData>
    {
        public TalentPlugin(TalentPluginView view) : base(view) { }

        public override void Refresh()
        {
            base.Refresh();
        }
    }
}
