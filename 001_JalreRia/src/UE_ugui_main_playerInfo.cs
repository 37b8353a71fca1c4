/*
 * Drives the main screen's player panel: name, level, experience bar, combat power, head portrait,
 * town name, map coordinates and a row of system buttons. SetObjUI subscribes three messenger
 * handlers and creates the head widget; Destroy removes the same three handlers, so the two calls
 * come in pairs. Show stores the callbacks, refreshes each display, then fills the scroll view
 * from the position 1 button data. The Info-type button opens a "more" menu anchored at its own
 * position instead of calling the action directly.
 */
namespace JalreRia
{
    using System;
    using System.Collections.Generic;
    using Global;
    using UnityEngine;
    using UnityEngine.UI;
    using UEGUI;
    using GameData;
    using GameModel;
    using protocol;

    public class UE_ugui_main_playerInfo : UE_ugui_main_playerInfo_base
    {
        private Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo> dictItems = new Dictionary<MainViewButtonType, UE_ugui_main_buttonInfo>();
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        private PlayerModel playerdata => ModelLayer.Instance.playerModel;
        private UGUIBase mainView;
        private MainViewData mainButtonData => DataLayer.Instance.mainButtonData;
        private Transform moreBtnTrans;
        private Action<MainViewButtonType> curAction;
        private Action PlayerInfoAction;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
            // These handlers can fire before Show; UpdateHeadInfo returns early while m_uiTrans or
            // mainView is null.
            Messenger.AddListener(DgMsgID.MAINCITY_UPDATE_LOCATION, updateSystemInfo);
            Messenger.AddListener(DgMsgID.UGUI_MAIN_HEADICON_UPDATE, UpdateHeadInfo);
            Messenger.AddListener(DgMsgID.UGUI_MAIN_HEADICON_RED, UpdateHeadIconRedPoint);
            playerHead.Create(cont_player_yuan_xinxi.gameObject);
        }
        public void Show(Action<MainViewButtonType> btnEvent, Action playerInfoAction, UGUIBase view)
        {
            mainView = view;
            PlayerInfoAction = playerInfoAction;
            curAction = btnEvent;
            updateSystemInfo();
            UpdateHeadInfo();
            UpdateHeadIconRedPoint();

            List<MainButtonInfo> list = mainButtonData.GetButtonInfoByPos(1);
            // With no position 1 buttons, the scroll view is hidden and Show stops, so
            // moreBtnTrans keeps its earlier value, or null if it was never set.
            if (list.Count == 0)
            {
                scv_SystemFun_ScrollView.gameObject.SetActive(false);
                return;
            }

            scv_SystemFun_ScrollView.gameObject.SetActive(true);
            scv_SystemFun_ScrollView.itemCount = list.Count;
            Transform tranContent = scv_SystemFun_ScrollView.scrollRect.content;
            for (int i = 0; i < tranContent.childCount; i++)
            {
                Transform tran = tranContent.GetChild(i);
                UE_ugui_main_buttonInfo comp;
                if (dictItems.ContainsKey(list[i].type))
                {
                    comp = dictItems[list[i].type];
                }
                else
                {
                    comp = new UE_ugui_main_buttonInfo();
                    dictItems.Add(list[i].type, comp);
                }

                comp.Create(tran.gameObject);
                if (list[i].type == MainViewButtonType.Btn_Type_Info)
                {
                    comp.Show(list[i],On_clickBtn_MoreFunction,mainView	);
                    // The transform is kept so the more menu can be placed at this button's world
                    // position.
                    moreBtnTrans = tran;
                }
                else
                {
                    comp.Show(list[i], btnEvent, mainView);
                }
            }
        }

        /// <summary>
        /// Builds a menu request for the Play area with the stored anchor and a callback that
        /// forwards the picked type to the action given to Show. The request is sent as a
        /// one-element object array under the "UE_ugui_main_moreBtnCtrl" name.
        /// </summary>
        private void On_clickBtn_MoreFunction(MainViewButtonType type)
        {
            MoreBtnItem item = new MoreBtnItem();
            item.parentPos = moreBtnTrans.position;
            item.mainButtonArea = MainButtonArea.Play;
            item.callback = (type1) =>
            {
                curAction(type1); 
            };
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_UI_MENU_SHOW, "UE_ugui_main_moreBtnCtrl", new object[] {item});
        }

        public void OnUpdate()
        {
            // Each call checks the city game, the city and the current entity, and skips the
            // update if any is null. The coordinates are the position's x and z divided by 100 and
            // truncated toward zero; e.g. x 1234.5 and z -250 show "(12,-2)".
            if (WorldManager.Instance().m_CityGame != null)
            {
                if (WorldManager.Instance().m_CityGame.city != null)
                {
                    if (WorldManager.Instance().m_CityGame.city.entityManager.curEntity != null)
                    {
                        int nPosX = (int) (WorldManager.Instance().m_CityGame.city.entityManager.curEntity.Transform.Pos
                            .x / 100);
                        int nPosZ = (int) (WorldManager.Instance().m_CityGame.city.entityManager.curEntity.Transform.Pos
                            .z / 100);

                        txt_zuobiao_h26.text = string.Format("({0},{1})", nPosX, nPosZ);
                    }
                }
            }
        }

        public void RefreshRedPoint()
        {
            foreach (var item in dictItems)
            {
                item.Value.RefreshRedPoint();
            }
        }

        private void updateSystemInfo()
        {
            //场景信息
            WorldMapModel worldMapModel = GameModel.ModelLayer.Instance.worldMapModel; 
            // The town row is looked up by the world map's current scene id, and the label is set
            // only when txt_townName exists.
            Tableload.StrucCTblTown town = tablemgr.Instance.g_oTblTown.Get(worldMapModel.m_iSceneId);
            if (txt_townName != null)
            {
                txt_townName.GetComponent<UGUITMPHDLabel>().text = town.m_strTownName;
            }
        }
        private void UpdateHeadInfo()
        {
            if (m_uiTrans == null || mainView == null)
                return;
            
            txt_name_s34.text = playerdata.GetPlayerAttrString(PlayerAttrID.MasterName);
            txt_dengji_h34.text = playerdata.GetPlayerAttrInt(PlayerAttrID.Level).ToString();
            slider_jingyandengji.value = playerdata.GetCurExpSliderValue();
            // Combat power shown is the server team fight value for the Defence formation.
            txt_zhanli_h34.text = playerdata.m_MasterModel.GetServerTeamFight(MatrixType.Defence).ToString();

            MasterShowInfo  dateinfo= ModelLayer.Instance.playerModel.m_MasterModel.GetMasterShowInfo();

            playerHead.InitView(dateinfo, mainView);
        }
        private void UpdateHeadIconRedPoint()
        {
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
            Messenger.RemoveListener(DgMsgID.MAINCITY_UPDATE_LOCATION, updateSystemInfo);
            Messenger.RemoveListener(DgMsgID.UGUI_MAIN_HEADICON_UPDATE, UpdateHeadInfo);
            Messenger.RemoveListener(DgMsgID.UGUI_MAIN_HEADICON_RED, UpdateHeadIconRedPoint);
        }

        public override void On_ClickBtn_jiaosexinxi(GameObject btnGo)
        {
            base.On_ClickBtn_jiaosexinxi(btnGo);
            // The player-info callback given to Show runs after the base handling, and is skipped
            // if none was given.
            if (PlayerInfoAction!=null)
            {
                PlayerInfoAction();
            }
        }
    }


}
