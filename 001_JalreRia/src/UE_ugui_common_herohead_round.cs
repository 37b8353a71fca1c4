//该系统为自动生成 请勿修改
using System.Runtime.CompilerServices;
using GFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using GameData;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Round variant of the hero head view. It has the same lazily cached component properties and
    /// button wiring as UE_ugui_common_herohead, except that the hero icon button sits under a mask
    /// node inside role_xinxi.
    /// </summary>
    public class UE_ugui_common_herohead_round : UGUIBase
    {
        /// <summary>
        /// 道具框
        /// <para>路径：root_node//cmn_daojukuang3</para>
        /// </summary>
        private UEGUI.UEImage _img_cmn_daojukuang3;
        /// <summary>
        /// Each getter searches m_uiTrans with its fixed path only while the backing field is null,
        /// then returns the cached component on later calls.
        /// </summary>
        public UEGUI.UEImage img_cmn_daojukuang3 
        {
            get {
                // The check is on the field, so a failed lookup leaves it null and is repeated on
                // every access.
                if (_img_cmn_daojukuang3 == null)
                    _img_cmn_daojukuang3 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("root_node/cmn_daojukuang3"); 
                return _img_cmn_daojukuang3;
            }
        }

        /// <summary>
        /// zengjia
        /// <para>路径：root_node//zengjia</para>
        /// </summary>
        private UEGUI.UETMPButton _btn_zengjia;
        /// <summary>
        /// OnCreate reads this property, so its lookup happens at creation and not lazily.
        /// </summary>
        public UEGUI.UETMPButton btn_zengjia 
        {
            get {
                if (_btn_zengjia == null)
                    _btn_zengjia = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("root_node/zengjia"); 
                return _btn_zengjia;
            }
        }

        /// <summary>
        /// 英雄基础信息
        /// <para>路径：root_node//role_xinxi</para>
        /// </summary>
        private UEGUI.UEContainer _cont_role_xinxi;
        /// <summary>
        /// Container node that holds the level and quality images and, through its mask child, the
        /// hero icon button.
        /// </summary>
        public UEGUI.UEContainer cont_role_xinxi 
        {
            get {
                if (_cont_role_xinxi == null)
                    _cont_role_xinxi = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("root_node/role_xinxi"); 
                return _cont_role_xinxi;
            }
        }

        /// <summary>
        /// 英雄等级
        /// <para>路径：root_node/role_xinxi//cmn_icon_huo</para>
        /// </summary>
        private UEGUI.UEImage _img_cmn_icon_huo;
        /// <summary>
        /// The path runs through role_xinxi, so this image's lookup depends on that parent node
        /// keeping its name.
        /// </summary>
        public UEGUI.UEImage img_cmn_icon_huo 
        {
            get {
                if (_img_cmn_icon_huo == null)
                    _img_cmn_icon_huo = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("root_node/role_xinxi/cmn_icon_huo"); 
                return _img_cmn_icon_huo;
            }
        }

        /// <summary>
        /// 英雄品阶
        /// <para>路径：root_node/role_xinxi//cmn_icon_quality</para>
        /// </summary>
        private UEGUI.UEImage _img_cmn_icon_quality;
        public UEGUI.UEImage img_cmn_icon_quality 
        {
            get {
                if (_img_cmn_icon_quality == null)
                    _img_cmn_icon_quality = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("root_node/role_xinxi/cmn_icon_quality"); 
                return _img_cmn_icon_quality;
            }
        }

        /// <summary>
        /// wj_sunwukong
        /// <para>路径：root_node/role_xinxi/mask//wj_sunwukong</para>
        /// </summary>
        private UEGUI.UETMPButton _btn_wj_sunwukong;
        /// <summary>
        /// This is the only path that differs from the square head: the button is nested under
        /// role_xinxi/mask, so the lookup string includes the mask segment and must change if that
        /// node is renamed or removed.
        /// </summary>
        public UEGUI.UETMPButton btn_wj_sunwukong 
        {
            get {
                if (_btn_wj_sunwukong == null)
                    _btn_wj_sunwukong = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("root_node/role_xinxi/mask/wj_sunwukong"); 
                return _btn_wj_sunwukong;
            }
        }

        /// <summary>
        /// 星级
        /// <para>路径：root_node//xingji</para>
        /// </summary>
        private UEGUI.UEContainer _cont_xingji;
        public UEGUI.UEContainer cont_xingji 
        {
            get {
                if (_cont_xingji == null)
                    _cont_xingji = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("root_node/xingji"); 
                return _cont_xingji;
            }
        }

        /// <summary>
        /// Container
        /// <para>路径：root_node/xingji//StarScrollView</para>
        /// </summary>
        private UEGUI.UEScrollView_horizontal _cont_StarScrollView;
        /// <summary>
        /// Returned as a horizontal scroll view located inside the xingji container, even though
        /// the property carries the cont_ prefix.
        /// </summary>
        public UEGUI.UEScrollView_horizontal cont_StarScrollView 
        {
            get {
                if (_cont_StarScrollView == null)
                    _cont_StarScrollView = this.m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("root_node/xingji/StarScrollView"); 
                return _cont_StarScrollView;
            }
        }

        /// <summary>
        /// 已上阵
        /// <para>路径：root_node//yishangzhen</para>
        /// </summary>
        private UEGUI.UEContainer _cont_yishangzhen;
        /// <summary>
        /// Exposed only; nothing in this class shows or hides it.
        /// </summary>
        public UEGUI.UEContainer cont_yishangzhen 
        {
            get {
                if (_cont_yishangzhen == null)
                    _cont_yishangzhen = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("root_node/yishangzhen"); 
                return _cont_yishangzhen;
            }
        }

        /// <summary>
        /// 百分比进度条
        /// <para>路径：root_node//xue_slider</para>
        /// </summary>
        private UEGUI.UESlider _slider_xue_slider;
        /// <summary>
        /// The class leaves the slider's value untouched, and code using the view drives it.
        /// </summary>
        public UEGUI.UESlider slider_xue_slider 
        {
            get {
                if (_slider_xue_slider == null)
                    _slider_xue_slider = this.m_uiTrans.FindUEComponent<UEGUI.UESlider>("root_node/xue_slider"); 
                return _slider_xue_slider;
            }
        }

        /// <summary>
        /// 未拆选
        /// <para>路径：root_node//chaxuan</para>
        /// </summary>
        private UEGUI.UEContainer _cont_chaxuan;
        /// <summary>
        /// chaxuan and gouxuan are two independent containers, and nothing here keeps only one of
        /// them active.
        /// </summary>
        public UEGUI.UEContainer cont_chaxuan 
        {
            get {
                if (_cont_chaxuan == null)
                    _cont_chaxuan = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("root_node/chaxuan"); 
                return _cont_chaxuan;
            }
        }

        /// <summary>
        /// 已拆选
        /// <para>路径：root_node//gouxuan</para>
        /// </summary>
        private UEGUI.UEContainer _cont_gouxuan;
        public UEGUI.UEContainer cont_gouxuan 
        {
            get {
                if (_cont_gouxuan == null)
                    _cont_gouxuan = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("root_node/gouxuan"); 
                return _cont_gouxuan;
            }
        }

        /// <summary>
        /// Both buttons are wired during creation: reading each property runs its lookup, then the
        /// matching virtual handler is registered so subclass overrides get the clicks.
        /// </summary>
        protected override bool OnCreate()
        {
            this.btn_zengjia.AddClickAction(this.On_ClickBtn_zengjia);
            
            this.btn_wj_sunwukong.AddClickAction(this.On_ClickBtn_wj_sunwukong);
            
            // Reports success unconditionally; no step here can make creation return false.
            return true;
        }

        /// <summary>
        /// Empty by default; a subclass overrides it to handle the zengjia button.
        /// </summary>
        public virtual void On_ClickBtn_zengjia(GameObject btnGo) { }
        
        /// <summary>
        /// Empty by default; overrides handle clicks on the masked hero icon button and get the
        /// GameObject argument supplied by the click action.
        /// </summary>
        public virtual void On_ClickBtn_wj_sunwukong(GameObject btnGo) { }
        
    }
}
