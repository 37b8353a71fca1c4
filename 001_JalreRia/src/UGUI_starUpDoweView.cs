/*
 * Shows the result screen for one buddy template after a star increase. Show takes the template
 * ID; SetEffect derives realBigStar from the hero's star-level attribute and fills the star icons,
 * talent text, name and portrait; SetAttr then uses realBigStar to fill three attribute rows
 * comparing the previous and the reached star entries. SetEffect must run before SetAttr because
 * SetAttr reads the realBigStar field that SetEffect writes. Create looks up the six star objects,
 * the three attribute rows and the title image by path, so it has to run before Show.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using Tableload;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UGUI_starUpDoweView : UE_ugui_starUpDone
    {
        /// <summary>
        /// Template ID received by Show; every table and model lookup in this view is keyed by it.
        /// </summary>
        private int m_template;

        /// <summary>
        /// Six star objects; in SetEffect the one at index i is visible only while i is below
        /// realBigStar.
        /// </summary>
        private GameObject[] m_stars = new GameObject[6];

        /// <summary>
        /// Three attribute rows, matching the three iterations of each loop in SetAttr.
        /// </summary>
        private StarUpAttr[] m_starAtrs = new StarUpAttr[3];

        #region Event

        public override void On_ClickBtn_black_mask(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.uguiDisable, "UGUI_starUpDoneCtrl");
        }

        #endregion

        public override bool Create()
        {
            for (int i = 0; i < m_stars.Length; i++)
            {
                m_stars[i] = m_uiTrans.FindChildGO(string.Format("safetyarea/center/stars/xing{0}", i), true);
            }
            for (int i = 0; i < m_starAtrs.Length; i++)
            {
                m_starAtrs[i] = new StarUpAttr(m_uiTrans.FindChildGO(string.Format("safetyarea/center/shuxing/starUpDoneattr{0}", i + 1), true), this);
            }
            _up = m_uiTrans.FindChild<UEImage>("safetyarea/center/title/title_juexingchenggong", true);
            return base.Create();
        }

        /// <summary>
        /// Star count written by SetEffect and read by SetAttr. It is used directly as a dictionary
        /// key there, and as realBigStar - 1 when indexing the talent list.
        /// </summary>
        int realBigStar;

        /// <summary>
        /// Turns an "id;value|id;value" string into a flat format-argument array, with attribute
        /// names in even slots and integer values in odd slots. For example, "3;50|7;20" gives
        /// [name of 3, 50, name of 7, 20]. An empty string or "0" returns null, which GetFinalStr
        /// reads as "no arguments". int.Parse throws if a part is not numeric.
        /// </summary>
        private object[] GetParam(string str)
        {
            if (string.IsNullOrEmpty(str) || str == "0")
            {
                return null;
            }
            string[] strArry = str.Split('|');
            object[] param = new object[strArry.Length * 2];
            for (int i = 0; i < strArry.Length; i++)
            {
                string[] attr = strArry[i].Split(';');

                for (int j = 0; j < attr.Length; j++)
                {
                    int tag = i * 2 + j;
                    if (tag % 2 == 0)
                    {
                        param[tag] = DataLayer.Instance.attrExchangeData.GetAttrName(int.Parse(attr[j]));
                    }
                    else
                    {
                        param[tag] = int.Parse(attr[j]);
                    }
                }
            }

            return param;
        }

        /// <summary>
        /// With null arguments the text is returned unchanged, so descriptions without placeholders
        /// never go through string.Format.
        /// </summary>
        private string GetFinalStr(string str, params object[] para)
        {
            if (para == null)
                return str;

            return string.Format(str, para);
        }

        /// <summary>
        /// Fills the three attribute rows from star table entries. The dictionary maps star indices
        /// to star entries for the template's grade. The "next" entry is dict[realBigStar] and the
        /// "previous" one is dict[realBigStar - 1]. For example, when realBigStar is 1, pre is 0,
        /// so every previous value is shown as 0. A missing dictionary key throws
        /// KeyNotFoundException.
        /// </summary>
        private void SetAttr()
        {
            Dictionary<int, int> dict = new Dictionary<int, int>();
            int cuiiStar = (int)DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_template).grade;
            dict = DataLayer.Instance.roleData.GetStarByStarIndex(cuiiStar);
            int pre = realBigStar - 1;
            int currentStar = dict[realBigStar];
            StrucCTblBuddyStar next = DataLayer.Instance.roleData.GetBuddyStarAttr(currentStar, cuiiStar);
            if (pre > 0)
            {
                for (int i = 0; i < 3; i++)
                {
                    int star = dict[pre];
                    
                    StrucCTblBuddyStar bustar = DataLayer.Instance.roleData.GetBuddyStarAttr(star, cuiiStar);
                    // Index 0 of the returned pair is passed on as the attribute ID and index 1 as
                    // the value.
                    int[] preneed = DataLayer.Instance.roleData.GetAttrValue(bustar.m_strStarAttr, i);

                    int[] nextneed = DataLayer.Instance.roleData.GetAttrValue(next.m_strStarAttr, i);
                    if (i < m_starAtrs.Length)
                    {
                        // The icon and name come from the reached entry's attribute ID; the
                        // earlier entry supplies only the old value.
                        m_starAtrs[i].SetView(nextneed[0], preneed[1], nextneed[1]);
                    }
                }
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    int[] nextneed = DataLayer.Instance.roleData.GetAttrValue(next.m_strStarAttr, i);
                    if (i < m_starAtrs.Length)
                    {
                        m_starAtrs[i].SetView(nextneed[0], 0, nextneed[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Computes realBigStar, then shows the stars, the talent description for that star, the
        /// buddy name and the half-length portrait.
        /// </summary>
        private void SetEffect()
        {
            BuddyJH jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID( m_template);
            int attrStarLv = ModelLayer.Instance.heroModel.GetAttrValueInt(m_template,(int)AttrID.ATTR_BUDDY_STAR_LEVEL);
            realBigStar = DataLayer.Instance.roleData.GetCurIndexStar(attrStarLv, (int)AttrDetailEnum.star);
            for (int i = 0; i < m_stars.Length; i++)
            {
                m_stars[i].Visible(i < realBigStar, true);
            }


            List<BuddyTalenTpl> list = DataLayer.Instance.roleData.GetBuddyTalent(jh.talentIDNewList);
            // The talent list is indexed by star count minus one. When realBigStar is larger than
            // the list, the description text keeps its earlier content.
            if (realBigStar - 1 < list.Count)
            {
                BuddyTalenTpl tepl = list[realBigStar - 1];
                if(tepl == null)
                {
                    // A null talent entry returns here, so the name and portrait below are not
                    // refreshed either.
                    return;
                }
                string content = DataLayer.Instance.languageData.GetLanguageText(tepl.strDesc);

                string final = GetFinalStr(content, GetParam(tepl.strAttr));
                txt_shuoming_h30_t3.text = final;
            }
            
            txt_name_h40_t1.text = DataLayer.Instance.languageData.GetLanguageText(jh.strName);
            
            // Quotes are stripped from strCharactHead and the result is split on ';'. The third
            // part names the portrait; with fewer than three parts the default name is used. In
            // both cases "_big" is appended.
            string[] datas = DataLayer.Instance.entityTempData.GetheroTempData(m_template).strCharactHead.Replace("\"","").Split(';');
            string bgImg = "drawing_half_sunwukong";
            if (datas.Length >= 3)
            {
                bgImg = datas[2];
            }
            SetRawImage(rimg_drawing_half_baigujing_size120, string.Format("{0}_{1}", bgImg, "big"));
        }

        private UEImage _up;

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// A null argument leaves the view as it was last drawn. Otherwise the argument must be a
        /// boxed int. The three calls run in the order SetAttr depends on.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);

            if (arg == null)
            {
                return;
            }

            m_template = (int)arg;

            SetEffect();
            SetAttr();
            SetLanguageSprite(_up, "nobattle", "title_juexingchenggong");
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Wraps one attribute row: icon, name, old value and new value. It draws its icon through
        /// the parent view's SetSprite.
        /// </summary>
        class StarUpAttr : UE_starUpDoneattr3
        {
            UGUI_starUpDoweView m_parent;
            UETMPText m_name;
            UETMPText m_pre;
            UETMPText m_next;
            public StarUpAttr(GameObject go, UGUI_starUpDoweView parent)
            {
                Create(go);
                m_name = go.FindChild<UETMPText>("name");
                m_pre = go.FindChild<UETMPText>("zhi_h34_t3");
                m_next = go.FindChild < UETMPText>("nzhi_h34_t3");
                m_parent = parent;
            }

            /// <summary>
            /// The icon and name are both looked up by the attribute ID, and the two values are
            /// shown as plain integers.
            /// </summary>
            public void SetView(int attrid,int preValue,int nextValue)
            {
                string icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attrid).icon;
                m_parent.SetSprite(img_icon, "icon_attr_atlas", icon);

                m_name.text = DataLayer.Instance.attrExchangeData.GetAttrName(attrid);
                {
                    m_pre.text = preValue.ToString();
                }
                

                m_next.text = nextValue.ToString();
            }
        }
    }
}
