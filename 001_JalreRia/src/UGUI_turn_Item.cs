/*
 * Drives one acquire-route row in the bag item dialog. InitView stores a route string of
 * semicolon-separated numeric system ids, the item id, the needed count and a callback.
 * setTurnShow then asks JumpManager whether that route is open and what text to show. An open
 * route shows the go button, which runs the callback and then jumps; a closed route shows the lock
 * button, which only pops up a prompt.
 */
using System;
using System.Collections.Generic;
using Global;
using Tableload;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_turn_Item : UE_bag_turn_item
    {
        GameModel.SystemOpenModel  SysOpenModel { get { return GameModel.ModelLayer.Instance.systemOpenModel; } }
        GameData.LanguageData      languageData { get { return GameData.DataLayer.Instance.languageData; } }

        private System.Action  turnEvent;
        private bool           open = false;
        /// <summary>
        /// Route string such as "5;2"; the first id selects the route type in both button handlers.
        /// </summary>
        private string         curParem = "";

        private int            itemWipeId;
        private int            itemWipeCount;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(string param, int itemId, int needCount, UGUIBase view, System.Action callback)
        {
            curParem       = param;
            turnEvent      = callback;
            itemWipeId     = itemId;
            itemWipeCount  = needCount;
            setTurnShow();
        }

        /// <summary>
        /// 设置item信息
        /// </summary>
        public void setTurnShow()
        {
            // An empty route leaves the row's buttons and text as they were.
            if (string.IsNullOrEmpty(curParem))
            {
                return;
            }
            List<int> sysTypeList = new List<int>();
            var cfg = curParem.Split(';');
            for (int i = 0; i < cfg.Length; i++)
            {
                // int.Parse throws on any non-numeric piece, including one that contains spaces.
                sysTypeList.Add(int.Parse(cfg[i]));
            }
            bool open = JumpManager.Instance.GetOpenJumpToSystem(sysTypeList.ToArray());
            SetTurnBtnShow(open);
            txt_shuomingh30.text = JumpManager.Instance.GetDescJumpToSystem(sysTypeList.ToArray());
        }
        
        /// <summary>
        /// 设置跳转按钮显示
        /// </summary>
        public void SetTurnBtnShow(bool show)
        {
            if (show)
            {
                btn_qianwang.gameObject.SetActive(true);
                btn_suo.     gameObject.SetActive(false);
                return;
            }
            btn_qianwang.gameObject.SetActive(false);
            btn_suo.     gameObject.SetActive(true);
        }

        public override void On_ClickBtn_suo(GameObject btnGo)
        {
            base.On_ClickBtn_suo(btnGo);
            string[] _param = curParem.Replace(" ", "").Split(';');
            // Split always returns at least one piece, so the first id always decides. Activity
            // routes prompt that the copy is not open, store and gift routes prompt that the
            // function is not open, and the other listed types do nothing.
            if (_param.Length>0)
            {
                switch ((GameData.ItemSourceTurnType) int.Parse(_param[0]))
                {
                    case GameData.ItemSourceTurnType.Ekyu_Boss:
                    case GameData.ItemSourceTurnType.ShareSprite:
                    case GameData.ItemSourceTurnType.OtherSprite:
                    case GameData.ItemSourceTurnType.YouXiang:
                    case GameData.ItemSourceTurnType.Res:
                        break;
                    case GameData.ItemSourceTurnType.Activity:
                        Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UGUI_ShowView,
                            "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("CopyNotOpen"));
                        break;
                    case GameData.ItemSourceTurnType.Store_Gift:
                    case GameData.ItemSourceTurnType.Store_Exchange:
                    case GameData.ItemSourceTurnType.Add_Gift:
                    case GameData.ItemSourceTurnType.Buy_Gift:
                    case GameData.ItemSourceTurnType.Chest_Gift:
                    case GameData.ItemSourceTurnType.Chapter_Store:
                        Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UGUI_ShowView,
                            "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("FunctionNotOpen"));
                        break;
                    default:
                        break;
                }
            }
        }

        public override void On_ClickBtn_qianwang(GameObject btnGo)
        {
            // The callback runs first, closing the item dialogs before the jump opens the target.
            turnEvent();
            List<int> sysTypeList = new List<int>();
            var cfg = curParem.Split(';');
            for (int i = 0; i < cfg.Length; i++)
            {
                sysTypeList.Add(int.Parse(cfg[i]));
            }

            // For ShowTu routes on weapon fragment or soul items, the item's convert id is
            // appended, so a route with one id becomes that id followed by the convert id.
            if (int.Parse(cfg[0]) == (int) GameData.ItemSourceTurnType.ShowTu)
            {
                var it = tablemgr.Instance.g_oTblItem.Get(itemWipeId);
                if (it.m_nType == (int)GameData.ItemFunctionType.Seize || it.m_nType == (int)GameData.ItemFunctionType.SeizeSoul)
                {
                    sysTypeList.Add(it.m_nConvertID);
                }
            }
            // The jump also receives the item id and needed count set in InitView.
            JumpManager.Instance.JumpToSystem(sysTypeList.ToArray(),itemWipeId,itemWipeCount);
            base.On_ClickBtn_qianwang(btnGo);
        }

    }
}
