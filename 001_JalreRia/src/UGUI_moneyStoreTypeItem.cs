/*
 * A tab button for one sub-mall in a mall's side list. InitView must run first: it binds the
 * sub-mall config and click callback, shows the localized name on both labels, and can register a
 * red-point node. A click hands the bound config to that callback. SetItemShow lets the owner
 * light up only the tab matching a given config.
 */
using GameModel;
using protocol;
using System;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 左侧商城页签按钮脚本
    /// </summary>
    public class UGUI_moneyStoreTypeItem : UE_moneyStoreTypeItem_Base
    {
        private UGUIBase parentView;
        private SubMallConfigInfo curMallData;
        private Action<SubMallConfigInfo> curCallback;
        private RedPointNode node;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(SubMallConfigInfo data, int mallId, string keyStr, RedPointCondition condition, UGUIBase view, Action<SubMallConfigInfo> clickEvent)
        {
            // The red dot starts hidden, and a node is registered only when both the dot object
            // and a condition exist; for example, mallId 3 puts key keyStr under path
            // "Mall.Mall_3".
            if (con_hongdian != null)
            {
                Extension.Visible(con_hongdian, false);
                if (condition != null)
                {
                    node = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Mall", string.Format("Mall_{0}", mallId)), keyStr, con_hongdian.gameObject, condition);
                    node.Refresh();
                }
            }

            curMallData = data;
            parentView = view;
            curCallback = clickEvent;
            string strName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(data.sub_name, ref strName);
            txt_Text.text = strName;
            txt_meiri_h34_t5.text = strName;
        }

        public void SetItemShow(SubMallConfigInfo configInfo)
        {
            if (cont_meiri_highlight != null)
            {
                // The tabs are matched by sub_id, and a null config clears the highlight.
                if (configInfo != null && configInfo.sub_id == curMallData.sub_id)
                {
                    Extension.Visible(cont_meiri_highlight, true);
                }
                else
                {
                    Extension.Visible(cont_meiri_highlight, false);
                }
            }
        }


        public override void On_ClickBtn_meiri(GameObject btnGo)
        {
            base.On_ClickBtn_meiri(btnGo);
            // With no callback bound, a click runs only the base handler.
            if (curCallback != null)
            {
                curCallback(curMallData);
            }
        }

        public VIPData vipData
        {
            get
            {
                return ModelLayer.Instance.vipData;
            }
        }
    }
}
