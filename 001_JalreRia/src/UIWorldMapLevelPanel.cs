/*
 * Builds its world-map entries as UIWorldMapLevelItem through CreateWorldMapItem, and leaves
 * teardown to the base class.
 */
namespace JalreRia
{
    public class UIWorldMapLevelPanel : WorldMapSubView
    {
        public override void OnCreate()
        {
            CreateWorldMapItem<UIWorldMapLevelItem>();
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }
    }
}
