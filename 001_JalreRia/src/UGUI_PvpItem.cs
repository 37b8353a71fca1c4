/*
 * Sets up one tile of a PVP entry list from its index. Indices 0, 1 and 2 each get their own title
 * sprite, a system ID for the unlock check and a description language key, and index 2 also shows
 * today's opening time. The tile keeps the index and callback given to InitView and passes the
 * index back through the callback on a button click. Title position and description layout depend
 * on RegionCode.nLan.
 */
using System;
using GameModel;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UGUI_PvpItem : UE_PvpItem_base
    {

        private UGUIBase parent;
        private int curIndex;
        private Action<int> curCallback;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Any index other than 0, 1 or 2 keeps openSysID 0 and an empty title key. InitView must
        /// run before any click, because the click handler calls curCallback without a check.
        /// </summary>
        public void InitView(int index,UGUIBase view, Action<int> callback)
        {
            parent = view;
            curIndex = index;
            curCallback = callback;
            int openSysID = 0;
            string title = "";

            // Hidden first, so that only the tile for index 2 shows the time node.
            cont_timeNode.Visible(false);
            if (index == 0)
            {
                //帮助界面排位赛ID  202  
                //text_RankTitle
                view.SetLanguageSprite(this.img_item_text, "nobattle", "text_RankTitle");
              
                openSysID = 202;
                title = "key_pvp_paiweisai_copy_10000_Description";
            }
            else if (index == 1)
            {
                view.SetLanguageSprite(this.img_item_text, "nobattle", "text_fengshibang");
               openSysID = 401;
               title = "key_async_copy_20101_Description";
            }
            else if (index == 2)
            {

                //帮助界面 极限竞技  ID 404  
                //text_jixianjingji
                view.SetLanguageSprite(this.img_item_text, "nobattle", "text_jixianjingji");
                // The ID follows the sport PK type: 0 selects 404, and any other value selects
                // 408.
                openSysID = this.mTSportsData.GetSportPKType() == 0 ? 404 : 408;
                title = "key_async_copy_20101_Description";
                cont_timeNode.Visible(true);
                this.txt_timeText.text = string.Format("{0}{1}", GameData.PromptData.GetPrompt("ActivityBeginTime"), this.mTSportsData.GetTodayOpenTimeStr());

            }
            // Index 1 gives "pvp_item02". The literal 0 keeps the number at two digits only while
            // index+1 stays below 10.
            string img_name = string.Format("pvp_item0{0}", (index+1));
            view.SetSprite(img_jingji_rukou01, img_name, false);
            // An open system gets a normal button with img_image hidden; a closed one gets a
            // grayed button with img_image shown.
            if (GameModel.ModelLayer.Instance.systemOpenModel.IsSystemOpen(openSysID))
            {
                btn_btn.SetGray(false);
                this.img_image.gameObject.SetActive(false);
            }
            else
            {
                btn_btn.SetGray(true);
                this.img_image.gameObject.SetActive(true);
            }

            string describe = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(title, ref describe);
            // Only languages 1 and 4 write the description. Language 1 rotates it 90 degrees and
            // shows the title background; language 4 leaves it unrotated and hides the background.
            // Other values leave the text and the title position unchanged.
            switch (RegionCode.nLan)
            {
                case 1:
                    this.img_item_text.transform.localPosition = new Vector3(-183, 339, 0);
                    this.img_titlebg.gameObject.SetActive(true);
                    txt_shuoming_h30.text = string.Format("<rotate=90>{0}</rotate>", describe);
                    break;
                case 4:
                    this.img_item_text.transform.localPosition = new Vector3(-178, 0, 0);
                    this.img_titlebg.gameObject.SetActive(false);
                    txt_shuoming_h30.text = string.Format("<rotate=0>{0}</rotate>", describe);
                    break;
                case 2:
                case 3:
                default:
                    break;
            }

        }

        public override void On_ClickBtn_btn(GameObject go)
        {
            base.On_ClickBtn_btn(go);
            curCallback(curIndex);
        }

        private GameModel.TSportsModel mTSportsData
        {
            get { return GameModel.ModelLayer.Instance.tsportsModel; }
        }
    }
}
