/*
 * Shows a signal-strength indicator built from child objects: bars named "1" to "3", an optional
 * no-signal mark "4" and an optional "zhenshu" label for the ping. The constructor collects them,
 * hides the mark and then the whole object, which SetActive later toggles. SetXinhao hides every
 * bar and the mark, writes the ping text, then shows at most one of them according to the level.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class XinhaoItem
    {
        public GameObject objMain = null;
        public List<GameObject> listXinhao = null;
        public HDLabel pingValue = null;
        UnityEngine.Transform transNo;


        public int MaxLevel = 3;//信号图标等级为三格
        public XinhaoItem(GameObject obj)
        {
            // With a null object all references stay null, so SetActive and SetXinhao return at
            // once.
            if (obj == null)
            {
                return;
            }
            listXinhao = new List<GameObject>(this.MaxLevel);
            objMain = obj;
            UnityEngine.Transform transNet;
            for (int i = 0; i < MaxLevel; i++)
            {
                // Bars must exist as children "1" to MaxLevel, because a missing one makes
                // .gameObject throw. By contrast, "4" and "zhenshu" are checked for null.
                listXinhao.Add(obj.transform.Find((i + 1).ToString()).gameObject);
            }
            transNo = obj.transform.Find("4");
            if (transNo != null)
            {
                transNo.gameObject.SetActiveByMoving(false);
            }
            transNet = obj.transform.Find("zhenshu");
            if (transNet != null)
            {
                pingValue = transNet.GetComponent<HDLabel>();
                pingValue.text = "";
            }
            objMain.SetActive(false);
        }

        public void SetActive(bool bActive)
        {
            if (objMain == null)
            {
                return;
            }
            if(objMain.activeSelf == bActive)
            {
                return;
            }
            objMain.SetActive(bActive);
        }

        //获取信号颜色
        string GetPingValueColor(int nLevel, long value)
        {
            // Example: level 1 with value 120 gives "[fe0000]120ms[-]", and level 2 gives
            // "[06fe00]120ms[-]". Level 1 or lower, including -1 and -2, uses the first markup.
            string strColor = value.ToString() + "ms";
            if (nLevel <= 1)
            {
                strColor = "[fe0000]" + strColor + "[-]";
            }
            else if(nLevel > 1)
            {
                strColor = "[06fe00]" + strColor + "[-]";
            }
            return strColor;
        }

        /// <summary>
        /// 设置强度和颜色
        /// </summary>
        /// <param name="nLevel">小于0, 无信号</param>
        /// <param name="nNetPower"></param>
        public void SetXinhao(int nLevel, long nNetPower)
        {
            if (listXinhao == null)
            {
                return;
            }
            // Hiding everything first means that afterwards at most one bar shows, never a filled
            // row.
            for (int i = 0; i < MaxLevel; i++)
            {
                listXinhao[i].SetActiveByMoving(false);
            }
            if (transNo != null)
            {
                //无信号
                transNo.gameObject.SetActiveByMoving(false);
            }
            if (pingValue != null)
            {
                pingValue.text = GetPingValueColor(nLevel, nNetPower);
            }
            if (nLevel == -1)//断网
            {
                return;
            }
            else if (nLevel == -2)
            {
                if (transNo != null)
                {
                    transNo.gameObject.SetActiveByMoving(true);
                }
            }else if(nLevel == 0)
            {
                listXinhao[0].SetActiveByMoving(true);
                return;
            }
            else if (nLevel > MaxLevel)
            {
                listXinhao[MaxLevel - 1].SetActiveByMoving(true);
            }
            else
            {
                listXinhao[nLevel - 1].SetActiveByMoving(true);
            }
        }
    }
}
