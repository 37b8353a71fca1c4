/*
 * Small item tooltip that shows an item's icon, name, type, description and up to four attribute
 * lines next to the tapped item. OnCreate caches widgets through GetUIObject, hooks the background
 * click and starts hidden. Show takes an ItemParentPos, fills the content, positions the panel
 * with SetPos and arms the controller's half-second click-hide delay. UpdateAttr picks the
 * attribute text by item type, filling master data objects held in fields and reused on every
 * Show. The paired UIItemSmallTipCtrl is read through curCtrl, so SetCtrl must run before Show or
 * any background click.
 */
using UnityEngine;
using UEGUI;
using GameData;
using System;
using System.Collections.Generic;

/// <summary>
/// UIItemSmallTip
/// </summary>
namespace JalreRia
{
    class UIItemSmallTip : UGUIBase
    {
        /// <summary>
        /// Number of attribute labels looked up, wenzi1 to wenzi4; UpdateAttr writes up to index 3,
        /// so this must stay at least 4.
        /// </summary>
        readonly int nMaxAttrLabNum = 4;
        //UGUIController引用
        UIItemSmallTipCtrl curCtrl;

        //fields
        Transform m_itemTrans;
        public UEImage di;
        public UETMPText name;
        UETMPText name2;
        public UETMPText dec;

        UETMPText m_typeLab;
        List<UETMPText> m_labAttrList;

        //一个默认属性，一个带套装
        Vector3 attrDefaultPos0;
        Vector3 attrDefaultPos1;
        /// <summary>
        /// Shift of 16 units down added to the saved positions of labels 0 and 1 for stone and
        /// jewelry items and for mount-soul items without enhance attributes.
        /// </summary>
        Vector3 attrOffset;
        ItemParentPos showData;
        /// <summary>
        /// True when the name goes in the first name label; UpdateAttr sets it false for types
        /// without a case, moving the name to name2.
        /// </summary>
        bool m_showFirstNameLab = true;
        GameModel.BagModelData m_dataBagModel;

        protected override bool OnCreate()
        {
            bool bRes = this.GetUIObject();

            if (bRes)
            {

                // 注册事件触发
                m_bgWiget = m_uiTrans.Find("bgSpr").GetComponent<RectTransform>();
                m_diWiget = m_uiTrans.Find("twpos/di").GetComponent<RectTransform>();

                // Clicking the background hides the tip, but only once the controller's delay
                // allows it.
                m_uiTrans.FindChild<UEImage>("bgSpr",true).AddClickAction(OnClickHide);

                m_dataBagModel = GameModel.ModelLayer.Instance.bagModel;

            }

            // Hidden right after creation; content appears only through Show.
            Hide();

            return bRes;
        }

        /// <summary>
        /// Looks up the child widgets only when m_objUI exists and returns true in either case; it
        /// also records the default positions of the first two attribute labels before any offset
        /// is applied.
        /// </summary>
        public bool GetUIObject()
        {
            if(m_objUI != null)
            {
                m_tipsTran = m_uiTrans.Find("twpos");
                di = m_uiTrans.FindChild<UEImage>("twpos/di",true);
                name = m_uiTrans.FindChild<UETMPText>("twpos/mingzi",true);
                name2 = m_uiTrans.FindChild<UETMPText>("twpos/mingzi2",true);
                name2.gameObject.SetActive(true);
                dec = m_uiTrans.FindChild<UETMPText>("twpos/miaoshu",true);

                m_typeLab = m_uiTrans.FindChild<UETMPText>("twpos/shuxingmingzi",true);
                m_labAttrList = new List<UETMPText>();
                for (int i = 0; i < this.nMaxAttrLabNum; i++)
                {
                    var curLab = m_uiTrans.FindChild<UETMPText>(string.Format("twpos/wenzi{0}", i + 1),true);
                    m_labAttrList.Add(curLab);
                }
                attrDefaultPos0 = m_labAttrList[0].transform.localPosition;
                attrDefaultPos1 = m_labAttrList[1].transform.localPosition;
                attrOffset = new Vector3(0, -16, 0);

                m_itemTrans = m_uiTrans.Find("twpos/pt");
            }

            return true;
        }

        public override void  SetCtrl(UIController ctrl) 
        {
            base.SetCtrl(ctrl);			
            curCtrl = ctrl as UIItemSmallTipCtrl;	
        }

        void OnClickHide(GameObject obj)
        {
            if (curCtrl.canClickHide)
            {
                Hide();
            }
        }

        void SetPos(Vector3 pos) 
        {
            // Places the tip 0.2 world units above the item when the item is in the lower half of
            // the screen and below it otherwise, then clamps horizontally so half of di's width
            // stays on screen. Example: with a 1920-wide screen and di 400 wide, an item at screen
            // x 100 is moved to x 200 and converted back to a world x.
            int screenCenterHeight = Screen.height / 2;  

            Vector3 uiWorldPos = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.WorldToScreenPoint(pos);  
            float posY = pos.y;
            float posX = pos.x;

            if (uiWorldPos.y < screenCenterHeight)
            {
                posY = pos.y + 0.2f;
            }
            else
            {
                posY = pos.y - 0.2f;
            }

            // 超出了邊界
            if (uiWorldPos.x < di.GetComponent<RectTransform>().GetUISize().x / 2)
            {
                uiWorldPos = new Vector3(di.GetComponent<RectTransform>().GetUISize().x / 2, uiWorldPos.y, uiWorldPos.z);
                // Only the x of the clamped screen point is converted back; y keeps the 0.2 offset
                // computed above.
                posX = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.ScreenToWorldPoint(uiWorldPos).x;
            }
            else if (uiWorldPos.x > Screen.width - di.GetComponent<RectTransform>().GetUISize().x / 2)
            {
                uiWorldPos = new Vector3(Screen.width - di.GetComponent<RectTransform>().GetUISize().x / 2, uiWorldPos.y, uiWorldPos.z);
                posX = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.ScreenToWorldPoint(uiWorldPos).x;
            }
            m_tipsTran.position = new Vector3(posX, posY, 0);
        }

        /// <summary>
        /// A null argument returns without showing anything; any other argument must be an
        /// ItemParentPos or the cast throws.
        /// </summary>
        public override void Show(object arg = null)
        {
            if(arg == null)
                return;

            showData = (ItemParentPos)arg;

            // Takes an icon from the pool under the pt transform at 0.9 scale and resets it before
            // showing the item data with its level.
            UEItemIcon icon = UEItemIcon.GetItemIconInPool(m_itemTrans, new Vector3(0.9f,0.9f,0.9f));
            icon.ResetUnUseItem();
            bool ShowLev = true;
            icon.Show(showData.ParentData, ShowLev);
            icon.SetIconGray(false);
            dec.text = DataLayer.Instance.languageData.GetLanguageText(showData.ParentData.m_strItemDesc);
            m_typeLab.text = m_dataBagModel.GetTypeName(showData.ParentData.m_nType);
            //将bagitem在viewport中的坐标转换为世界坐标 
            Transform itemTran = showData.ItemTran;

            Vector3 tryagin = itemTran.position;     
            Vector3 uiPos = m_uiTrans.InverseTransformPoint(tryagin);
            SetPos(itemTran.position);

            m_objUI.SetActive(true);
            // Blocks background-click hiding until the controller's counter, restarted at 0.5
            // seconds, runs out in its Update.
            curCtrl.canClickHide = false;
            curCtrl.counter.Reset(0.5f);
            //播放声音
            AudioManager.Instance.PlayAudioByID("RAB_ui_xiaotankuang", false, 1.0f);
            // Attributes are filled before the name because UpdateAttr sets m_showFirstNameLab,
            // which picks the name label below.
            UpdateAttr();
            if (m_showFirstNameLab)
            {
                name.text = string.Format("{0}{1}{2}", "",
                    DataLayer.Instance.languageData.GetLanguageText(showData.ParentData.m_strName),
                    "");
                name2.text = "";
            }
            else
            {
                name.text = "";
                name2.text = string.Format("{0}{1}{2}", "",
                    DataLayer.Instance.languageData.GetLanguageText(showData.ParentData.m_strName),
                    "");
            }
            // Falls back to the shared UISystem.m_sys when no system is set, then records this
            // control as shown and refreshes touch handling.
            if (m_system == null)
                m_system = UISystem.m_sys;
            m_system.RecoredShow(strCtrl);
            m_system.OnRefreshTouch();
        }
        void UpdateAttr()
        {
            // Every call clears all four labels and resets the name flag, so text from a
            // previously shown item does not remain.
            ClearAllAttr();
            m_showFirstNameLab = true;
            switch ((ItemType)showData.ParentData.m_nType)
            {
                case ItemType.ITEMTYPE_SPECCARD:
                    // A zero end timestamp leaves the label empty; otherwise the end date is shown
                    // with the hour plus one, prefixed with a colour tag.
                    if (showData.ParentData.m_endTimeStamp != 0)
                    {
                        DateTime date = TimeUtil.ConvertIntDateTime(showData.ParentData.m_endTimeStamp);
                        m_labAttrList[0].text = "[FF0000]" + string.Format(PromptData.GetPrompt("YearMonthDayHour"), date.Year, date.Month, date.Day, date.Hour + 1);
                    }
                    else
                    {
                        m_labAttrList[0].text = "";
                    }
                    break;
                case ItemType.ITEMTYPE_STONE:
                    {
                        // AddData fills the reused stoneData by reference; only the first two
                        // attribute entries are shown and later ones are counted but ignored.
                        GameModel.MasterStoneData.AddData(showData.ParentData.m_nItemID, ref stoneData);
                        var enumerator = stoneData.GetAttrDesc().GetEnumerator();
                        int index = 0; 
                        while (enumerator.MoveNext())
                        {
                            var current = enumerator.Current;
                            if (index == 0)
                            {
                                m_labAttrList[0].text = current.Key + "+" + current.Value;
                                m_labAttrList[0].transform.localPosition = attrDefaultPos0 + attrOffset;
                            }
                            else if (index == 1)
                            {
                                m_labAttrList[1].text = current.Key + "+" + current.Value;
                                m_labAttrList[1].transform.localPosition = attrDefaultPos1 + attrOffset;
                            }
                            ++index;
                        }
                    }
                    break;
                case ItemType.ITEMTYPE_JEWELRY:
                    {
                        GameModel.MasterJewelryData.AddData(showData.ParentData.m_nItemID, ref jewelryData);

                        int num = 0;
                        // Stops after two shown attributes; special valuable attributes and those
                        // whose computed base-plus-refine value is not positive are skipped
                        // without counting.
                        var enumerator = jewelryData.m_Template.baseAttr.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            if (num >= 2)
                                break;
                            var current = enumerator.Current;
                            if (!GameData.AttrExchangeData.IsSpecValuableAttr(current.Key))
                            {
                                int attrID = current.Key;
                                double attrValue = jewelryData.CalucateJewelryBaseAndRefineAttr(attrID, jewelryData.nRefineLevel);
                                if (attrValue > 0)
                                {
                                    string attrValueString = attrData.GetAttrValueView(attrID, attrValue, true);
                                    if (num == 0)
                                    {
                                        m_labAttrList[0].text = attrData.GetAttrName(attrID) + "+" + attrValueString;
                                        m_labAttrList[0].transform.localPosition = attrDefaultPos0 + attrOffset;
                                    }
                                    else
                                    {
                                        m_labAttrList[1].text = attrData.GetAttrName(attrID) + "+" + attrValueString;
                                        m_labAttrList[1].transform.localPosition = attrDefaultPos1 + attrOffset;
                                    }

                                    num++;
                                }
                            }
                        }
                    }
                    break;
                case ItemType.ITEMTYPE_MOUNTSOUL:
                    {
                        // Labels 0 and 1 always show required level and score; the first two
                        // enhance attributes at the current enhance level go to labels 2 and 3,
                        // and only then do labels 0 and 1 keep their default positions.
                        GameModel.MasterAccessoryData.AddData(showData.ParentData.m_nItemID, ref accessoryData);
                        m_labAttrList[0].text =  string.Format(PromptData.GetPrompt("WearNeedLV"),
                            UseColor.ColorArrayStr[1], "") + accessoryData.singleTemplateData.nNeedLevel;

                        m_labAttrList[1].text = string.Format(PromptData.GetPrompt("AccScore"), "") + accessoryData.singleTemplateData.nScore;

                        var enhanceAttrList = accessoryData.GetEnhanceDevAttrList(accessoryData.nEnhanceLV);
                        if (enhanceAttrList != null && enhanceAttrList.Count > 0)
                        {
                            m_labAttrList[0].transform.localPosition = attrDefaultPos0;
                            m_labAttrList[1].transform.localPosition = attrDefaultPos1;
                            using (var kvPage = enhanceAttrList.GetEnumerator())
                            {
                                if (kvPage.MoveNext())
                                {
                                    var kvData = kvPage.Current;
                                    m_labAttrList[2].text = attrData.GetAttrName(kvData.nKey) + "+" + kvData.nValue;
                                    
                                }
                                if (kvPage.MoveNext())
                                {
                                    var kvData = kvPage.Current;
                                    m_labAttrList[3].text = attrData.GetAttrName(kvData.nKey) + "+" + kvData.nValue;
                                }
                            }
                        }
                        else
                        {
                            m_labAttrList[0].transform.localPosition = attrDefaultPos0 + attrOffset;
                            m_labAttrList[1].transform.localPosition = attrDefaultPos1 + attrOffset;
                        }
                        break;
                    }
                // Fight-soul items show no attribute text but still use the first name label.
                case ItemType.ITEMTYPE_FIGTHTSOUL:
                    break;
                default:
                    // Every other type uses the second name label.
                    m_showFirstNameLab = false;
                    break;
            }
        }

        void ClearAllAttr() 
        {
            for (int i = 0; i < m_labAttrList.Count; ++i)
            {
                m_labAttrList[i].text = "";
            }
        }

        GameModel.BagModelData bagModel
        {
            get { return GameModel.ModelLayer.Instance.bagModel; }
        }

        GameData.AttrExchangeData attrData
        {
            get { return GameData.DataLayer.Instance.attrExchangeData; }
        }

        /// <summary>
        /// Master data objects created once per tip and refilled by AddData on each Show instead of
        /// being allocated per item.
        /// </summary>
        GameModel.MasterStoneData stoneData = new GameModel.MasterStoneData();
        GameModel.MasterJewelryData jewelryData = new GameModel.MasterJewelryData();
        GameModel.MasterAccessoryData accessoryData = new GameModel.MasterAccessoryData();
        GameModel.MasterFightSoulData fightSoulData = new GameModel.MasterFightSoulData();
        RectTransform m_bgWiget;
        Transform m_tipsTran;
        RectTransform m_diWiget;
    }	
}
