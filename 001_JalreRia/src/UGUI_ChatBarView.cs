/*
 * Shows the newest quick chat message in a compact bar and lets the player jump from it to the
 * full chat. The constructor links the bar to its parent chat view and labels it with the default
 * channel. SetBarPosition moves the bar to a scene's position and then calls SetBarContent, which
 * reads the chat model's QuickMessage and fills in the channel and the text line. The channel type
 * taken from that message is kept in m_mType, so the channel button and the input button both open
 * the main chat on that message's channel.
 */
using GameData;
using GameModel;
using protocol;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_ChatBarView : UE_chatBar
    {
        /// <summary>
        /// Channel the bar opens when clicked; it starts as the hall channel and takes the quick
        /// message's type on every refresh that finds a message.
        /// </summary>
        private MessageType m_mType = MessageType.LOCALHALLCHAT;
        GameObject m_obj;
        UGUI_ChatView m_chatView;

        public UGUI_ChatBarView(GameObject go,UGUI_ChatView parent)
        {
            base.Create(go);
            m_obj=go;
            m_chatView=parent;
            // The label here is the raw name from the chat model; SetBarContent later passes that
            // name through the language table.
            txt_ChannelText.text = ModelLayer.Instance.uChatModel.GetMessageTypeName(m_mType);
        }

        public void SetBarPosition(ChatScene scene)
        {
            // Without a bar object nothing moves, and the content is not refreshed either.
            if(m_obj==null){ return;}
            m_obj.transform.position =scene._position;
            SetBarContent();
        }

        public void SetBarContent()
        {
            // With no quick message the bar keeps whatever channel and text it showed before.
            if(ModelLayer.Instance.uChatModel.QuickMessage==null)
            {
                return;
            }
            Cht2CChatMessageNtf stub= ModelLayer.Instance.uChatModel.QuickMessage;
            m_mType=(MessageType)stub.type;
            string msgTypeStr = ModelLayer.Instance.uChatModel.GetMessageTypeName((MessageType)stub.type);
            txt_ChannelText.text = DataLayer.Instance.languageData.GetLanguageText(msgTypeStr);
            // A non-system message with no player_info only updates the channel label; the text
            // line stays as it was.
            if (stub.type != (int)MessageType.SYSTEM)
            {
                if (stub.player_info != null)
                {
                    // Help messages leave the voice button in its current state.
                    if (stub.type == (int)MessageType.HELP)
                    {
                        string OP_shuoming = ModelLayer.Instance.uChatModel.GetHelpMsg(stub);
                        txt_QuickText.text = string.Format("{0}:{1}", stub.player_info.nickName, OP_shuoming);
                        return;
                    }
                    else if (!string.IsNullOrEmpty(stub.voice_key))
                    {
                        // A voice message shows only the sender name and a colon; the clip itself
                        // is played through the voice button.
                        Visible(btn_bar_voice, true);
                        txt_QuickText.text = string.Format("{0}:{1}", stub.player_info.nickName,"");
                        return;
                    }
                    else
                    {
                        Visible(btn_bar_voice, false);
                        if (stub.sub_type == (int)MsgSubType.GUILD_APPLY)
                        {
                            string OP_shuoming = ModelLayer.Instance.uChatModel.GetGuildMsg(stub);
                            txt_QuickText.text = string.Format("{0}:{1}", stub.player_info.nickName, OP_shuoming);
                            return;
                        }
                        txt_QuickText.text = string.Format("{0}:{1}", stub.player_info.nickName, stub.chat_message);
                        return;
                    }
                }
            }
            else
            {
                string systemStr = DataLayer.Instance.languageData.GetLanguageText("key_uChat_systemName");
                // A system message uses the first language item whose id matches the client's
                // region language; if none matches, the text line is left unchanged.
                for(int i=0;i<stub.language_items.Count;i++)
                {
                    if(RegionCode.nLan==stub.language_items[i].language_id)
                    {
                        txt_QuickText.text = string.Format("{0}:{1}", systemStr, stub.language_items[i].content);
                        break;
                    }
                }
            }
        }

        public override void On_ClickBtn_bar_voice(GameObject btnGo)
        {
            // The voice key is read from QuickMessage at click time, not from what the bar last
            // displayed.
            if (ModelLayer.Instance.uChatModel.QuickMessage != null)
            {
                ModelLayer.Instance.uChatModel.PlayRecord(ModelLayer.Instance.uChatModel.QuickMessage.voice_key);
            }
        }

        public override void On_ClickBtn_pindao(GameObject btnGo)
        {
            m_chatView.OpenMainChat(m_mType);
        }

        public override void On_ClickBtn_shuru(GameObject btnGo)
        {
            m_chatView.OpenMainChat(m_mType);
        }

    }

}
