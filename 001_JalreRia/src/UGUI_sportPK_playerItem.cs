/*
 * Shows one player row in the final's player list. SetObjUI creates the embedded head widget.
 * InitView fills the name, number and head, and hides the camp and ready markers. SetPlayerEnter
 * and SetPlayerPerpare toggle those markers afterwards. A click hands the stored player data to
 * the callback given in InitView. InitView uses playerHead, which is created in SetObjUI.
 */
using UnityEngine;
using System;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_sportPK_playerItem : UE_sportPK_playerItem_base
    {
        /// <summary>
        /// The head widget is constructed with the row but bound to a game object only in SetObjUI.
        /// </summary>
        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
            playerHead.Create(cont_ugui_common_playerHead.gameObject);
        }
        public protocol.TopSportsFinalPlayer m_data;

        private Action<protocol.TopSportsFinalPlayer> curCallback;
        public void InitView(protocol.TopSportsFinalPlayer data,int index,UGUIBase view,Action<protocol.TopSportsFinalPlayer> callback)
        {
            m_data = data;
            curCallback = callback;
            playerHead.InitView(data.master_show_info, view);
            img_1pxuanzhong_size160.Visible(false);
            img_2pxuanzhong_size160.Visible(false);
            txt_xinxi_h30_t2.text = data.player_name;
            // The index is zero-based, so index 0 is shown as "1".
            txt_haoma_s50_t2.text = (index + 1).ToString();
            img_zhunbei.Visible(false);
        }
        public Vector3 GetP1Pos()
        {
            return img_cmn_role_1p.transform.position;
        }

        public Vector3 GetP2Pos()
        {
            return img_cmn_role_2p.transform.position;
        }
        /// <summary>
        /// The attacking camp uses the 1p marker and the defending camp uses the 2p marker. Any
        /// other camp value leaves both markers as they were.
        /// </summary>
        public void SetPlayerEnter(GameData.eCampKind camp, bool bEnter)
        {
            if (camp == GameData.eCampKind.COUNTRY_ATK)
            {
                img_1pxuanzhong_size160.Visible(bEnter);
                img_2pxuanzhong_size160.Visible(false);
            }
            else if(camp == GameData.eCampKind.COUNTRY_DEF)
            {
                img_1pxuanzhong_size160.Visible(false);
                img_2pxuanzhong_size160.Visible(bEnter);
            }
          
        }

        public void SetPlayerPerpare(bool bPerpare)
        {
            img_zhunbei.Visible(bPerpare);
        }
        public override void On_ClickBtn_xuanshou(GameObject btnGo)
        {
            base.On_ClickBtn_xuanshou(btnGo);
            // Clicks are ignored when no callback was supplied.
            if (curCallback != null)
            {
                curCallback(m_data);
            }
        }
    }
}
