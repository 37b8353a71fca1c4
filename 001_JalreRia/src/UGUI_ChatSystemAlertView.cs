/*
 * Shows a system notice with its time and, for messages with no template, the text in the client's
 * language; Show and Hide toggle the alert object and do nothing when it is missing.
 */
using System;
using GameModel;
using protocol;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_ChatSystemAlertView : UE_SystemAlert
    {
        GameObject m_obj;
        public UGUI_ChatSystemAlertView(GameObject obj,UGUI_ChatView parent)
        {
            base.Create(obj);
            m_obj=obj;
        }

        public void SetAlertContent(Cht2CChatMessageNtf ntf)
        {
            DateTime resultTime = GameData.TimeUtil.ConvertIntDateTime(ntf.timestamp);
            txt_system_time_h22.text = resultTime.ToString("HH:mm");
            // Only template 0 sets the text; any other template updates the time alone.
            if(ntf.template_id==0)
            {
                // Every matching language item is written in turn, so the last match in the list
                // is the one shown.
                for(int i=0;i<ntf.language_items.Count;i++)
                {
                    if(RegionCode.nLan==ntf.language_items[i].language_id)
                    {
                        txt_xitongshuoming_h28.text=ntf.language_items[i].content;
                    }
                }
                return;
            }
        }
        public void Show()
        {
            if(m_obj==null){ return;}
            Visible(m_obj,true);
        }
        public void Hide()
        {
            if(m_obj==null){ return;}
            Visible(m_obj,false);
        }
    }

}
