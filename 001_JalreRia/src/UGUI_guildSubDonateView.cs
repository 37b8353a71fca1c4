/*
 * Drives the guild donation screen, which holds three fixed donation options. Create wraps the
 * option objects "daojuqifu1" to "daojuqifu3". Show opens the 3D model display in GuildModel mode
 * and fills each option from the donation table. The donation controller calls Show again after
 * each donation to redraw it.
 */
using protocol;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_guildSubDonateView : UE_ugui_guildSubDonate
    {       
        UGUI_guildSubDonateItem[] _uGUI_subDonates = new UGUI_guildSubDonateItem[3];
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            // Back asks the UI layer to destroy this screen through its controller's name.
            Global.Messenger.Broadcast(DgMsgID.UIVIEW_DESTORY, "UGUI_guildSubDonateCtrl");
        }

        public override bool Create()
        {
            for(int i =0;i < _uGUI_subDonates.Length; i++)
            {
                _uGUI_subDonates[i] = new UGUI_guildSubDonateItem(UIExtention.FindChildGO(m_uiTrans,string.Format("safetyarea/center/daojuqifu{0}",i +1)),this);
            }
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Global.Messenger.Broadcast<object[]>(DgMsgID.OPEN_3D_MODEL, new object[] { GameData.UIShowType.GuildModel });
            SetDonateItem();            
        }       
        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.CLOSE_CAMERA_3D_MODEL);
            base.Hide();
        }
        public void SetDonateItem()
        {
            List<GameData.GuildDonate> donateitems =GameData.DataLayer.Instance.guildTplData.GetGuildDonates(3);
            for(int i = 0; i < _uGUI_subDonates.Length; i ++)
            {
                // Options past the end of the table list are left unchanged.
                if (i < donateitems.Count)
                    _uGUI_subDonates[i].SetView(donateitems[i]);
            }
        }

    }
}
