/*
 * Shows one halidom's star-up state and gates the star-up button. Show takes the halidom id when
 * its argument is an int. ShowHalidom reads the halidom from the master model and the halidom
 * table, then checks the three gem slots through SetUpStarProgress. A slot counts toward
 * _starProgress when its inlaid stone's level is above the current star, and the star-up button is
 * enabled only when all three count. ShowHaliAttr then fills up to four attribute rows for the
 * current star, and ShowGemInfo draws each slot's icon and name. The star-up button sends its
 * request through UGUI_gemUpStarCtrl, whose success handler calls Show again.
 */
namespace JalreRia
{
    using GameData;
    using System;
    using UEGUI;
    using UnityEngine;
    using UnityEngine.UI;
    using GameModel;
    using Tableload;
    using DG.Tweening;

    public class UGUI_gemUpStarView : UE_ugui_gem_upStar
    {
        /// <summary>
        /// Kept between Shows and changed only when Show receives an int argument.
        /// </summary>
        private int m_halidom;
        /// <summary>
        /// Four attribute row wrappers built in Create. Attribute entries beyond the fourth are not
        /// displayed.
        /// </summary>
        private HalidomUpStarAttr[] m_haliAttrs = new HalidomUpStarAttr[4];

        /// <summary>
        /// Count of qualifying gem slots, reset to 0 at the start of each ShowHalidom and
        /// incremented by SetUpStarProgress.
        /// </summary>
        int _starProgress = 0;

        public override void On_ClickBtn_BTN_shengxing(GameObject btnGo)
        {
            UGUI_gemUpStarCtrl.Instance.ReqC2SMasterInlayStoneRequest(m_halidom);
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_HINT, "UGUI_gemUpStarCtrl");
        }

        public override bool Create()
        {
            // Row paths are numbered from 1, so i = 0 finds "shuxing_list01" and i = 3 finds
            // "shuxing_list04".
            for (UInt32 i = 0; i < m_haliAttrs.Length; ++i)
            {
                m_haliAttrs[i] = new HalidomUpStarAttr(UIExtention.FindChildGO(this.m_objUI, string.Format("safetyarea/center/shengwuxinxi/shuxing/shuxing_list0{0}", i + 1), true), this);
            }
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A null or non-int argument keeps the previously shown halidom.
            if (arg is int)
            {
                this.m_halidom = (int)arg;
            }
            this.ShowHalidom();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// A slot qualifies when the current star is below its stone level. That slot's bar is
        /// shown only for indices 0 to 2. Because the hint text is rewritten on each of the three
        /// calls, the final text reflects the count after the last slot. For example, with star 2
        /// and slot levels 3, 3 and 1, the count goes 1, 2, 2 and the text ends with a red 2, the
        /// required 3, and the next star 3.
        /// </summary>
        private void SetUpStarProgress(int index,int star, int level)
        {
            if(star < level)
            {
                ++_starProgress;
            }

            switch (index)
            {
                case 0:
                    cont_OneBar.Visible(star < level);
                    break;
                case 1:
                    cont_TwoBar.Visible(star < level);
                    break;
                case 2:
                    cont_ThreeBar.Visible(star < level);
                    break;
                default:
                    break;
            }

            // At the halidom's maximum star, the max-star text is written and the progress text
            // below is skipped.
            if(star == DataLayer.Instance.gemData.GetHalidomMaxStar(m_halidom))
            {
                this.txt_tishi_h34_t5.text = string.Format("<color=#ffffff>{0}</color>", DataLayer.Instance.languageData.GetLanguageText("key_halidom_star_max"));
                return;
            }
            

            string sty = string.Format("<color=#ff0000>{0}</color>", _starProgress);
            // The count turns white only once it reaches three; below that it is red.
            if (_starProgress >= 3)
                sty = string.Format("<color=#ffffff>{0}</color>", _starProgress);

            this.txt_tishi_h34_t5.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_halidomUp_tips"), sty, 3, star + 1);
        }

        private void ShowHalidom()
        {
            protocol.MasterHalidomInfo halidomInfo = ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(m_halidom);
            // If either the player's halidom info or its table entry is missing, the panel is left
            // as it was.
            if (halidomInfo == null)
                return;

            StrucCTblMasterHalidom halidomData = DataLayer.Instance.gemData.GetHalidomInfo(m_halidom);
            if (halidomData == null)
                return;

            this.txt_name_h40_t5.text = DataLayer.Instance.languageData.GetLanguageText(halidomData.m_strName);
            this.txt_xingji_h30_t5.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_masterhalidom_level"), halidomInfo.star);

            _starProgress = 0;

            // Three gem slots are checked, indexed 0 to 2.
            for (int i = 0; i < 3; ++i)
            {
                MasterStoneData data = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(m_halidom, i);
                if(data == null)
                {
                    // An empty slot is passed level 0, so it never qualifies for any star that is
                    // 0 or higher.
                    this.SetUpStarProgress(i, halidomInfo.star, 0);
                }
                else
                {
                    this.SetUpStarProgress(i, halidomInfo.star, data.m_Template.nLevel);
                }
            }

            // Besides being greyed, the button has its raycast target disabled unless all three
            // slots qualify, so its click handler cannot fire.
            if(_starProgress == 3)
            {
                this.btn_BTN_shengxing.SetGray(false);
                this.btn_BTN_shengxing.GetComponent<Image>().raycastTarget = true;
            }
            else
            {
                this.btn_BTN_shengxing.SetGray(true);
                this.btn_BTN_shengxing.GetComponent<Image>().raycastTarget = false;
            }

            this.ShowHaliAttr(halidomInfo.star);
        }

        void ShowHaliAttr(int stars)
        {
            // Attributes come from the table row for the current star. If no row is found, the
            // method returns and ShowGemInfo is not reached either.
            StrucCTblMasterHalidom tbl = DataLayer.Instance.gemData.GetHalidomInfoStar(m_halidom, stars);
            if (tbl == null)
                return;
            foreach(var attr in m_haliAttrs)
            {
                // All rows are hidden first so rows from a previous star or halidom do not linger.
                attr.SetVisible(false);
            }
            // m_strAttr is a list of "key;value" pairs separated by '|'. For example, "1;100|2;50"
            // fills row 0 with attribute 1 at 100 and row 1 with attribute 2 at 50, and rows 2 and
            // 3 stay hidden. An entry with fewer than two parts is skipped but still uses up its
            // row index.
            string[] ss = tbl.m_strAttr.Split('|');
            for (int i = 0; i < ss.Length; ++i)
            {
                string[] att = ss[i].Split(';');
                if (att.Length >= 2)
                {
                    // int.Parse throws if the table text is not a number.
                    int key = int.Parse(att[0]);
                    int value = int.Parse(att[1]);
                    if (i < m_haliAttrs.Length)
                    {
                        m_haliAttrs[i].SetAttrValue(key, value);
                        m_haliAttrs[i].SetVisible(true);
                    }
                }
            }

            ShowGemInfo();
        }

        void ShowGemInfo()
        {
            // Each of the three slots uses the same logic with its own icon and text widgets. An
            // empty slot hides its icon and shows the empty-slot text formatted with that slot's
            // name. A stone whose item table entry is missing returns out of the whole loop, so
            // the later slots keep their previous display.
            for (int i = 0; i < 3; ++i)
            {
                MasterStoneData data = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(m_halidom, i);
                if(i == 0)
                {
                    if (data == null)
                    {
                        this.img_one_icon.Visible(false);
                        var ss = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_masterhalidom_empty"), DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.gemData.GetGemSpaceName(m_halidom, i)));
                        this.txt_one_name_h30_t5.text = ss;
                    }
                    else
                    {
                        var tbl = tablemgr.Instance.g_oTblItem.Get(data.m_Template.nItemID);
                        if (tbl == null)
                            return;
                        this.img_one_icon.Visible(true);

                        string path = UEItemIcon.GetAtlasNameByType(tbl.m_nType);
                        SetSprite(img_one_icon, path, tbl.m_strIcon, false);
                        this.txt_one_name_h30_t5.text = DataLayer.Instance.languageData.GetLanguageText(data.m_Template.strName);
                    }
                }
                else if(i == 1)
                {
                    if(data == null)
                    {
                        this.img_two_icon.Visible(false);
                        var ss = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_masterhalidom_empty"), DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.gemData.GetGemSpaceName(m_halidom, i)));
                        this.txt_two_name_h30_t5.text = ss;
                    }
                    else
                    {
                        var tbl = tablemgr.Instance.g_oTblItem.Get(data.m_Template.nItemID);
                        if (tbl == null)
                            return;

                        string path = UEItemIcon.GetAtlasNameByType(tbl.m_nType);

                        this.img_two_icon.Visible(true);
                        SetSprite(img_two_icon, path, tbl.m_strIcon, false);
                        this.txt_two_name_h30_t5.text = DataLayer.Instance.languageData.GetLanguageText(data.m_Template.strName);
                    }
                }
                else
                {
                    if (data == null)
                    {
                        this.img_three_icon.Visible(false);
                        var ss = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_masterhalidom_empty"), DataLayer.Instance.languageData.GetLanguageText(DataLayer.Instance.gemData.GetGemSpaceName(m_halidom, i)));
                        this.txt_three_name_h30_t5.text = ss;
                    }
                    else
                    {
                        var tbl = tablemgr.Instance.g_oTblItem.Get(data.m_Template.nItemID);
                        if (tbl == null)
                            return;

                        string path = UEItemIcon.GetAtlasNameByType(tbl.m_nType);
                        this.img_three_icon.Visible(true);
                        SetSprite(img_three_icon, path, tbl.m_strIcon, false);
                        this.txt_three_name_h30_t5.text = DataLayer.Instance.languageData.GetLanguageText(data.m_Template.strName);
                    }
                }
            }
        }

        /// <summary>
        /// One attribute row. Its icon, name and value widgets are found by fixed relative paths
        /// under the row object.
        /// </summary>
        private class HalidomUpStarAttr
        {
            private UEImage _image;
            private UETMPText _attrName;
            private UETMPText _attrValue;

            private GameObject m_obj;
            UGUI_gemUpStarView _view;
            public HalidomUpStarAttr(GameObject obj, UGUI_gemUpStarView view)
            {
                m_obj = obj;
                _view = view;
                _image = UIExtention.FindChild<UEImage>(obj, "list_shuxingzhi/icon_gongji");
                _attrName = UIExtention.FindChild<UETMPText>(obj, "list_shuxingzhi/gongji_h30_t5");
                _attrValue = UIExtention.FindChild<UETMPText>(obj, "list_shuxingzhi/gongjili01_h34_t5");
            }

            public void SetAttrValue(int attr, int value)
            {
                // The icon name comes from the attribute table and is drawn from the attribute
                // icon atlas.
                string icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(attr).icon;
                string wx = DataLayer.Instance.attrExchangeData.GetAttrName(attr, false);

                _view.SetSprite(_image, "icon_attr_atlas", icon, false);
                _attrName.text = wx;
                _attrValue.text = value.ToString();
            }

            public void SetVisible(bool arg)
            {
                // A row whose object was not found is ignored.
                if (m_obj == null)
                    return;
                m_obj.Visible(arg);
            }
        }
    }
}
