/*
 * Fills and places the floating tip panel for affix tips. It shows either a tower floor's list of
 * localized rule texts or a single affix's icon, name and description. The two Set…View methods
 * toggle the same pair of child views in opposite directions, so whichever ran last decides which
 * one is seen. SetPivot runs after either of them and anchors the panel at a world position, with
 * its pivot corner turned toward the screen centre.
 */
using GameData;
using System.Text;
using UnityEngine;

namespace JalreRia
{
    public class AffixBaseInfo : UE_tower_tips
    {
        /// <summary>
        /// Owning tips window, used here only for its SetSprite helper when loading the affix icon.
        /// </summary>
        UGUI_SkillTips m_parent;
        public AffixBaseInfo(GameObject obj, UGUI_SkillTips parent)
        {
            Create(obj);
            m_parent = parent;
        }
        /// <summary>
        /// 设置爬塔数据
        /// </summary>
        /// <param name="data"></param>
        public void SetTowerView(TowerStoreyUnitData data)
        {
            // Texts are joined with "\r\n" between entries and none after the last, so three keys
            // give "A\r\nB\r\nC". An empty key list leaves the text empty.
            var mkeys = data.methodIntroduceKeys;
            StringBuilder sb = new StringBuilder();
            //这接口太不好用了，只能以简短的方式了
            for (int i = 0; i < mkeys.Count; i++)
                if (i < mkeys.Count - 1)
                    sb.Append(DataLayer.Instance.languageData.GetLanguageText(mkeys[i])+"\r\n");
                else 
                    sb.Append(DataLayer.Instance.languageData.GetLanguageText(mkeys[i]));

            txt_towerpassTips.text = sb.ToString();
            txt_towerpassTips.Visible(true);
            empty_word.Visible(false);
        }

        /// <summary>
        /// 设置词缀数据
        /// </summary>
        /// <param name="affix"></param>
        public void SetWordView(CopyWordInfo affix)
        {
            txt_towerpassTips.Visible(false);
            empty_word.Visible(true);
            m_parent.SetSprite(img_wordicon, "words_atlas", affix.iconName);
            txt_wordName.text = DataLayer.Instance.languageData.GetLanguageText(affix.name);
            txt_AffixDesc.text = DataLayer.Instance.languageData.GetLanguageText(affix.desc);
        }

        /// <summary>
        /// 设置锚点及坐标
        /// </summary>
        /// <param name="pos"></param>
        public void SetPivot(Vector3 pos)
        {
            // Integer halves of the screen split it into four quarters, and the pivot corner is
            // chosen so the panel grows away from the nearest edges. For example, on 1920x1080 a
            // point at (1500, 300) is right-bottom, which gives pivot (1,0), so the panel extends
            // left and up.
            int nW = Screen.width / 2;
            int nH = Screen.height / 2;
            Vector3 vv = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.WorldToScreenPoint(pos);
            //左下
            if (vv.x <= nW && vv.y <= nH)
            {
                this.img_tower_panel.GetComponent<RectTransform>().pivot = new Vector2(0, 0.0f);
                this.img_tower_panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //右下
            else if (vv.x > nW && vv.y <= nH)
            {
                this.img_tower_panel.GetComponent<RectTransform>().pivot = new Vector2(1, 0.0f);
                this.img_tower_panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //左上
            else if (vv.x <= nW && vv.y > nH)
            {
                this.img_tower_panel.GetComponent<RectTransform>().pivot = new Vector2(0, 1f);
                this.img_tower_panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //右上
            else if (vv.x > nW && vv.y > nH)
            {
                this.img_tower_panel.GetComponent<RectTransform>().pivot = new Vector2(1, 1f);
                this.img_tower_panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }

            this.m_objUI.transform.position = pos;
        }
    }
}
