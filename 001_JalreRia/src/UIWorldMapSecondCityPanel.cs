/*
 * Creates the second-city world map's items as UIWorldMapSecondCityItem when the view is created,
 * and leaves teardown to the base view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    class UIWorldMapSecondCityPanel : WorldMapSubView
    {
        #region 逻辑代码

        public override void OnCreate()
        {
            CreateWorldMapItem<UIWorldMapSecondCityItem>();
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }
        #endregion
    }
}
