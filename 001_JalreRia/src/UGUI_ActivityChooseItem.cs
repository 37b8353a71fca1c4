/*
 * Drives one activity choice button. InitView stores the id and callback and writes the name into
 * both labels. A click on the normal button passes the stored id to the callback, so InitView must
 * run before any click because the callback starts null.
 */
using System;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UGUI_ActivityChooseItem : UE_ugui_common_chooseBtn
    {
        private int m_Id = 0;
        private string m_Name = null;
        private Action<int> callback = null;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(UGUITabHelper tabGroup, int id, string name, Action<int> selectedEvent)
        {
            m_Id = id;
            m_Name = name;

            // 初始化显示
            txt_text.transform.GetComponent<UGUITMPHDLabel>().text = name;
            txt_text1.transform.GetComponent<UGUITMPHDLabel>().text = name;

            callback = selectedEvent;
        }

        public override void On_ClickBtn_normal(GameObject btnGo)
        {
            base.On_ClickBtn_normal(btnGo);

            callback.Invoke(m_Id);
        }
    }
}
