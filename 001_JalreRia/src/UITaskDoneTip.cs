/*
 * Shows the rewards of one finished task, one animated item cell per prize, and stops first for
 * any convert card that should be shown in a 3D display scene. Show takes the prize and convert
 * lists, keeps only the convert entries that carry converted items, and hands off to
 * continuePlayAnim. continuePlayAnim steps through those convert cards one at a time through
 * showEndEvent; once all are used, UpdateView starts the cell tweens. Each cell's tween chain ends
 * in CheckEndEvent, and the callback from SetEndEvent runs after the last cell finishes.
 */
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UITaskDoneTip : UE_ugui_task_column
    {
        /// <summary>
        /// Pool of reward cells, reused across shows and grown on demand, so cells are never
        /// destroyed here.
        /// </summary>
        List<ItemCell> itemList = new List<ItemCell>();
        List<protocol.PrizeShowItem> prizes = new List<protocol.PrizeShowItem>();
        List<protocol.ConvertItem> convertItems = new List<protocol.ConvertItem>();
        private Action callBack;
        /// <summary>
        /// Number of cell animations still pending; set to the prize count in Show and counted down
        /// by CheckEndEvent.
        /// </summary>
        private int totalNum = 0;
        /// <summary>
        /// convertItemIndex is the next convert card to show; convertCardCount is how many entries
        /// survived the filter in Show.
        /// </summary>
        private int convertItemIndex = 0;
        private int convertCardCount = 0;
        /// <summary>
        /// Set only by InitCamera and read by SetSceneCamPosition.
        /// </summary>
        Transform pCameraNode;
        Camera pCamera;

        protected override bool OnCreate()
        {
            // Pre-builds four hidden clones of the cont_item template so a typical reward list
            // needs no instantiation while it is showing.
            for (int i = 0; i < 4; i++)
            {
                var go3 = GameObject.Instantiate(cont_item.gameObject, cont_rewardParent.transform);
                go3.gameObject.SetActive(false);
                itemList.Add(new ItemCell(go3, this));
            }
            return base.OnCreate();
        }

        private GameModel.HeroModel heroModel
        {
            get { return GameModel.ModelLayer.Instance.heroModel; }
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // arg must be an object array holding the prize list at index 0 and the convert list
            // at index 1; other element types become null through the as casts.
            object[] param = (object[])arg;
            if (param != null)
            {
                prizes = param[0] as List<protocol.PrizeShowItem>;
                convertItems = param[1] as List<protocol.ConvertItem>;

                // Entries with a null or empty convert_items list are dropped, so convertCardCount
                // equals the filtered list's length and continuePlayAnim can index it directly.
                convertCardCount = 0;
                if (convertItems != null)
                {
                    var countedItems = new List<protocol.ConvertItem>();
                    foreach (var item in convertItems)
                    {
                        if (item.convert_items != null && item.convert_items.Count > 0)
                        {
                            countedItems.Add(item);
                            convertCardCount++;
                        }
                    }
                    convertItems = countedItems;
                }
                // A null prize list stops the flow here, so no convert card is shown and the end
                // callback never fires for this show.
                if (prizes != null)
                {
                    totalNum = prizes.Count;
                    convertItemIndex = 0;
                    continuePlayAnim();
                }
            }
        }

        /// <summary>
        /// Shows one convert card, or skips ahead. For a positive id it preloads UI scene 7 and
        /// looks the item up in the item table. Items of table type 26 or 17 are shown in that
        /// scene, and the flow waits. Any other type calls continuePlayAnim straight away.
        /// </summary>
        public void showEndEvent(int cardId)
        {
            if (cardId > 0)
            {
                WorldManager.Instance().uiSceneManager.PreLoadScene(7, EUISceneType.SHOW_ENTITY_TYPE_UI, (sceneId, sceneType) =>
                {
                    Tableload.StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(cardId);
                    if (strucCTblItem.m_nType == 26 || strucCTblItem.m_nType == 17)
                    {
                        // The item's m_nConvertID is the template id used to fetch the buddy
                        // entity data shown in the scene.
                        GameData.BuddyJH tempBuddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(strucCTblItem.m_nConvertID);

                        UISceneShowParam param = UISceneShowParam.Get();
                        param.sceneId = 7;
                        param.actType = UIEntityActType.UIENTITY_ACTION_BUDDY_GET;
                        param.sceneType = EUISceneType.SHOW_ENTITY_TYPE_UI;

                        int type = tempBuddyJH.templateid;
                        int typeId = heroModel.GetAttrValueInt(type, GameData.AttrID.attr_id_typeid);
                        param.entityInfos.Add(new GameData.EntityInfo(type, typeId));

                        param.isShowPost = false;
                        //场景切换结束回调
                        param.allOKCallBack = delegate ()
                        {
                            InitCamera();
                            SetSceneCamPosition();
                            Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Recruit_showCtrl, GameConst.UGUI_Recruit_showCtrl, new object[] { cardId, BuddyGetType.BuddyGetType_tipsReward });
                            m_uiTrans.gameObject.SetActive(false);
                        };
                        WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(param);

                    }
                    else
                    {
                        continuePlayAnim();
                    }

                });
                return;
            }

            // A zero or negative id has nothing to show and goes straight to the next step.
            continuePlayAnim();
        }

        private void InitCamera()
        {
            if (WorldManager.Instance().uiSceneManager.GetpCameraNode() == null)
            {
                //workspace特性，还未进入游戏时，关闭界面调取结算弹窗时，会提前退出
                return;
            }

            // The camera component is searched for on the node's children, inactive ones included;
            // if none is found, pCamera keeps its old value.
            pCameraNode = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            Camera_Sidescroll camera = pCameraNode.GetComponentInChildren<Camera_Sidescroll>(true);
            if (camera != null)
            {
                pCamera = camera.CurCamera;
            }

        }

        /// <summary>
        /// Does nothing unless InitCamera found both the node and the camera. It sets a fixed local
        /// pose and a 25 degree field of view, then copies the node's world pose onto the camera.
        /// </summary>
        public void SetSceneCamPosition()
        {
            if (pCamera == null || pCameraNode == null)
            {
                return;
            }
            pCameraNode.localPosition = new Vector3(0, 1.8f, 9.6f);
            pCameraNode.localRotation = Quaternion.Euler(6f, 180, 0f);
            pCamera.fieldOfView = 25f;
            pCamera.transform.SetPositionAndRotation(pCameraNode.position, pCameraNode.rotation);
        }

        /// <summary>
        /// Entry point used when the card display finishes: shows this window again and moves on to
        /// the next convert card or to the reward cells.
        /// </summary>
        public void continueAddRewardItem()
        {
            m_uiTrans.gameObject.SetActive(true);
            continuePlayAnim();
        }

        /// <summary>
        /// Each call uses up at most one convert card. With two filtered cards, the first two calls
        /// show cards 0 and 1, and the third call shows the prizes.
        /// </summary>
        private void continuePlayAnim()
        {
            if (convertItemIndex < convertCardCount)
            {
                showEndEvent(convertItems[convertItemIndex++].item_id);
                return;
            }
            UpdateView(prizes);
        }

        public void SetEndEvent(Action action)
        {
            this.callBack = action;
        }

        /// <summary>
        /// Called once per finished cell. With three prizes totalNum goes 3, 2, 1, 0, and the
        /// callback fires on the third call. Clamping to 0 keeps extra calls from pushing the count
        /// further down.
        /// </summary>
        public void CheckEndEvent()
        {
            totalNum--;
            if (totalNum < 1)
            {
                totalNum = 0;
                if (this.callBack != null)
                {
                    this.callBack();
                }
            }
        }

        /// <summary>
        /// Binds prize i to pool cell i, creating and pooling new cells when the list outgrows the
        /// pool. The position in the list becomes the cell's tween delay index.
        /// </summary>
        private void UpdateView(List<protocol.PrizeShowItem> list)
        {
            int count = 0;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    ItemCell cell;                    
                    if (itemList.Count > count)
                    {
                        cell = itemList[count];
                    }
                    else
                    {
                        var go3 = GameObject.Instantiate(cont_item.gameObject, cont_rewardParent.transform);
                        go3.gameObject.SetActive(false);
                        cell = new ItemCell(go3, this);
                        itemList.Add(cell);
                    }                    
                    cell.Show(list[i], count);
                    count++;                    
                }
                // An empty list starts no tween, so no ResetItem will call back; calling
                // CheckEndEvent here lets the end callback still run.
                if (list.Count == 0)
                {
                    CheckEndEvent();
                }
            }
        }

        /// <summary>
        /// Asks the UI system, by message, to hide the window registered under UITaskDoneTipCtrl.
        /// </summary>
        private void Close()
        {
            Global.Messenger.Broadcast(DgMsgID.UGUIHide, GameConst.UITaskDoneTipCtrl);
        }

        /// <summary>
        /// One reward slot. It keeps its own transform and the owning window, which is used for
        /// sprite loading and for reporting the end of its animation.
        /// </summary>
        private class ItemCell
        {
            private UGUIBase mainUI;
            private Transform m_uiTrans;

            public ItemCell(GameObject go, UGUIBase par)
            {
                m_uiTrans = go.transform;
                mainUI = par;
            }

            #region 属性

            /// <summary>
            /// Each child widget is found by path on first use and cached in the backing field
            /// afterwards.
            /// </summary>
            UEGUI.UETMPText _txt_shuliang_h40;
            public UEGUI.UETMPText txt_shuliang_h40
            {
                get
                {
                    if (_txt_shuliang_h40 == null)
                    {
                        _txt_shuliang_h40 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuliang_h40");
                    }
                    return _txt_shuliang_h40;
                }
            }
            UEGUI.UETMPText _txt_daojuming_h30;
            public UEGUI.UETMPText txt_daojuming_h30
            {
                get
                {
                    if (_txt_daojuming_h30 == null)
                    {
                        _txt_daojuming_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daojuming_h30");
                    }
                    return _txt_daojuming_h30;
                }
            }
            UEGUI.UEImage _img_common_daojukuang07_03;
            public UEGUI.UEImage img_common_daojukuang07_03
            {
                get
                {
                    if (_img_common_daojukuang07_03 == null)
                    {
                        _img_common_daojukuang07_03 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("daojukuang_xiao/common_daojukuang07_03");
                    }
                    return _img_common_daojukuang07_03;
                }
            }
            UEGUI.UEImage _img_image;
            public UEGUI.UEImage img_image
            {
                get
                {
                    if (_img_image == null)
                    {
                        _img_image = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("daojukuang_xiao/image");
                    }
                    return _img_image;
                }
            }
            UEGUI.UEImage _img_suipian;
            public UEGUI.UEImage img_suipian
            {
                get
                {
                    if (_img_suipian == null)
                    {
                        _img_suipian = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("daojukuang_xiao/suipian");
                    }
                    return _img_suipian;
                }
            }
            UEGUI.UETMPText _txt_shuliang_h30;
            public UEGUI.UETMPText txt_shuliang_h30
            {
                get
                {
                    if (_txt_shuliang_h30 == null)
                    {
                        _txt_shuliang_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daojukuang_xiao/shuliang_h30");
                    }
                    return _txt_shuliang_h30;
                }
            }
            #endregion

            /// <summary>
            /// Fills the slot from the prize and its item table row, then starts the tween chain:
            /// scale, then position, then alpha, then reset.
            /// </summary>
            public void Show(protocol.PrizeShowItem data, int index)
            {
                m_uiTrans.Visible(true, true);

                txt_shuliang_h40.text = string.Format("x{0}", data.count);

                int itemId = data.item_id;

                Tableload.StrucCTblItem itemCell = tablemgr.Instance.g_oTblItem.Get(itemId);

                var chaohongTxt = txt_daojuming_h30.GetComponent<UGUITMPHDLabel>();
                // The name label needs a UGUITMPHDLabel component; it is added on first use if the
                // prefab lacks one.
                if (chaohongTxt == null) chaohongTxt = txt_daojuming_h30.gameObject.AddComponent<UGUITMPHDLabel>();
                chaohongTxt.text = itemCell.m_strName;

                txt_shuliang_h30.text = string.Format("x{0}", data.count);

                // The frame sprite name is built from the item quality, so quality 3 gives
                // "cmn_daojukuang3".
                string daojukuangNameImg = string.Format("cmn_daojukuang{0}", itemCell.m_nQuality);

                mainUI.SetSprite(img_common_daojukuang07_03, daojukuangNameImg, false);
                string spriteName = UEItemIcon.GetAtlasNameByType(itemCell.m_nType);
                mainUI.SetSprite(img_image, spriteName, itemCell.m_strIcon, false);

                // The suipian overlay is shown only for items of table type 17.
                if (itemCell.m_nType == 17)
                {
                    img_suipian.gameObject.SetActive(true);
                }
                else
                {
                    img_suipian.gameObject.SetActive(false);
                }

                var tw = (UETweener)m_uiTrans.GetComponent<UETweenScale>();
                // Delays are staggered by slot, so index 0 starts at once and index 2 starts after
                // 0.6 seconds.
                tw.delay = 0.3f * index;
                // onFinished is cleared before each handler is added, so a reused cell never
                // chains the next step twice.
                tw.onFinished.Clear();
                tw.AddOnFinished(playTweenPosition);
                tw.ResetPlay();
            }

            /// <summary>
            /// Second step: plays the reward sound and starts the position tween, which leads on to
            /// the alpha step.
            /// </summary>
            public void playTweenPosition()
            {
                WwiseManager.Instance.PlayAudio("Play_UI_Reward_SuiPian");
                var tw = (UETweener)m_uiTrans.GetComponent<UETweenPosition>();
                tw.onFinished.Clear();
                tw.AddOnFinished(playTweenAlpha);
                tw.ResetPlay();
            }

            public void playTweenAlpha()
            {
                var tw = (UETweener)m_uiTrans.GetComponent<UETweenAlpha>();
                tw.onFinished.Clear();
                tw.AddOnFinished(ResetItem);
                tw.ResetPlay();
            }

            /// <summary>
            /// Last step: puts the cell back at the position tween's start, disables that tween,
            /// hides the cell, resets alpha to its start value, and reports the cell as done to the
            /// owning window.
            /// </summary>
            private void ResetItem()
            {
                var tw = m_uiTrans.GetComponent<UETweenPosition>();
                m_uiTrans.localPosition = tw.from;
                tw.enabled = false;
                m_uiTrans.Visible(false, true);
                var tween2 = m_uiTrans.GetComponent<UETweenAlpha>();
                tween2.value = tween2.from;

                (mainUI as UITaskDoneTip).CheckEndEvent();
            }

            /// <summary>
            /// Hides the cell without touching its tweens or the end count.
            /// </summary>
            public void Hide()
            {
                m_uiTrans.Visible(false, true);
            }
        }
    }
}
