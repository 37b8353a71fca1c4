/*
 * Displays a hero's attributes in a tips popup. Show takes the hero GUID and fills three fixed
 * slots with base attributes. It then lists the growth attributes in rows cloned from a template
 * and resizes the popup to the row count. UGUI_AttrItem wraps one row: it takes its icon, name and
 * formatted value from the attribute exchange data, and its sprite loading from the panel. Fixed
 * slots are bound once in OnCreate, while cloned rows are kept and reused across Show calls.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 上下阵属性显示
    /// </summary>
    internal class UGUI_AttrItem : UE_attrsubItem0
    {
        private UICommonMiddleTipsPanel m_parent;
        private GameObject m_obj;
        public UGUI_AttrItem(GameObject go,UICommonMiddleTipsPanel parent)
        {
            base.Create(go);
            m_obj = go;
            m_parent = parent;
        }

        /// <summary>
        /// A null entry leaves the row as it was; otherwise the row is made visible before its
        /// fields are set.
        /// </summary>
        public void SetView(AttrStructTemp info)
        {
            if(null == info)
            {
                return;
            }
            Extension.Visible(m_obj, true, true);
            // 获取图片名
            var iconName = DataLayer.Instance.attrExchangeData.GetAttrTableIcon(info.attrId).icon;
            // The icon is always loaded from the attribute atlas, whatever the attribute.
            m_parent.SetSprite(img_icon,"icon_attr_atlas",iconName);
            //名字
            txt_name.text = DataLayer.Instance.attrExchangeData.GetAttrName(info.attrId);
            //数值
            txt_attr.text = DataLayer.Instance.attrExchangeData.GetAttrValueView(info.attrId,info.attrValue);
        }

        public void Hide()
        {
            if(m_obj == null)
            {
                return;
            }
            Extension.Visible(m_obj, false, true);
        }
    }
    public class UICommonMiddleTipsPanel: UE_ugui_attr_show
    {
        private LanguageData languageData
        {
            get { return  DataLayer.Instance.languageData; }
        }

        private long heroGuid;
        List<UGUI_AttrItem> list = new List<UGUI_AttrItem>();

        /// <summary>
        /// Bound in OnCreate to the children named attrsubItem0 to attrsubItem2 under
        /// cont_subcontent.
        /// </summary>
        UGUI_AttrItem[] m_baseAttrs = new UGUI_AttrItem[3];  // 基础属性只有三条

        /// <summary>
        /// Cloned rows for growth attributes; this list only grows, and extra rows are hidden.
        /// </summary>
        private List<UGUI_AttrItem> m_others = new List<UGUI_AttrItem>();
        protected override bool OnCreate()
        {

            for(int i = 0; i < m_baseAttrs.Length; i++)
            {
                // The slots must be bound before base.OnCreate returns, because Show indexes them
                // without a null check.
                m_baseAttrs[i] = new UGUI_AttrItem(UIExtention.FindChildGO(cont_subcontent.transform,string.Format("attrsubItem{0}",i), true), this);
            }
            return base.OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The argument is unboxed as a long hero GUID. Both display steps below read it, so it
            // must be set before they run.
            heroGuid = (long)arg;
            //基础属性显示
            ShowBaseAttr();
            //其他属性显示
            ShowOther();
        }

        /// <summary>
        /// 基础属性显示
        /// </summary>
        private void ShowBaseAttr()
        {
            List<AttrStructTemp> baseAttrs = new List<AttrStructTemp>();
            //基础属性
            var attrs = ModelLayer.Instance.heroModel.GetOneHeroAttrAll(heroGuid, AttrType.AttrType_Damage); // 基础属性
            // 优先显示主属性
            for(int i = 0; i < attrs.Count; i++)
            {
                // Only these three attribute IDs are kept, in the order the hero model returns
                // them.
                if(attrs[i].attrId ==3001 || attrs[i].attrId == 3002 || attrs[i].attrId == 3003)
                {
                    baseAttrs.Add(attrs[i]);
                }
            }
            if(baseAttrs == null)
            {
                return;
            }
            // Slots with no matching attribute are not touched, so they keep whatever they showed
            // before.
            for(int i = 0; i < m_baseAttrs.Length; i++)
            {
                if(i < baseAttrs.Count)
                {
                    m_baseAttrs[i].SetView(baseAttrs[i]);
                }
            }

        }
        /// <summary>
        /// 刷新其他属性
        /// </summary>
        public void ShowOther()
        {
            //其他属性
            var otherAttrs = ModelLayer.Instance.heroModel.GetOneHeroAttrAll(heroGuid, AttrType.AttrType_Growup); // 附加属性
            if(otherAttrs == null)
            {
                return;
            }
            // The template row is hidden so that only the clones show.
            Extension.Visible(cont_subItem.transform, false, true);
            int oldCount = m_others.Count;
            // Clones only the shortfall. For example, with 3 rows and 5 attributes it adds 2. When
            // there are already enough rows, the bound is zero or negative and nothing is cloned.
            for(int i = 0; i < otherAttrs.Count - oldCount;i++)
            {
                GameObject go = GameObject.Instantiate<GameObject>(cont_subItem.gameObject);
                go.transform.parent = content_1.transform;
                Extension.Visible(go, true, true);
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                m_others.Add(new UGUI_AttrItem(go,this));
            }
            // newCount drives the resize below: the height is 690 plus 68 per growth attribute, so
            // 5 attributes give 1030.
            int newCount = otherAttrs.Count;
            for(int i = 0; i < m_others.Count; i++)
            {
                // Rows beyond the attribute count are hidden, not destroyed, so a later hero with
                // more attributes can reuse them.
                if(i < otherAttrs.Count)
                {
                    m_others[i].SetView(otherAttrs[i]);
                }
                else
                {
                    m_others[i].Hide();
                }
            }
            //调整弹出框大小
            UnityExtensions.SetUISize(content.GetComponent<RectTransform>(), new Vector2(0, 690 + 68 * newCount));

        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            // Closes by broadcasting the controller name instead of hiding this panel directly.
            Global.Messenger.Broadcast<string>(DgMsgID.UI_CloseUI,"UICommonMiddleTipsCtrl");
        }



    }
}
