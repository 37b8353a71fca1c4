/*
 * Base for the world map sub-view controllers. It holds a view, the owning UIWorldMapCtrl and a
 * list of map rows, and passes create, show, hide, destroy and item-state calls on to the view.
 * BindView must come before OnCreate, because subclasses call mView.SetItemCallBack right after
 * base.OnCreate.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using Tableload;
using JalreRia;
using UnityEngine;

namespace JalreRia
{
    public class WorldMapSubViewCtrl
    {
        private List<StrucCTblMap> mapPointDatas;
        public UIWorldMapCtrl m_pCtrl;
        public WorldMapSubView mView;

        public List<StrucCTblMap> MapPointDatas
        {
            get
            {
                return mapPointDatas;
            }
        }

        public void BindView(WorldMapSubView view,UIWorldMapCtrl ctrl)
        {
            mView = view;
            m_pCtrl = ctrl;
        }

        public void SetDatas(List<StrucCTblMap> dataList)
        {
            // Stores the caller's list reference, so later changes to that list show through
            // MapPointDatas.
            mapPointDatas = dataList;
        }

        public void SetMapItemState(bool isAtCity)
        {
            // mView must already be bound by BindView before this call.
            mView.SetMapItemState(isAtCity);
        }

        public virtual void OnCreate()
        {
            if (mView != null)
            {
                mView.OnCreate();
            }
        }

        public virtual void OnShow()
        {
            if (mView != null)
            {
                mView.OnShow();
            }
        }

        public virtual void OnHide()
        {
            if (mView != null)
            {
                mView.OnHide();
            }
        }

        public virtual void OnDestory()
        {
            if (mView != null)
            {
                mView.OnDestory();
            }
        }
    }
}
