/*
 * Binds a small-map level UGUI page to its named child components. Each property looks up its
 * component on first access, either on m_uiTrans itself or by a slash-separated path below it, and
 * caches the result in a private field. The paths describe a Container that holds a SmallNode, a
 * BigNode and a Template. SmallNode and BigNode each have a Mask, a content container and a
 * MaskFrame. OnCreate performs no lookups, so m_uiTrans must be set before any property is read.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
namespace JalreRia
{
    public class UE_ugui_smallmap_level : UGUIBase
    {
        private UEPage _page_ugui_smallmap_level;
        public UEPage page_ugui_smallmap_level
        {
            get
            {
                // If the lookup returns null, the field stays null and the next access searches
                // again. The same rule holds for every property below.
                if (_page_ugui_smallmap_level == null)
                {
                    // The page is taken from the root object itself rather than from a child path.
                    _page_ugui_smallmap_level = m_uiTrans.GetComponent<UEPage>();
                }
                return _page_ugui_smallmap_level;
            }
        }
        private UEContainer _cont_Container;
        public UEContainer cont_Container
        {
            get
            {
                if (_cont_Container == null)
                {
                    // Every path is relative to m_uiTrans, and every other child lookup sits under
                    // Container. Renaming it in the hierarchy means updating all the paths below.
                    _cont_Container = m_uiTrans.FindUEComponent<UEContainer>("Container");
                }
                return _cont_Container;
            }
        }
        private UEContainer _cont_SmallNode;
        public UEContainer cont_SmallNode
        {
            get
            {
                if (_cont_SmallNode == null)
                {
                    _cont_SmallNode = m_uiTrans.FindUEComponent<UEContainer>("Container/SmallNode");
                }
                return _cont_SmallNode;
            }
        }
        private UEImage _img_Mask;
        public UEImage img_Mask
        {
            get
            {
                if (_img_Mask == null)
                {
                    _img_Mask = m_uiTrans.FindUEComponent<UEImage>("Container/SmallNode/Mask");
                }
                return _img_Mask;
            }
        }
        private UEContainer _cont_Content_Small;
        public UEContainer cont_Content_Small
        {
            get
            {
                if (_cont_Content_Small == null)
                {
                    _cont_Content_Small = m_uiTrans.FindUEComponent<UEContainer>("Container/SmallNode/Mask/Content_Small");
                }
                return _cont_Content_Small;
            }
        }
        private UEImage _img_MaskFrame;
        public UEImage img_MaskFrame
        {
            get
            {
                if (_img_MaskFrame == null)
                {
                    _img_MaskFrame = m_uiTrans.FindUEComponent<UEImage>("Container/SmallNode/MaskFrame");
                }
                return _img_MaskFrame;
            }
        }
        private UEContainer _cont_BigNode;
        public UEContainer cont_BigNode
        {
            get
            {
                if (_cont_BigNode == null)
                {
                    _cont_BigNode = m_uiTrans.FindUEComponent<UEContainer>("Container/BigNode");
                }
                return _cont_BigNode;
            }
        }
        private UEImage _img_ImgBg;
        public UEImage img_ImgBg
        {
            get
            {
                if (_img_ImgBg == null)
                {
                    _img_ImgBg = m_uiTrans.FindUEComponent<UEImage>("Container/BigNode/ImgBg");
                }
                return _img_ImgBg;
            }
        }
        private UEImage _img_Mask_1;
        public UEImage img_Mask_1
        {
            get
            {
                if (_img_Mask_1 == null)
                {
                    // The _1 suffix separates the BigNode's Mask from the SmallNode's Mask,
                    // because both children share the same name.
                    _img_Mask_1 = m_uiTrans.FindUEComponent<UEImage>("Container/BigNode/Mask");
                }
                return _img_Mask_1;
            }
        }
        private UEImage _img_Bg;
        public UEImage img_Bg
        {
            get
            {
                if (_img_Bg == null)
                {
                    _img_Bg = m_uiTrans.FindUEComponent<UEImage>("Container/BigNode/Mask/Bg");
                }
                return _img_Bg;
            }
        }
        private UEContainer _cont_Content_Big;
        public UEContainer cont_Content_Big
        {
            get
            {
                if (_cont_Content_Big == null)
                {
                    _cont_Content_Big = m_uiTrans.FindUEComponent<UEContainer>("Container/BigNode/Mask/Content_Big");
                }
                return _cont_Content_Big;
            }
        }
        private UEImage _img_MaskFrame_1;
        public UEImage img_MaskFrame_1
        {
            get
            {
                if (_img_MaskFrame_1 == null)
                {
                    // The _1 suffix separates this MaskFrame from the SmallNode's MaskFrame, which
                    // has the same child name.
                    _img_MaskFrame_1 = m_uiTrans.FindUEComponent<UEImage>("Container/BigNode/MaskFrame");
                }
                return _img_MaskFrame_1;
            }
        }
        private UEContainer _cont_Template;
        public UEContainer cont_Template
        {
            get
            {
                if (_cont_Template == null)
                {
                    // Template sits directly under Container, beside both nodes rather than inside
                    // either one.
                    _cont_Template = m_uiTrans.FindUEComponent<UEContainer>("Container/Template");
                }
                return _cont_Template;
            }
        }
        protected override bool OnCreate()
        {
            // Base setup runs first. Its return value is discarded, so creation always reports
            // true.
            base.OnCreate();
            return true;
        }
    }
}
