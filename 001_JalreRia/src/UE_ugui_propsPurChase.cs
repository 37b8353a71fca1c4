/*
 * Resolves the child widgets of a panel by fixed hierarchy paths under m_uiTrans, which comes from
 * the UGUIBase base class, and exposes each widget through a read-only property. Each property
 * looks up its component on first read and caches it in a matching private field, so m_uiTrans has
 * to be set before any property is touched. OnCreate runs base.OnCreate first and then binds one
 * slider and five buttons to virtual handlers. Those handlers are empty here, so a derived class
 * supplies what the controls do by overriding them. The remaining text, image and container
 * properties are left for derived code to read and fill.
 */
namespace JalreRia
{
    using UnityEngine;    using UnityEngine.Events;using System;    
using UEGUI;
    
    public class UE_ugui_propsPurChase : UGUIBase
    {
        #region 控件变量
        
        /// <summary>
        /// Cache fields backing the properties below; null means the component has not been found
        /// yet, and each field is written only by its own property getter.
        /// </summary>
        UESlider _slider_shuliang_Slider;
        UETMPButton _btn_jia;
        UETMPButton _btn_jian;
        UETMPText _txt_goumailiang_h30;
        UETMPText _txt_goumaishuliang;
        UETMPText _txt_xiangou_h34;
        UETMPText _txt_xiangouzhi_h34;
        UETMPText _txt_consum;
        UETMPText _txt_shoumaijiage_h34;
        UEImage _img_6_size38;
        UETMPText _txt_jiage_buzu_h34;
        UETMPText _txt_shuoming_h30;
        UETMPText _txt_mingzi_h40;
        UETMPText _txt_holding_h30;
        UEImage _img_common_daojukuang4_yuan;
        UETMPText _txt_ownText;
        UEImage _img_tili_size140;
        UETMPButton _btn_quxiao;
        UETMPButton _btn_goumai;
        UETMPButton _btn_xinxi;
        UEContainer _cont_warnning;
        UEImage _img_adaptivepanel;
        UETMPText _txt_title;
        UETMPText _txt_desc;
        
        
        #endregion
        
        #region 控件访问
        
        /// <summary>
        /// shuliang_Slider
        /// </summary>
        public UESlider slider_shuliang_Slider
        {
            // Lazy lookup: the first read searches the hierarchy, and later reads return the
            // cached reference without searching again.
            get
            {
                // This test runs on every read, so if a lookup stored null, the search is repeated
                // on the next read instead of the miss being cached.
                if (null == _slider_shuliang_Slider)
                {
                    // Paths are relative to m_uiTrans and must match the node names exactly; the
                    // slider and the jia and jian buttons share the parent node
                    // safetyarea/center/goumaidesc/tiaozheng.
                    _slider_shuliang_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/goumaidesc/tiaozheng/shuliang_Slider");
                }
                // Returns whatever the last lookup stored, so callers should not assume the result
                // is non-null.
                return this._slider_shuliang_Slider;
            }
        }
        
        /// <summary>
        /// jia
        /// </summary>
        public UETMPButton btn_jia
        {
            get
            {
                if (null == _btn_jia)
                {
                    _btn_jia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/goumaidesc/tiaozheng/jia");
                }
                return this._btn_jia;
            }
        }
        
        /// <summary>
        /// jian
        /// </summary>
        public UETMPButton btn_jian
        {
            get
            {
                if (null == _btn_jian)
                {
                    _btn_jian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/goumaidesc/tiaozheng/jian");
                }
                return this._btn_jian;
            }
        }
        
        /// <summary>
        /// goumailiang_h30
        /// </summary>
        public UETMPText txt_goumailiang_h30
        {
            get
            {
                if (null == _txt_goumailiang_h30)
                {
                    // txt_goumailiang_h30 and txt_goumaishuliang sit directly under goumaidesc,
                    // one level above the tiaozheng node that holds the slider and the jia and
                    // jian buttons.
                    _txt_goumailiang_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaidesc/goumailiang_h30");
                }
                return this._txt_goumailiang_h30;
            }
        }
        
        /// <summary>
        /// goumaishuliang
        /// </summary>
        public UETMPText txt_goumaishuliang
        {
            get
            {
                if (null == _txt_goumaishuliang)
                {
                    _txt_goumaishuliang = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaidesc/goumaishuliang");
                }
                return this._txt_goumaishuliang;
            }
        }
        
        /// <summary>
        /// xiangou_h34
        /// </summary>
        public UETMPText txt_xiangou_h34
        {
            get
            {
                if (null == _txt_xiangou_h34)
                {
                    // Both xiangou texts resolve under the xianlaing node, so a change to that
                    // node name in the hierarchy must be mirrored in both paths.
                    _txt_xiangou_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xianlaing/xiangou_h34");
                }
                return this._txt_xiangou_h34;
            }
        }
        
        /// <summary>
        /// xiangouzhi_h34
        /// </summary>
        public UETMPText txt_xiangouzhi_h34
        {
            get
            {
                if (null == _txt_xiangouzhi_h34)
                {
                    _txt_xiangouzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xianlaing/xiangouzhi_h34");
                }
                return this._txt_xiangouzhi_h34;
            }
        }
        
        /// <summary>
        /// consum
        /// </summary>
        public UETMPText txt_consum
        {
            get
            {
                if (null == _txt_consum)
                {
                    // consum, shoumaijiage_h34, the 6_size38 image and jiage_buzu_h34 all resolve
                    // under the shared parent safetyarea/center/goumaijiage.
                    _txt_consum = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaijiage/consum");
                }
                return this._txt_consum;
            }
        }
        
        /// <summary>
        /// shoumaijiage_h34
        /// </summary>
        public UETMPText txt_shoumaijiage_h34
        {
            get
            {
                if (null == _txt_shoumaijiage_h34)
                {
                    _txt_shoumaijiage_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaijiage/shoumaijiage_h34");
                }
                return this._txt_shoumaijiage_h34;
            }
        }
        
        /// <summary>
        /// 6_size38
        /// </summary>
        public UEImage img_6_size38
        {
            get
            {
                if (null == _img_6_size38)
                {
                    // The node name 6_size38 is used unchanged in the path; the img_ prefix on the
                    // property keeps the identifier legal, since C# names cannot start with a
                    // digit.
                    _img_6_size38 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/goumaijiage/6_size38");
                }
                return this._img_6_size38;
            }
        }
        
        /// <summary>
        /// jiage_buzu_h34
        /// </summary>
        public UETMPText txt_jiage_buzu_h34
        {
            get
            {
                if (null == _txt_jiage_buzu_h34)
                {
                    _txt_jiage_buzu_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumaijiage/jiage_buzu_h34");
                }
                return this._txt_jiage_buzu_h34;
            }
        }
        
        /// <summary>
        /// shuoming_h30
        /// </summary>
        public UETMPText txt_shuoming_h30
        {
            get
            {
                if (null == _txt_shuoming_h30)
                {
                    // shuoming_h30 and mingzi_h40 share the xinxishuoming parent node.
                    _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/shuoming_h30");
                }
                return this._txt_shuoming_h30;
            }
        }
        
        /// <summary>
        /// mingzi_h40
        /// </summary>
        public UETMPText txt_mingzi_h40
        {
            get
            {
                if (null == _txt_mingzi_h40)
                {
                    _txt_mingzi_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxishuoming/mingzi_h40");
                }
                return this._txt_mingzi_h40;
            }
        }
        
        /// <summary>
        /// holding_h30
        /// </summary>
        public UETMPText txt_holding_h30
        {
            get
            {
                if (null == _txt_holding_h30)
                {
                    // The four daojukuang children (holding_h30, the common_daojukuang4_yuan
                    // image, ownText and tili_size140) are each looked up and cached independently
                    // of one another.
                    _txt_holding_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/daojukuang/holding_h30");
                }
                return this._txt_holding_h30;
            }
        }
        
        /// <summary>
        /// common_daojukuang4_yuan
        /// </summary>
        public UEImage img_common_daojukuang4_yuan
        {
            get
            {
                if (null == _img_common_daojukuang4_yuan)
                {
                    _img_common_daojukuang4_yuan = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/daojukuang/common_daojukuang4_yuan");
                }
                return this._img_common_daojukuang4_yuan;
            }
        }
        
        /// <summary>
        /// ownText
        /// </summary>
        public UETMPText txt_ownText
        {
            get
            {
                if (null == _txt_ownText)
                {
                    _txt_ownText = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/daojukuang/ownText");
                }
                return this._txt_ownText;
            }
        }
        
        /// <summary>
        /// tili_size140
        /// </summary>
        public UEImage img_tili_size140
        {
            get
            {
                if (null == _img_tili_size140)
                {
                    _img_tili_size140 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/daojukuang/tili_size140");
                }
                return this._img_tili_size140;
            }
        }
        
        /// <summary>
        /// quxiao
        /// </summary>
        public UETMPButton btn_quxiao
        {
            get
            {
                if (null == _btn_quxiao)
                {
                    // quxiao, goumai and xinxi are direct children of safetyarea/center rather
                    // than of a group node.
                    _btn_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/quxiao");
                }
                return this._btn_quxiao;
            }
        }
        
        /// <summary>
        /// goumai
        /// </summary>
        public UETMPButton btn_goumai
        {
            get
            {
                if (null == _btn_goumai)
                {
                    _btn_goumai = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/goumai");
                }
                return this._btn_goumai;
            }
        }
        
        /// <summary>
        /// xinxi
        /// </summary>
        public UETMPButton btn_xinxi
        {
            get
            {
                if (null == _btn_xinxi)
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/xinxi");
                }
                return this._btn_xinxi;
            }
        }
        
        /// <summary>
        /// warnning
        /// </summary>
        public UEContainer cont_warnning
        {
            get
            {
                if (null == _cont_warnning)
                {
                    // cont_warnning, img_adaptivepanel, txt_title and txt_desc form a nested
                    // chain: adaptivepanel lies under warnning, and title and desc lie under
                    // adaptivepanel, so renaming or moving an outer node changes every inner path.
                    _cont_warnning = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/warnning");
                }
                return this._cont_warnning;
            }
        }
        
        /// <summary>
        /// adaptivepanel
        /// </summary>
        public UEImage img_adaptivepanel
        {
            get
            {
                if (null == _img_adaptivepanel)
                {
                    _img_adaptivepanel = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/warnning/adaptivepanel");
                }
                return this._img_adaptivepanel;
            }
        }
        
        /// <summary>
        /// title
        /// </summary>
        public UETMPText txt_title
        {
            get
            {
                if (null == _txt_title)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/warnning/adaptivepanel/title");
                }
                return this._txt_title;
            }
        }
        
        /// <summary>
        /// desc
        /// </summary>
        public UETMPText txt_desc
        {
            get
            {
                if (null == _txt_desc)
                {
                    _txt_desc = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/warnning/adaptivepanel/desc");
                }
                return this._txt_desc;
            }
        }
        
        #endregion
        
        #region 窗体触发的事件
        /// <summary>
        /// Overrides the base creation hook to wire the interactive controls to this class's
        /// handlers.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base hook runs before any binding; its return value is not used, and this
            // override returns true in all cases.
            base.OnCreate();
            // Reading the properties here forces the six bound controls to be resolved at
            // creation, while the other widgets are looked up only when first read.
            slider_shuliang_Slider.AddValueChangedAction(On_slider_shuliang_Slider);
            // Each registration passes a method group bound to this instance, so virtual dispatch
            // makes an override in a derived class the code that runs on click.
            btn_jia.AddClickAction(On_ClickBtn_jia);
            btn_jian.AddClickAction(On_ClickBtn_jian);
            btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
            btn_goumai.AddClickAction(On_ClickBtn_goumai);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            return true;
        }
        
        /// <summary>
        /// Receives the slider's new value as a float; it is empty here, so moving the slider has
        /// no effect unless a derived class overrides it.
        /// </summary>
        public virtual void On_slider_shuliang_Slider(float value)
        {
        }
        
        /// <summary>
        /// Click handlers take a GameObject argument from the click registration; like the slider
        /// handler, each is empty here and acts only through an override.
        /// </summary>
        public virtual void On_ClickBtn_jia(GameObject btnGo)
        {
        }
        
        public virtual void On_ClickBtn_jian(GameObject btnGo)
        {
        }
        
        public virtual void On_ClickBtn_quxiao(GameObject btnGo)
        {
        }
        
        public virtual void On_ClickBtn_goumai(GameObject btnGo)
        {
        }
        
        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {
        }
        #endregion
    }
}
