/*
 * Binds one row of a GM tool list, showing a room id with buttons that request that room's battle
 * video or copy the id to the clipboard. Create must run first to find the child controls and hook
 * up the click handlers, and InitView then fills in the id that both handlers read.
 */
using GameData;
using Tableload;
using JalreRia;
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using TMPro;

namespace JalreRia
{
   /// <summary>
   /// gm工具--视频观看前20s回放
   /// </summary>
    public class UGUI_videoItem
    {
        public UETMPButton btn_play;//观看按钮

        public UETMPButton btn_copy;//复制按钮

        public UETMPText roomText;

        private bool bCreate = false;


        public void Create(GameObject go,UIGMTool par)
        {
            this.btn_play = go.FindUEComponent<UEGUI.UETMPButton>("lingqu");
            this.btn_copy = go.FindUEComponent<UEGUI.UETMPButton>("copy");
            this.roomText = go.FindUEComponent<UEGUI.UETMPText>("roomId");
            // On a repeated Create, the handlers are removed before they are added again, so one
            // click does not run them twice.
            if (this.bCreate)
            {
                this.btn_play.RemoveClickAction(this.On_ClickBtn_play);
                this.btn_copy.RemoveClickAction(this.On_ClickBtn_copy);
            }
            this.bCreate = true;
            this.btn_play.AddClickAction(this.On_ClickBtn_play);
            this.btn_copy.AddClickAction(this.On_ClickBtn_copy);
        }


        public void InitView(string roomId)
        {
          this.roomText.text = roomId;
        }

        /// <summary>
        /// 点击播放前20s视频
        /// </summary>
        /// <param name="go"></param>
        public void On_ClickBtn_play(GameObject go)
        {
           string text =  this.roomText.text;
           // An empty id does nothing; any other text must parse as a long, which long.Parse
           // requires.
           if(!string.IsNullOrEmpty(text))
           {
              Global.Messenger.Broadcast<long,int>(DgMsgID.BATTLE_GM_REQUESTBATTLEVIDEO,long.Parse(text),1);
           }
        }

        public void On_ClickBtn_copy(GameObject go)
        {
           string text =  this.roomText.text;
           if(!string.IsNullOrEmpty(text))
           {
              GUIUtility.systemCopyBuffer = text;//复制到剪贴板
              // The clipboard is written first, then a tip shows the localized copy-success
              // prompt.
              Global.Messenger.Broadcast<string,object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("Copy_success"));//复制成功
           }
        }
        
    }
}
