/*
 * Caches the controls of one UI object: an icon over a background, an ele image, a row of six star
 * images, and a mask holding a text. Every property runs its path lookup under the bound root only
 * while its field is null, then keeps the result. Create stores the root with SetObjUI and calls
 * OnCreate, which registers no events and returns true, so the class only hands out controls. The
 * stars are six separate properties rather than an array, so addressing them by index takes six
 * explicit references.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_right_buddyup_item0 : IMsgPipe
    {
        #region 实现变量和实例
        public GameObject m_objUI = null;
        /// <summary>
        /// Root for every relative path. It is set together with m_objUI and left unchanged when
        /// SetObjUI gets null input.
        /// </summary>
        protected Transform m_uiTrans = null;
        #endregion
        #region 控件变量
        UEImage _img_icon_bg = null;
        UEImage _img_icon = null;
        UEImage _img_ele = null;
        UEContainer _cont_stars = null;
        UEImage _img_star0 = null;
        UEImage _img_star1 = null;
        UEImage _img_star2 = null;
        UEImage _img_star3 = null;
        UEImage _img_star4 = null;
        UEImage _img_star5 = null;
        UEImage _img_mask = null;
        UETMPText _txt_text = null;
        public UEImage img_icon_bg
        {
            get
            {
                if (null == _img_icon_bg)
                {
                    _img_icon_bg = m_uiTrans.FindUEComponent<UEImage>("icon_bg");
                }
                return _img_icon_bg;
            }
        }
        public UEImage img_icon
        {
            get
            {
                if (null == _img_icon)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("icon");
                }
                return _img_icon;
            }
        }
        public UEImage img_ele
        {
            get
            {
                if (null == _img_ele)
                {
                    _img_ele = m_uiTrans.FindUEComponent<UEImage>("ele");
                }
                return _img_ele;
            }
        }
        public UEContainer cont_stars
        {
            get
            {
                if (null == _cont_stars)
                {
                    // stars is the container for all six star slots; each star image sits inside
                    // its own starbgN node.
                    _cont_stars = m_uiTrans.FindUEComponent<UEContainer>("stars");
                }
                return _cont_stars;
            }
        }
        public UEImage img_star0
        {
            get
            {
                if (null == _img_star0)
                {
                    // Same pattern for star0 to star5: the path is stars/starbgN/starN, so star3
                    // is found at stars/starbg3/star3. The starbg nodes themselves have no
                    // properties.
                    _img_star0 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg0/star0");
                }
                return _img_star0;
            }
        }
        public UEImage img_star1
        {
            get
            {
                if (null == _img_star1)
                {
                    _img_star1 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg1/star1");
                }
                return _img_star1;
            }
        }
        public UEImage img_star2
        {
            get
            {
                if (null == _img_star2)
                {
                    _img_star2 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg2/star2");
                }
                return _img_star2;
            }
        }
        public UEImage img_star3
        {
            get
            {
                if (null == _img_star3)
                {
                    _img_star3 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg3/star3");
                }
                return _img_star3;
            }
        }
        public UEImage img_star4
        {
            get
            {
                if (null == _img_star4)
                {
                    _img_star4 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg4/star4");
                }
                return _img_star4;
            }
        }
        public UEImage img_star5
        {
            get
            {
                if (null == _img_star5)
                {
                    _img_star5 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg5/star5");
                }
                return _img_star5;
            }
        }
        public UEImage img_mask
        {
            get
            {
                if (null == _img_mask)
                {
                    // mask sits directly under the root and holds the text below, so hiding mask
                    // in the hierarchy also hides txt_text.
                    _img_mask = m_uiTrans.FindUEComponent<UEImage>("mask");
                }
                return _img_mask;
            }
        }
        public UETMPText txt_text
        {
            get
            {
                if (null == _txt_text)
                {
                    _txt_text = m_uiTrans.FindUEComponent<UETMPText>("mask/txt_text");
                }
                return _txt_text;
            }
        }
        #endregion
        #region 初始化
        /// <summary>
        /// Only a non-null object replaces the root. Fields already cached stay tied to the
        /// previous hierarchy.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (null != objUI)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
                Debug.LogError("SetObjUI objUI == null");
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// Override point for setup; returning false here makes Create return false as well.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
        #endregion
        #region UI事件

        #endregion
    }
}
