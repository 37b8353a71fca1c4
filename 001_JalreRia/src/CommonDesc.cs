/*
 * Shows a generic title-and-description tip whose two language keys arrive as one comma-separated
 * string, then positions it at a world point. SetView rebuilds the layout before returning, so the
 * panel's final size is known when SetPivot picks a pivot corner right after it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class CommonDesc : UE_commonDesc
    {
        public CommonDesc(GameObject go)
        {
            Create(go);
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="keyStr"></param>
		public void SetView(string keyStr)
        {
            //#,#
            var splits = keyStr.Split(',');

            // Needs at least two parts, e.g. "keyA,keyB". Extra parts are ignored, and a string
            // without a comma leaves the previous title and description in place.
            if (splits.Length > 1)
            {
                String title = "";
                String desc = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(splits[0], ref title);
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(splits[1], ref desc);
                this.txt_title.text = title;
                this.txt_desc.text = desc;
            }

            // Forces the content-sized panel to recompute its rect now rather than at the end of
            // the frame, so the pivot and position set next use the new size.
            LayoutRebuilder.ForceRebuildLayoutImmediate(this.img_adaptivepanel.GetComponent<RectTransform>());
        }

        /// <summary>
        /// 设置锚点及坐标
        /// </summary>
        /// <param name="pos"></param>
        public void SetPivot(Vector3 pos)
        {
            // Same quarter test as the other tip views: a point in the upper-left quarter gets
            // pivot (0,1), so the panel hangs down and to the right of it. The four conditions
            // together cover every point.
            int nW = Screen.width / 2;
            int nH = Screen.height / 2;
            Vector3 vv = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.WorldToScreenPoint(pos);
            //左下
            if (vv.x <= nW && vv.y <= nH)
            {
                this.img_adaptivepanel.GetComponent<RectTransform>().pivot = new Vector2(0, 0.0f);
                this.img_adaptivepanel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //右下
            else if (vv.x > nW && vv.y <= nH)
            {
                this.img_adaptivepanel.GetComponent<RectTransform>().pivot = new Vector2(1, 0.0f);
                this.img_adaptivepanel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //左上
            else if (vv.x <= nW && vv.y > nH)
            {
                this.img_adaptivepanel.GetComponent<RectTransform>().pivot = new Vector2(0, 1f);
                this.img_adaptivepanel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //右上
            else if (vv.x > nW && vv.y > nH)
            {
                this.img_adaptivepanel.GetComponent<RectTransform>().pivot = new Vector2(1, 1f);
                this.img_adaptivepanel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            this.m_objUI.transform.position = pos;
        }
    }
}
