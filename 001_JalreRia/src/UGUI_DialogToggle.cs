/*
 * Wraps a dialog toggle that starts hidden. Its toggle control is hidden on every show, and the
 * toggle is switched off whenever UGUI_REST_TOGGLE is broadcast.
 */
using System;
using UnityEngine;
using GameData;
using UnityEngine.UI;
using UEGUI;
using Tableload;
using protocol;
using protocol.game;
using Global;
using DG.Tweening;
using DG.Tweening.Core;
using Spine.Unity;
using static System.Net.Mime.MediaTypeNames;
namespace JalreRia
{
    class UGUI_DialogToggle : UE_ugui_toggle_dialog
    {
        #region UI
        protected override bool OnCreate()
        {
            // GetUIObject always returns true, so each create hides the panel and subscribes
            // RestToggle.
            bool brt = GetUIObject();
            if (brt)
            {
                Hide();
                Global.Messenger.AddListener(DgMsgID.UGUI_REST_TOGGLE, RestToggle);
            }
            base.OnCreate();
            return brt;
        }

        //获取UI对象
        public bool GetUIObject()
        {
            return true;
        }

        //显示
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
            tog_Toggle.gameObject.Visible(false,true);
        }

        //隐藏
        public override void Hide()
        {
            base.Hide();
        }

        //销毁
        public override void OnDestroy()
        {
            base.OnDestroy();
            // Removes the listener added in OnCreate, so broadcasts stop reaching this panel.
            Global.Messenger.RemoveListener(DgMsgID.UGUI_REST_TOGGLE, RestToggle);
        }

        void RestToggle()
        {
            tog_Toggle.isOn = false;
        }





        #endregion

        #region UI事件处理
        #endregion

    }
}
