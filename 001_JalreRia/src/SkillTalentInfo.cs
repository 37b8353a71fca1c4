/*
 * Fills and places a tooltip panel for a buddy talent: the constructor collects six star images,
 * SetView writes the localized name, a description filled with attribute parameters and an
 * enhancement-type label, and SetPivot places the panel at a world position. GetParam turns the
 * talent's attribute string into format arguments, which GetFinalStr substitutes into the
 * localized description.
 */
using System;
using GameData;

namespace JalreRia
{
    //天赋技能提示
    public class SkillTalentInfo : UE_skilltalent_tips
    {
        UEGUI.UEImage[] starArray = new UEGUI.UEImage[6];
        public SkillTalentInfo(UnityEngine.GameObject go)
        {
            Create(go);

            for (int i = 0; i < starArray.Length; i++)
            {
                // Star paths are numbered from one, so index 0 finds xing/xing_xiao01 and index 5
                // finds xing/xing_xiao06.
                starArray[i] = UIExtention.FindChild<UEGUI.UEImage>(img_buff_Panel.transform, string.Format("xing/xing_xiao0{0}", i + 1));
            }
        }
        /// <summary>
        /// 根据参数获取最终的显示文字
        /// </summary>
        /// <param name="str">需要显示的文字</param>
        /// <param name="para">需要摄入的参数</param>
        /// <returns></returns>
        string GetFinalStr(string str, params object[] para)
        {
            // A null argument list means there is nothing to substitute, so the text is returned
            // as is and string.Format never parses its braces.
            if (para == null) return str;
            return string.Format(str, para);
        }


        /// <summary>
        /// Splits pairs on '|' and each pair on ';'; even result slots get the attribute name for
        /// the id, odd slots the integer value. For "3;50|7;10" the result is {name of 3, 50, name
        /// of 7, 10}. Empty or "0" gives null.
        /// </summary>
        object[] GetParam(string str)
        {
            if (string.IsNullOrEmpty(str) || str == "0") return null;
            string[] s1 = str.Split('|');
            
            object[] result = new object[s1.Length * 2];

            for (int i = 0; i < s1.Length; i++)
            {
                string[] s2 = s1[i].Split(';');
                for (int j = 0; j < s2.Length; j++)
                {
                    int index = 2 * i + j;                    
                    if (index % 2 == 0)
                    {
                        result[index] = DataLayer.Instance.attrExchangeData.GetAttrName(int.Parse(s2[j]));
                    }
                    else
                    {
                        result[index] = int.Parse(s2[j]);
                    }
                }
            }
            return result;
        }
        public void SetView(BuddyTalenTpl data)
        {
            if (data == null) return;
            for (int i = 0; i < starArray.Length; i++)
            {
                starArray[i].Visible(i < 0);
            }

            string strTalenName;
            strTalenName = DataLayer.Instance.languageData.GetLanguageText(data.strName);
            txt_Tfname.text = strTalenName;

            string strTalenDesc;
            strTalenDesc = DataLayer.Instance.languageData.GetLanguageText(data.strDesc);

            string strTalenEffect;
            // The description's {0}, {1}, ... placeholders take attribute names and values in pair
            // order.
            strTalenEffect = GetFinalStr(strTalenDesc,GetParam(data.strAttr));
            txt_Shuoming.text = strTalenEffect;

            txt_WeiJihuo.Visible(false);
            txt_Jihuo.Visible(false);

            // A non-zero nNewSkillID selects the skill-enhancement label and returns early;
            // otherwise the attribute-enhancement label is used.
            if (data.nNewSkillID != 0)
            {
                txt_JN_shuxing.text = DataLayer.Instance.languageData.GetLanguageText("key_skill_enhancement");
                return;
            }
            txt_JN_shuxing.text = DataLayer.Instance.languageData.GetLanguageText("key_attr_enhancement");
        }

        /// <summary>
        /// Chooses the pivot from the screen quadrant of pos: a point in the lower-left quadrant
        /// gets pivot (0,0), so the panel grows up and right toward the screen centre. A point
        /// exactly on a midline counts as left or bottom.
        /// </summary>
        public void SetPivot(UnityEngine.Vector3 pos)
        {
            int halfWidth = UnityEngine.Screen.width / 2;
            int halfHeight = UnityEngine.Screen.height / 2;

            UnityEngine.Vector3 screenPos = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.WorldToScreenPoint(pos);

            if (screenPos.x <= halfWidth && screenPos.y <= halfHeight)
            {
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().pivot = new UnityEngine.Vector2(0, 0);
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().anchoredPosition = UnityEngine.Vector2.zero;
            }
            else if (screenPos.x > halfWidth && screenPos.y <= halfHeight)
            {
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().pivot = new UnityEngine.Vector2(1f, 0);
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().anchoredPosition = UnityEngine.Vector2.zero;
            }
            else if (screenPos.x <= halfWidth && screenPos.y > halfHeight)
            {
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().pivot = new UnityEngine.Vector2(0, 1f);
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().anchoredPosition = UnityEngine.Vector2.zero;
            }
            else if (screenPos.x > halfWidth && screenPos.y > halfHeight)
            {
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().pivot = new UnityEngine.Vector2(1f, 1f);
                img_buff_Panel.GetComponent<UnityEngine.RectTransform>().anchoredPosition = UnityEngine.Vector2.zero;
            }

            // With anchoredPosition at zero, the chosen pivot corner sits at the root's origin,
            // which is then moved to pos.
            m_objUI.transform.position = pos;

        }
    }
}
