/*
 * Lets the player choose which owned hero is used as the main displayed model and saves that
 * choice on the server. Show loads the owned-hero list and calls RefreshSelect, which takes the
 * parent panel's current template ID as the selection and refills the loop scroll view;
 * InitLeftHeros is the per-cell callback. OnClickHeroItem changes the selection and the parent's
 * template ID right away and asks the parent to redraw. The change-image button sends the selected
 * template ID in an ImageChange request. On success the response handler broadcasts the returned
 * profile and records the new model as the parent's saved baseline. Show must run before clicks,
 * because curSelectHero is only set in RefreshSelect.
 */
using System.Collections.Generic;
using ProtoBuf;
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIChangeModelPanel : UE_controller_right_buddy
    {
        /// <summary>
        /// Template ID of the model in effect; it is seeded from the parent in RefreshSelect and
        /// updated only after the server accepts a change.
        /// </summary>
        private int curHeroTempID; //主形象模型ID
        private GameModel.HeroPosState curHeroPosState;  //主形象英雄
        /// <summary>
        /// Position of the selected hero in heroListOwned, kept by GetCurModelByTempID and
        /// OnClickHeroItem.
        /// </summary>
        private int selectedHeroIndex;  //点击对应英雄的Index
        private GameModel.HeroPosState curSelectHero;  // 单击操作的Hero

        private GameModel.HeroModel heroModel
        {
            get
            {
                return GameModel.ModelLayer.Instance.heroModel;
            }
        }
        private GameData.EntityTempData entityData
        {
            get
            {
                return GameData.DataLayer.Instance.entityTempData;
            }
        }
        private GameData.LanguageData languageData
        {
            get
            {
                return GameData.DataLayer.Instance.languageData;
            }
        }

        /// <summary>
        /// Replaced with the result of GetAllHeroStateList on each Show.
        /// </summary>
        List<GameModel.HeroPosState> heroListOwned = new List<GameModel.HeroPosState>();
        private UIMainPlayerInfoPanel mParent;
        public UIChangeModelPanel(GameObject obj, UIMainPlayerInfoPanel parent)
        {
            Create(obj);
            mParent = parent;
            // Each cell the scroll view builds is passed to InitLeftHeros with its index.
            lscv_loopscrollview.SetItemCall(InitLeftHeros);
        }


        //----------------------------------------------
        //  获得英雄列表
        public void Show()
        {
            heroListOwned = heroModel.GetAllHeroStateList();
            RefreshSelect();
        }

        public void RefreshSelect()
        {
            curHeroTempID = mParent.curMainPanelHeroTempID;
            // If no owned hero matches, curHeroPosState and selectedHeroIndex keep their earlier
            // values, so the selection can be a previous or default one.
            GetCurModelByTempID(curHeroTempID);
            curSelectHero = curHeroPosState;
            lscv_loopscrollview.itemCount = heroListOwned.Count;
            // The cell count follows the list size, and RefillCells(0) rebuilds the cells from the
            // first index.
            lscv_loopscrollview.RefillCells(0);
        }

        public void GetCurModelByTempID(int curHeroTempID)
        {
            //同步形象英雄
            for (int i = 0; i < heroListOwned.Count; i++)
            {
                // The first match wins. For template IDs [101, 205, 205] and a target of 205, the
                // index becomes 1.
                if (heroListOwned[i].templateId == curHeroTempID)
                {
                    curHeroPosState = heroListOwned[i];
                    selectedHeroIndex = i;
                    break;
                }
            }
        }


        public void InitLeftHeros(GameObject go, int idx)
        {
            // Cells outside the list are hidden; with 3 heroes, cell idx 3 is hidden.
            if (idx < 0 || heroListOwned.Count <= idx)
            {
                go.Visible(false);
                return;
            }
            //设置是否可见
            go.Visible(true);
        }

        public void OnClickHeroItem(GameModel.HeroPosState hero)
        {
            // Clicking the hero that is already selected skips the index update, but the list is
            // still refilled and the parent is still told to redraw.
            if (curSelectHero.templateId != hero.templateId)
            {
                curSelectHero = hero;
                for (int i = 0; i < heroListOwned.Count; i++)
                {
                    // This matches with == on the HeroPosState, not on templateId. There is no
                    // break, so the last match sets the index.
                    if (selectedHeroIndex != i && heroListOwned[i] == hero)
                    {
                        selectedHeroIndex = i;
                    }
                }
            }
            lscv_loopscrollview.itemCount = heroListOwned.Count;
            lscv_loopscrollview.RefillCells(0);
            // The parent's template ID changes on click, before the server confirms;
            // initHeroTempID changes only in OnResChangeModel.
            mParent.curMainPanelHeroTempID = hero.templateId;

            mParent.ShowUIHeroModel();
        }

        //----------------------------------------------------
        //  点击右上角网络设置主形象按钮操作
        override public void On_btn_changimage(GameObject obj)
        {
            ReqChangeModel();
        }
        public void ReqChangeModel()
        {
            C2SImageRequest data = new C2SImageRequest();
            // Sends the clicked selection, which after OnClickHeroItem matches the parent's
            // curMainPanelHeroTempID.
            data.buddy_template_id = curSelectHero.templateId;
            ((C2SPlayerService)RpcNet.stubPlayerS).ImageChange(RpcNet.Instance.SetCallBack(OnResChangeModel), data);
        }
        private void OnResChangeModel(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On an error the code is shown in a prompt and no selection state changes.
            if (errorStub != null)
            {
                Error info = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID._OpenPromptCtrl, "UGUI_Prompt_TipsCtrl", info.code);
                LSLog.LogError("OnResChangeModel ErrorCode : " + info.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("OnResCurSkillLevel responseStub == null");
                return;
            }

            C2SImageResponse resp = (C2SImageResponse)responseStub;
            // The returned profile is broadcast under the login notification message so that its
            // listeners get the updated player data.
            Global.Messenger.Broadcast<PlayerProfile>(DgMsgID._OnRecvPlayerLoginNtf, resp.profile);
            //更改报名主形象的值
            curHeroTempID = curSelectHero.templateId;
            lscv_loopscrollview.itemCount = heroListOwned.Count;
            lscv_loopscrollview.RefillCells(0);
            // Copying the current ID into initHeroTempID makes the new model the saved baseline,
            // and isModify tells the parent that a change was saved.
            mParent.initHeroTempID = mParent.curMainPanelHeroTempID;
            mParent.isModify = true;
            Global.Messenger.Broadcast<string, object>(DgMsgID._OpenPromptCtrl, "UGUI_Prompt_TipsCtrl", "key_PlayerInfoPanel_ChangeHeroMainModelSuccess");
        }

    }
}
