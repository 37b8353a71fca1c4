/*
 * Shows one element's talisman on the study screen as its star count. A click on the icon opens
 * the common item-detail dialog for the matching item, with this element's level and star. The
 * click reads curInfo, which only SetView sets.
 */
using UEGUI;
using UnityEngine;
using protocol;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 五行学习系统,五行图片
    /// </summary>
    class UGUI_fiveElesCell : UE_talismanCell0
    {
        MasterWuXingLuInfo curInfo;

        public UGUI_fiveElesCell(GameObject obj)
        {
            Create(obj);
        }

        public void SetView(MasterWuXingLuInfo info)
        {
            //指定符的品级
            txt_xingji_h38_t1.text = info.star.ToString();
            this.curInfo = info;
        }

        public override void On_ClickBtn_icon_wuxing_fu01_size140(GameObject btnGo)
        {
            base.On_ClickBtn_icon_wuxing_fu01_size140(btnGo);
            // The item id defaults to 1. The loop takes the first item whose m_nType is 55 and
            // whose m_nConvertID equals this talisman's template id; if none matches, it stays 1.
            int uid = 1;
            foreach (var item in tablemgr.Instance.g_oTblItem.m_hTblItem)
            {
                if (55 == item.Value.m_nType)
                {
                    if (item.Value.m_nConvertID == curInfo.template_id)
                    {
                        uid = item.Value.m_nItemID;
                        break;
                    }
                }
            }

            // The detail dialog receives the element detail type, true, the item id, and this
            // element's level and star.
            Global.Messenger.Broadcast<string, object>(DgMsgID.DG_MSG_UISYS_OPEN, "UGUI_Common_ItemDetailCtrl",
                new object[] { ItemDetailType.ItemDetailType_fiveElement, true, uid, curInfo.level, curInfo.star });
        }
    }
}
