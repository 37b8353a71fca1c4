/*
 * Drives the relic tab of the collection screen. Its buttons broadcast sub-UI switch messages by
 * controller name, and ShowView fills in the relic level, the progress bar and the point text from
 * the collection model and the relic point table. Create binds the widgets inside the constructor,
 * so they exist before SetVisible or ShowView run.
 */
using GameData;
using GameModel;
using ProtoBuf;
using Spine.Unity;
using Tableload;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using protocol;
using System.Security.Cryptography;

namespace JalreRia
{
    public class UGUI_collectionRelic : UE_collection_relic
    {
        GameObject _obj = null;
        UGUI_collectionView _collectionView;
        public override void On_ClickBtn_collection_mem_btn(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.MsgIDSwitchSubUI, "UGUI_collectionMemCtrl");
        }
        public override void On_ClickBtn_collection_relic_btn(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.MsgIDSwitchSubUI, "UGUI_collectionRelicCtrl");
        }
        public override void On_ClickBtn_relic_jiangli(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.MsgIDSwitchSecondSubUI, "UGUI_collectionRelicAwardsCtrl");
        }
        public UGUI_collectionRelic(GameObject obj,UGUI_collectionView parent)
        {
            Create(obj);
            _obj = obj;
            _collectionView = parent;
        }
        /// <summary>
        /// Skipped when the root object given to the constructor was null.
        /// </summary>
        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.SetActive(visible);
        }
        public void ShowView()
        {
           protocol.CollectionRelicInfo relicInfo =GameModel.ModelLayer.Instance.collectionModel.GetCollectionRelicInfo();
            txt_relic_dengji_h60_t2.text = relicInfo.level.ToString();
            // Progress is current points over the total needed for level + 1, cast to float to
            // keep the fraction: level 3 with 150 points and a total of 600 gives 0.25 and the
            // text "150/600".
            slider_relic_jingyan_Slider01_size80.value = (float)relicInfo.point / (float)GameData.DataLayer.Instance.collectionData.GetTotalRelicPoint(relicInfo.level + 1);
            string pointValue = string.Format("{0}/{1}", relicInfo.point, GameData.DataLayer.Instance.collectionData.GetTotalRelicPoint(relicInfo.level + 1));
            txt_relic_title_h34_t2.text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_collection_relic_point"), pointValue);
        }
    }
}
