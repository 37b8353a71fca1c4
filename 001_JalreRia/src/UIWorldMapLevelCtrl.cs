/*
 * Sub-view controller for level points: after the base creates the view, clicks on its items go to
 * UIWorldMapCtrl.OnClickLevelPoint, which runs the chapter and city checks.
 */
using GameData;
using GameModel;
using Tableload;
using JalreRia;
using UnityEngine;

namespace JalreRia
{
    internal class UIWorldMapLevelCtrl : WorldMapSubViewCtrl
    {
        public override void OnCreate()
        {
            base.OnCreate();
            mView.SetItemCallBack(OnClickLevel);
        }

        private void OnClickLevel(GameObject go, StrucCTblMap mapData)
        {
            m_pCtrl.OnClickLevelPoint(mapData);
        }

        public override void OnDestory()
        {
            base.OnDestory();
        }
    }
}
