/*
 * Resolves the components of a result panel: a mask button, the tiaozhanchenggong container
 * holding a reward scroll view, a boss head image with its mark and icon, several texts, a slider
 * with its background image, a hint text and cont_container. Every property uses the same lazy
 * find-and-cache pattern over paths rooted at safetyarea. Every component except the mask sits at
 * or under safetyarea/center/tiaozhanchenggong, so deactivating or moving that node affects all of
 * them. OnCreate subscribes the mask click and the slider's value change to empty virtual handlers
 * that a subclass overrides. The remaining components have no events and are only exposed for a
 * subclass to fill.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UE_ugui_guildResult : UGUIBase
    {
        #region component

        /// <summary>
        /// Fifteen cached references, one per property below. Each is filled on the first read of
        /// its property and searched again while it remains null.
        /// </summary>
        private UETMPButton _btn_cmn_black9_mask;
        private UEContainer _cont_tiaozhanchenggong;
        private UEScrollView _scv_jiangli_xinxiScrollView;
        private UEContainer _cont_Content;
        private UETMPText _txt_tiaozhan_h34_t1;
        private UEImage _img_ugui_common_herohead_size90;
        private UEImage _img_mark;
        private UEImage _img_icon;
        private UETMPText _txt_shanghaizhi_h44_t1;
        private UETMPText _txt_title_h34_t1;
        private UETMPText _txt_shanghai_h34_t1;
        private UESlider _slider_xueliang_Slider;
        private UEImage _img_SliderBg;
        private UETMPText _txt_JS_tishi_h28_t1;
        private UEContainer _cont_container;
        public UETMPButton btn_cmn_black9_mask
        {
            get
            {
                if (_btn_cmn_black9_mask == null)
                {
                    // The mask is the only component found outside safetyarea/center. Its path is
                    // independent of the tiaozhanchenggong subtree.
                    _btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/cmn_black9_mask");
                }
                return _btn_cmn_black9_mask;
            }
        }/// <summary>
         /// tiaozhanchenggong
         /// </summary>
        public UEContainer cont_tiaozhanchenggong
        {
            get
            {
                if (_cont_tiaozhanchenggong == null)
                {
                    _cont_tiaozhanchenggong = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tiaozhanchenggong");
                }
                return _cont_tiaozhanchenggong;
            }
        }/// <summary>
         /// jiangli_xinxiScrollView
         /// </summary>
        public UEScrollView scv_jiangli_xinxiScrollView
        {
            get
            {
                if (_scv_jiangli_xinxiScrollView == null)
                {
                    // Lives under tiaozhanchenggong/jiangli. cont_Content below is its
                    // Viewport/Content child, looked up by its own full path rather than through
                    // this property.
                    _scv_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/tiaozhanchenggong/jiangli/jiangli_xinxiScrollView");
                }
                return _scv_jiangli_xinxiScrollView;
            }
        }/// <summary>
         /// L_nr
         /// </summary>
        public UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tiaozhanchenggong/jiangli/jiangli_xinxiScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }/// <summary>
         /// 挑战成功
         /// </summary>
        public UETMPText txt_tiaozhan_h34_t1
        {
            get
            {
                if (_txt_tiaozhan_h34_t1 == null)
                {
                    _txt_tiaozhan_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozhanchenggong/jiangli/tiaozhan_h34_t1");
                }
                return _txt_tiaozhan_h34_t1;
            }
        }/// <summary>
         /// ugui_common_herohead_size90
         /// </summary>
        public UEImage img_ugui_common_herohead_size90
        {
            get
            {
                if (_img_ugui_common_herohead_size90 == null)
                {
                    // The head image is the parent of both img_mark and img_icon, but img_icon
                    // sits one level deeper, under an intermediate mask node. A path to the icon
                    // that drops the mask segment would find nothing.
                    _img_ugui_common_herohead_size90 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tiaozhanchenggong/boss/ugui_common_herohead_size90");
                }
                return _img_ugui_common_herohead_size90;
            }
        }/// <summary>
         /// mark
         /// </summary>
        public UEImage img_mark
        {
            get
            {
                if (_img_mark == null)
                {
                    _img_mark = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tiaozhanchenggong/boss/ugui_common_herohead_size90/mark");
                }
                return _img_mark;
            }
        }/// <summary>
         /// icon
         /// </summary>
        public UEImage img_icon
        {
            get
            {
                if (_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tiaozhanchenggong/boss/ugui_common_herohead_size90/mask/icon");
                }
                return _img_icon;
            }
        }/// <summary>
         /// 伤害值
         /// </summary>
        public UETMPText txt_shanghaizhi_h44_t1
        {
            get
            {
                if (_txt_shanghaizhi_h44_t1 == null)
                {
                    _txt_shanghaizhi_h44_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozhanchenggong/boss/shanghaizhi_h44_t1");
                }
                return _txt_shanghaizhi_h44_t1;
            }
        }/// <summary>
         /// 铲除的Boss
         /// </summary>
        public UETMPText txt_title_h34_t1
        {
            get
            {
                if (_txt_title_h34_t1 == null)
                {
                    _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozhanchenggong/boss/title_h34_t1");
                }
                return _txt_title_h34_t1;
            }
        }/// <summary>
         /// 对Boss造成的伤害
         /// </summary>
        public UETMPText txt_shanghai_h34_t1
        {
            get
            {
                if (_txt_shanghai_h34_t1 == null)
                {
                    _txt_shanghai_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozhanchenggong/boss/shanghai_h34_t1");
                }
                return _txt_shanghai_h34_t1;
            }
        }/// <summary>
         /// 调整规则：以滑块的minvalue为最小值，删制前为最大值，以没有小数的整数为增长单位，保留滑块的四舍五入策略
         /// </summary>
        public UESlider slider_xueliang_Slider
        {
            get
            {
                if (_slider_xueliang_Slider == null)
                {
                    // Its value-changed event is forwarded to On_slider_xueliang_Slider in
                    // OnCreate. Nothing in this class sets the slider's minimum, maximum or
                    // whole-number stepping, whatever the summary above describes.
                    _slider_xueliang_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/tiaozhanchenggong/boss/xueliang_Slider");
                }
                return _slider_xueliang_Slider;
            }
        }/// <summary>
         /// SliderBg
         /// </summary>
        public UEImage img_SliderBg
        {
            get
            {
                if (_img_SliderBg == null)
                {
                    // SliderBg is a child of the slider node. It is resolved by its own path and
                    // has no event binding.
                    _img_SliderBg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tiaozhanchenggong/boss/xueliang_Slider/SliderBg");
                }
                return _img_SliderBg;
            }
        }/// <summary>
         /// 静态的提示：已击败所有敌人
         /// </summary>
        public UETMPText txt_JS_tishi_h28_t1
        {
            get
            {
                if (_txt_JS_tishi_h28_t1 == null)
                {
                    _txt_JS_tishi_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozhanchenggong/JS_tishi_h28_t1");
                }
                return _txt_JS_tishi_h28_t1;
            }
        }/// <summary>
         /// cont_container
         /// </summary>
        public UEContainer cont_container
        {
            get
            {
                if (_cont_container == null)
                {
                    // Unlike the other paths, which drop the type prefix of their property name,
                    // this node is literally named cont_container in the hierarchy.
                    _cont_container = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tiaozhanchenggong/cont_container");
                }
                return _cont_container;
            }
        }
        #endregion

        #region built-in

        protected override bool OnCreate()
        {
        	base.OnCreate();

            //UI事件绑定 点击按钮监听
            this.btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            this.slider_xueliang_Slider.AddValueChangedAction(On_slider_xueliang_Slider);
        	return true;
        }
        #endregion
        
        #region Main

        public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo){}
        /// <summary>
        /// Receives the slider's new float value. The base ignores it, so moving the slider has no
        /// effect until a subclass overrides this.
        /// </summary>
        public virtual void On_slider_xueliang_Slider(float value){}
	 
	    #endregion
	 
	 
	 
    }

}
