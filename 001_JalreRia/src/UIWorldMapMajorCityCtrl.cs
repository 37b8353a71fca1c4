/*
 * Sub-view controller for major cities: after the base creates the view, item clicks go to
 * UIWorldMapCtrl.OnClickMapCity for its unlock, arrival and navigation steps.
 */
using GameData;
using GameModel;
using Tableload;
using JalreRia;
using UnityEngine;

namespace JalreRia
{
    internal class UIWorldMapMajorCityCtrl : WorldMapSubViewCtrl
    {
        public override void OnCreate()
        {
            base.OnCreate();
            mView.SetItemCallBack(OnClickItemEvent);
        }

        private void OnClickItemEvent(GameObject go,StrucCTblMap mapData)
        {
                m_pCtrl.OnClickMapCity(mapData);
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }
    }
}
