/*
 * Fills the description section of an item detail view. The heading is the title followed by the
 * localized text for "key_item_desc_into", and desc is shown as is.
 */
using System;
using System.IO;
using GameData;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_Common_itemPartDetail_shuoming : UE_Common_itemDetail_shuoming
    {
        public void SetObject(GameObject objUI)
        {
            objUI.gameObject.SetActive(true);
            this.Create(objUI);
        }

        

        public void InitView(string title, string desc, UGUIBase view)
        {

            string itemIntroduction = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_item_desc_into", ref itemIntroduction);
            this.txt_shuoming_h34_t1.text = String.Format("{0}{1}",title,itemIntroduction);
            this.txt_shuoming_h30.text = desc;
        }

    }
}
