/*
 * Wraps a full-screen black overlay page. The page component is read from the root itself, while
 * the container and black image are found by path beneath it, each cached after a successful
 * lookup. Creation defers to the base class and adds no button wiring.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using TMPro;
using DG.Tweening;
using Spine.Unity;

namespace JalreRia
{
    public class UE_ugui_blackscreen : UGUIBase
    {
        private UEPage _page_ugui_blackscreen;

        private UEContainer _cont_Container;

        private UEImage _img_bg_black;

        public UEPage page_ugui_blackscreen
        {
            get
            {
                if (_page_ugui_blackscreen == null)
                {
                    // GetComponent instead of a path lookup, so the page component is expected on
                    // the root object itself.
                    _page_ugui_blackscreen = m_uiTrans.GetComponent<UEPage>();
                }
                return _page_ugui_blackscreen;
            }
        }

        public UEContainer cont_Container
        {
            get
            {
                if (_cont_Container == null)
                {
                    _cont_Container = m_uiTrans.FindComponent<UEContainer>("Container");
                }
                return _cont_Container;
            }
        }

        public UEImage img_bg_black
        {
            get
            {
                if (_img_bg_black == null)
                {
                    _img_bg_black = m_uiTrans.FindComponent<UEImage>("Container/bg_black");
                }
                return _img_bg_black;
            }
        }

        protected override bool OnCreate()
        {
            // The base result is ignored, so this override reports success regardless of what the
            // base returns.
            base.OnCreate();

            return true;
        }

        #region on property change

        #endregion
    }
}
