/*
 * Generic icon plugin that pairs an IconPluginView with IconPluginData and leaves all refresh work
 * to PluginBase.
 */
using UnityEngine;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
   public class IconPlugin<T,V> : PluginBase<T,V>
       where T : IconPluginView
       where V : IconPluginData, new()
    {

        public IconPlugin(T iconPluginView) : base(iconPluginView)
        {
        }

        public override void Refresh()
        {
            base.Refresh();
        }

      
    }
}
