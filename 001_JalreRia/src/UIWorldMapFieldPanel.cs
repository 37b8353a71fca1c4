/*
 * Builds its world-map entries as UIWorldMapFieldItem through the inherited CreateWorldMapItem,
 * and leaves teardown to the base class.
 */
namespace JalreRia
{
    internal class UIWorldMapFieldPanel : WorldMapSubView
    {
        public override void OnCreate()
        {
            CreateWorldMapItem<UIWorldMapFieldItem>();
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }
    }
}
