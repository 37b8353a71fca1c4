/*
 * Sub-view controller for field points: after the base creates the view, it registers a click
 * callback that sends each clicked map row to UIWorldMapCtrl.OnClickFeild.
 */
using GameData;
using GameModel;
using Tableload;
using JalreRia;
using UnityEngine;

namespace JalreRia
{
    internal class UIWorldMapFieldCtrl : WorldMapSubViewCtrl
    {
        public override void OnCreate()
        {
            base.OnCreate();
            mView.SetItemCallBack(OnClickItemEvent);
        }

        private void OnClickItemEvent(GameObject go, StrucCTblMap mapData)
        {
            m_pCtrl.OnClickFeild(mapData);
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }

    }
}
