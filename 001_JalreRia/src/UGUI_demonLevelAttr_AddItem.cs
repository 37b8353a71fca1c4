/*
 * Turns an attribute row into either a localized unlock message or its normal attribute display.
 * SetShowUnlockDesc switches the description node on or off against the icon, the name label and
 * the left label, and also hides the add node when showing the message. The description node and
 * its text are found lazily under the bound transform by child path and cached, like the base
 * class components.
 */
using GameData;
using UEGUI;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_demonLevelAttr_AddItem : UGUI_Attr_AddItem
    {
        UETMPText _txt_descInfo;
        public UETMPText txt_descInfo
        {
            get
            {
                if (_txt_descInfo == null)
                {
                    _txt_descInfo = m_uiTrans.FindUEComponent<UETMPText>("descNode/descInfo");
                }
                return _txt_descInfo;
            }
        }
        UEContainer _cont_descNode;
        public UEContainer cont_descNode
        {
            get
            {
                if (_cont_descNode == null)
                {
                    _cont_descNode = m_uiTrans.FindUEComponent<UEContainer>("descNode");
                }
                return _cont_descNode;
            }
        }

        // 显示解锁信息
        public void SetShowUnlockDesc(bool show, int level=1, int openNum = 0)
        {
            if(show ==true)
            {
                this.cont_descNode.gameObject.SetActive(true);
                this.cont_AddNode.gameObject.SetActive(false);

                string content = "";
                // content starts empty and is filled by reference from the language table; in the
                // template, {0} receives level and {1} receives openNum, so the defaults give 1
                // and 0.
                DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_levelup_stateadd", ref content);
                this.txt_descInfo.text = string.Format(content, level, openNum);

                this.img_cmn_icon_shuxing_gongji.gameObject.SetActive(false);
                this.txt_gongji_h30_t2.gameObject.SetActive(false);
                this.txt_gongjili01_left.gameObject.SetActive(false);
            }
            else
            {
                this.cont_descNode.gameObject.SetActive(false);
                this.img_cmn_icon_shuxing_gongji.gameObject.SetActive(true);
                this.txt_gongji_h30_t2.gameObject.SetActive(true);
                this.txt_gongjili01_left.gameObject.SetActive(true);
            }
        }

    }
}
