/*
 * Builds its world-map entries as UIWorldMapMajorCityItem through the inherited
 * CreateWorldMapItem, and leaves teardown to the base class.
 */
namespace JalreRia
{
    internal class UIWorldMapMajorCityPanel : WorldMapSubView
    {
        public override void OnCreate()
        {
            CreateWorldMapItem<UIWorldMapMajorCityItem>();
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }
    }
}
