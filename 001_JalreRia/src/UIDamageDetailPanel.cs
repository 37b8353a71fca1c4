/*
 * Shows the practice-court damage statistics held by practiceCourtModel: a total, a per-hero
 * figure picked from a dropdown, and one row per entry in allHeroDamageRowList. The constructor
 * finds the widgets, clears the model and fills the dropdown with hero names. Show then recomputes
 * the rows, reuses or clones row objects under the content grid and binds each one through
 * SingleHeroRowDamage. Picking a hero fills the single-hero damage and share labels. The clear
 * button wipes the model's row data and hides all rows, and close hides the panel and shows the
 * parent's GM panel.
 */
using Global;
using GameData;
using GameModel;
using LitJson;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIDamageDetailPanel : UGUIBase
    {
        /// <summary>
        /// Binds one row's labels, icon and slider to a HeroDamageRowData. Everything is written
        /// once in the constructor, so showing new data needs a new instance.
        /// </summary>
        public class SingleHeroRowDamage : UGUIBase
        {
            private Transform mRoot;
            private UIDamageDetailPanel parent;
            private PracticeCourtModel.HeroDamageRowData data;
            public UETMPText m_labHeroName;
            public UEImage m_sprSkill;
            public UETMPText m_labSkillUseTime;
            public UETMPText m_labSkillAllDamage;
            public UETMPText m_labSkillAverageDamage;
            public UETMPText m_labSkillPercent;
            public UESlider m_sliderSkillPercent;

            public SingleHeroRowDamage(Transform root, UIDamageDetailPanel parent, PracticeCourtModel.HeroDamageRowData data)
            {
                mRoot = root;
                this.parent = parent;
                m_labHeroName = mRoot.Find("yingxionglab").GetComponent<UETMPText>();
                m_sprSkill = mRoot.Find("P/Sprite").GetComponent<UEImage>();
                m_labSkillUseTime = mRoot.Find("cishulab").GetComponent<UETMPText>();
                m_labSkillAllDamage = mRoot.Find("zongshanglab").GetComponent<UETMPText>();
                m_labSkillAverageDamage = mRoot.Find("pingjunlab").GetComponent<UETMPText>();
                m_labSkillPercent = mRoot.Find("zhanbiw").GetComponent<UETMPText>();
                m_sliderSkillPercent = mRoot.Find("jindu/tiao").GetComponent<UESlider>();
                this.data = data;
                SetUIObject();
            }

            /// <summary>
            /// damagePercent is a fraction: 0.1234 shows as "12.34%", and the same raw value goes
            /// into the slider.
            /// </summary>
            public void SetUIObject() 
            {
                m_labHeroName.text = data.heroName;
                SetSprite(m_sprSkill, data.AtlasPath, data.iconPath);
                m_labSkillUseTime.text = data.useSkillTime.ToString();
                m_labSkillAllDamage.text = data.allSkillDamage.ToString();
                m_labSkillAverageDamage.text = data.averageSkillDamage.ToString();
                m_labSkillPercent.text = data.damagePercent.ToString("0.00%");
                m_sliderSkillPercent.value = data.damagePercent;
            }
            
        }

        private UIPracticeSelectTargetView ParentView;
        private Transform mRoot;

        public UETMPText m_labAllHeroDamage;//总伤害
        public UETMPText m_labSingleHeroDamage;//单英雄伤害
        public UETMPText m_labSingleHeroDamagePercent;//单英雄伤害百分比
        public UETMPDropdown m_popSingleHero;//下拉表
        public GameObject m_btnClose;//关闭
        public GameObject m_btnClearData;//清除数据
        public Transform m_tfDamageGrid;//伤害表格父物体
        public UEScrollView m_svDamage;//滑动视图
        public Transform m_gridDamage;
        public GameObject singleDamagePrefab;
        /// <summary>
        /// Rebuilt on each Show; holds the wrappers for the rows currently bound.
        /// </summary>
        public List<SingleHeroRowDamage> rowDamageList;
        /// <summary>
        /// Kept across Shows so the dropdown can reselect the last hero; it stays empty until a
        /// hero with a valid ID is picked.
        /// </summary>
        public string selectHeroName;


        /// <summary>
        /// The order here keeps SetObjUI ahead of GetUIObject's GetChild lookups; mRoot is what
        /// Show and close toggle.
        /// </summary>
        public UIDamageDetailPanel(Transform root, Transform mRoot, UIPracticeSelectTargetView parent)
        {
            rowDamageList = new List<SingleHeroRowDamage>();
            SetObjUI(root.gameObject);
            this.mRoot = mRoot;
            ParentView = parent;
            GetUIObject();
        }

        public override void Show(object arg = null)
        {
            mRoot.gameObject.SetActive(true);
            SetUIObject();
        }

        public void GetUIObject()
        {
            m_btnClose = GetChild("centerAnchor/center/shanghaitongji/closeBtn");
            m_btnClearData = GetChild("centerAnchor/center/shanghaitongji/zhuxinxi/qingchu");
            m_tfDamageGrid = GetChild("centerAnchor/center/shanghaitongji/ScrollView1/Viewport/Content").transform;
            m_svDamage = GetChild("centerAnchor/center/shanghaitongji/ScrollView1").GetComponent<UEScrollView>();
            m_gridDamage = GetChild("centerAnchor/center/shanghaitongji/ScrollView1/Viewport/Content").transform;
            // The template row sits inside the content grid itself; it is hidden at once, and row
            // clones are made from it.
            singleDamagePrefab = GetChild("centerAnchor/center/shanghaitongji/ScrollView1/Viewport/Content/juesexinxi");
            singleDamagePrefab.SetActive(false);
            m_labAllHeroDamage = GetChild("centerAnchor/center/shanghaitongji/zhuxinxi/heji/shu").GetComponent<UETMPText>();
            m_labSingleHeroDamage = GetChild("centerAnchor/center/shanghaitongji/zhuxinxi/danrenshanghai/shu").GetComponent<UETMPText>();
            m_labSingleHeroDamagePercent = GetChild("centerAnchor/center/shanghaitongji/zhuxinxi/danrenzhanbi/shu").GetComponent<UETMPText>();
            m_popSingleHero = GetChild("centerAnchor/center/shanghaitongji/zhuxinxi/shuxing/shuxing").GetComponent<UETMPDropdown>();
            selectHeroName = string.Empty;
            m_labSingleHeroDamage.text = "";
            m_labSingleHeroDamagePercent.text = "";
            // The model is cleared before GetHeroInfoDic is read, so the dropdown options reflect
            // the state after Clear.
            GameModel.ModelLayer.Instance.practiceCourtModel.Clear();
            m_popSingleHero.dropdown.ClearOptions();
            Dictionary<string, int> heroInfoDic = GameModel.ModelLayer.Instance.practiceCourtModel.GetHeroInfoDic();
            List<TMPro.TMP_Dropdown.OptionData> optionDatas = new List<TMPro.TMP_Dropdown.OptionData>();
            foreach (string strName in heroInfoDic.Keys)
            {
                TMPro.TMP_Dropdown.OptionData opt = new TMPro.TMP_Dropdown.OptionData(strName);
                optionDatas.Add(opt);
            }
            m_popSingleHero.dropdown.options = optionDatas;
            // Selects the first option without firing the change callback.
            m_popSingleHero.dropdown.SetValueWithoutNotify(0);
        }

        public void SetUIObject()
        {
            // Old wrappers are dropped, but the row objects stay under the grid and are reused
            // below.
            rowDamageList.Clear();
            GameModel.ModelLayer.Instance.practiceCourtModel.UpdateHeroDamageRowData();
            m_labAllHeroDamage.text = GameModel.ModelLayer.Instance.practiceCourtModel.allHeroDamage.ToString();
            PracticeCourtModel.HeroDamageRowData data = null;

            int count = GameModel.ModelLayer.Instance.practiceCourtModel.allHeroDamageRowList.Count;
            if (count != 0)
            {
                m_tfDamageGrid.GetChild(0).gameObject.SetActive(true);
            }
            // With 3 rows and 5 children, children 3 and 4 are hidden; with 7 rows and 5 children,
            // 2 clones are added. With no rows, createCount is negative and nothing is created or
            // hidden.
            if (count != 0 && m_tfDamageGrid.childCount >= count)
            {
                for (int i = count; i <= m_tfDamageGrid.childCount - 1; i++)
                {
                    m_tfDamageGrid.GetChild(i).gameObject.SetActive(false);
                }
            }
            else
            {
                int createCount = count - m_tfDamageGrid.childCount;
                for (int i = 0; i < createCount; i++)
                {
                    GameObject go = GameObject.Instantiate(singleDamagePrefab);
                    go.SetActive(true);
                    go.transform.SetParent(m_tfDamageGrid.transform);
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                    // Clone names get the loop index appended after Unity's "(Clone)" suffix.
                    go.name = go.name + i.ToString();
                }
            }

            // Each of the first count children is activated and bound to the row data at the same
            // index.
            for (int i = 0; i < count; i++)
            {
                data = GameModel.ModelLayer.Instance.practiceCourtModel.allHeroDamageRowList[i];
                m_tfDamageGrid.GetChild(i).gameObject.SetActive(true);
                SingleHeroRowDamage ui = new SingleHeroRowDamage(m_tfDamageGrid.GetChild(i), this, data);
                rowDamageList.Add(ui);
            }

            // These handlers are added again on every Show.
            m_btnClose.GetComponent<UETMPButton>().AddClickAction(OnClickClose);
            m_btnClearData.GetComponent<UETMPButton>().AddClickAction(OnClickClearData);
            m_popSingleHero.AddValueChangedAction(OnHeroPopValueChange);
            // Restores the previously chosen hero; GetSelectHeroNameDropId gives -1 when no option
            // text equals the stored name.
            m_popSingleHero.value = GetSelectHeroNameDropId(selectHeroName);
        }

        /// <summary>
        /// Linear search over the option texts; returns the first matching index, or -1.
        /// </summary>
        public int GetSelectHeroNameDropId(string name)
        {
            List<TMPro.TMP_Dropdown.OptionData> optionDatas = m_popSingleHero.dropdown.options;
            for (int i = 0; i < optionDatas.Count; i++)
            {
                if (name == optionDatas[i].text)
                {
                    return i;
                }
            }
            return -1;
        }

        public void OnHeroPopValueChange(int value)
        {
            string name = m_popSingleHero.dropdown.options[value].text;
            // A result of -1 from GetSelectHeroTempID means the model has no hero under that name,
            // and both labels are blanked.
            if (GameModel.ModelLayer.Instance.practiceCourtModel.GetSelectHeroTempID(name) != -1)
            {
                long damage = 0;
                float percent = 0f;
                selectHeroName = name;
                GameModel.ModelLayer.Instance.practiceCourtModel.GetSingleHeroAllDamage(name, out damage, out percent);
                m_labSingleHeroDamage.text = damage.ToString();
                // The share is capped at 100%: 1.25 shows as "100.0%", while 0.456 shows as
                // "45.6%".
                if (percent > 1f)
                {
                    percent = 1f;
                }
                m_labSingleHeroDamagePercent.text = percent.ToString("0.0%");
            }
            else
            {
                m_labSingleHeroDamage.text = "";
                m_labSingleHeroDamagePercent.text = "";
            }
        }

        public void OnClickClearData(GameObject go)
        {
            // Clears the model's row data and hides every grid child, the template included; the
            // next Show reactivates as many children as there are rows.
            GameModel.ModelLayer.Instance.practiceCourtModel.ClearHeroDamageRowData();
            m_popSingleHero.value = 0;
            m_labAllHeroDamage.text = "";
            m_labSingleHeroDamage.text = "";
            m_labSingleHeroDamagePercent.text = "";
            for (int i = 0; i < m_tfDamageGrid.childCount; i++)
            {
                m_tfDamageGrid.GetChild(i).gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Restores the parent's GM panel before hiding this panel's root.
        /// </summary>
        public void OnClickClose(GameObject go)
        {
            ParentView.m_GM_Panel.Visible(true);
            mRoot.gameObject.SetActive(false);
        }




    }
}
