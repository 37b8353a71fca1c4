/*
 * Gives lazily cached access to the text fields, images, container and slider inside one
 * GameObject's hierarchy, most of them under children named jiangli, sign and boss. Create records
 * the object and its transform through SetObjUI and then calls OnCreate. OnCreate reads the slider
 * accessor and registers On_slider_xueliang_Slider for the slider's value changes. That read is
 * the only lookup done at creation. Every other component is searched from the stored transform on
 * its first use and then kept in its private field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
    public class UE_struggle : IMsgPipe 
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        #region //cache the active component
        
        /// <summary>
        /// Each field stays null until its accessor finds the component. A null result is not
        /// stored, so a missing component is searched for again on every read.
        /// </summary>
        private UETMPText _txt_tiaozhan_h34_t1;
        private UEContainer _cont_container;
        private UEImage _img_tongguanshuoming_di;
        private UETMPText _txt_shuoming_h30_t1;
        private UEImage _img_tongguan_sign01;
        private UETMPText _txt_shanghaizhi_h34_t1;
        private UETMPText _txt_shanghai_h34_t1;
        private UESlider _slider_xueliang_Slider;
        private UEImage _img_characterBg;
        private UEImage _img_mask;
        private UEImage _img_icon;
        private UEImage _img_ele;
        private UETMPText _txt_JS_tishi_h28_t1;
        #endregion
        
        public UETMPText txt_tiaozhan_h34_t1 {
            get {
                if (_txt_tiaozhan_h34_t1 == null) {
                
                // The path is resolved from m_uiTrans, which only SetObjUI sets. Reading any
                // accessor before Create or SetObjUI hands the search a null root.
                _txt_tiaozhan_h34_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "jiangli/tiaozhan_h34_t1" );
                }
            return _txt_tiaozhan_h34_t1;
            }
        }
        public UEContainer cont_container {
            get {
                if (_cont_container == null) {
                
                // The component sits one level below the root, under the child jiangli.
                _cont_container = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans , "jiangli/cont_container" );
                }
            return _cont_container;
            }
        }
        public UEImage img_tongguanshuoming_di
        {
            get
            {
                if (_img_tongguanshuoming_di == null)
                {

                    _img_tongguanshuoming_di = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tongguanshuoming_di");
                }
                return _img_tongguanshuoming_di;
            }
        }
        public UETMPText txt_shuoming_h30_t1 {
            get {
                if (_txt_shuoming_h30_t1 == null) {
                
                _txt_shuoming_h30_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "shuoming_h30_t1" );
                }
            return _txt_shuoming_h30_t1;
            }
        }
        public UEImage img_tongguan_sign01 {
            get {
                if (_img_tongguan_sign01 == null) {
                
                _img_tongguan_sign01 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "sign/tongguan_sign01" );
                }
            return _img_tongguan_sign01;
            }
        }
        public UETMPText txt_shanghaizhi_h34_t1 {
            get {
                if (_txt_shanghaizhi_h34_t1 == null) {
                
                _txt_shanghaizhi_h34_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "boss/shanghaizhi_h34_t1" );
                }
            return _txt_shanghaizhi_h34_t1;
            }
        }
        public UETMPText txt_shanghai_h34_t1 {
            get {
                if (_txt_shanghai_h34_t1 == null) {
                
                _txt_shanghai_h34_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "boss/shanghai_h34_t1" );
                }
            return _txt_shanghai_h34_t1;
            }
        }
        public UESlider slider_xueliang_Slider {
            get {
                if (_slider_xueliang_Slider == null) {
                
                // OnCreate reads this accessor, so the slider is the first component fetched after
                // Create. It is the only one fetched without outside code asking for it.
                _slider_xueliang_Slider = UnityExtensions.FindUEComponent<UESlider>( m_uiTrans , "boss/xueliang_Slider" );
                }
            return _slider_xueliang_Slider;
            }
        }
        public UEImage img_characterBg {
            get {
                if (_img_characterBg == null) {
                
                _img_characterBg = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "boss/characterBg" );
                }
            return _img_characterBg;
            }
        }
        public UEImage img_mask {
            get {
                if (_img_mask == null) {
                
                // The path boss/characterBg/mask is searched from the root each time, not through
                // img_characterBg's cached value. Renaming characterBg in the hierarchy therefore
                // breaks img_characterBg, img_mask, img_icon and img_ele together.
                _img_mask = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "boss/characterBg/mask" );
                }
            return _img_mask;
            }
        }
        public UEImage img_icon {
            get {
                if (_img_icon == null) {
                
                // This is the deepest path here: root, then boss, characterBg, mask, and finally
                // icon.
                _img_icon = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "boss/characterBg/mask/icon" );
                }
            return _img_icon;
            }
        }
        public UEImage img_ele {
            get {
                if (_img_ele == null) {
                
                _img_ele = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans , "boss/characterBg/ele" );
                }
            return _img_ele;
            }
        }
        public UETMPText txt_JS_tishi_h28_t1 {
            get {
                if (_txt_JS_tishi_h28_t1 == null) {
                
                _txt_JS_tishi_h28_t1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans , "JS_tishi_h28_t1" );
                }
            return _txt_JS_tishi_h28_t1;
            }
        }
        #region //Method

        /// <summary>
        /// On null this only logs, and both fields keep their earlier values. Cached components are
        /// not cleared, so accessors already read keep returning parts of the previous object after
        /// a switch.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null) {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            } else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        
        public virtual bool Create(GameObject objUI)
        {
            // This order matters here. OnCreate reads slider_xueliang_Slider, which needs
            // m_uiTrans, so SetObjUI must run before OnCreate.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate() {
            // Each call to Create repeats this registration. The method is virtual, so the
            // delegate dispatches to a subclass override, and that override is what runs on a
            // value change. The base handler below is empty.
            slider_xueliang_Slider.AddValueChangedAction(On_slider_xueliang_Slider);
            return true;
        }
        /// <summary>
        /// 当进度条发生改变回调
        /// </summary>
        /// <param name="value"> 进度条发生改变的值 </param>
        public virtual void On_slider_xueliang_Slider(float value) {

        }
        #endregion
    }
}
