/*
 * Binds the parts of one UI object under a root: images, text fields, two buttons and five
 * repeated slot pairs under renwu_xingji. Each part is reached through a property that looks it up
 * by path on first read and caches it. Create stores the root through SetObjUI. It then runs
 * OnCreate, which reads btn_lingqu and btn_qianwang and attaches On_ClickBtn_lingqu and
 * On_ClickBtn_qianwang to them. Both handlers are empty virtual methods, so behaviour comes from
 * subclasses. Every property resolves against m_uiTrans and should not be read before SetObjUI has
 * stored a non-null root.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Spine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using GameData;
using LitJson;
using UEGUI;
using JalreRia;

namespace JalreRia
{
    /// <summary>
    /// Keeps no state besides the root and the cached component fields. Nothing is looked up until
    /// a property is read.
    /// </summary>
    public class UE_dailyitem : IMsgPipe
    {
        /// <summary>
        /// Root handed to SetObjUI. Writing this public field directly leaves m_uiTrans pointing at
        /// the old transform.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Base transform for every path below. It stays null until SetObjUI receives a non-null
        /// object.
        /// </summary>
        protected Transform m_uiTrans;

        /// <summary>List</summary>
        private UEImage _img_list;

        /// <summary>icon_di</summary>
        private UEImage _img_icon_di;

        /// <summary>icon_jingji_01</summary>
        private UEImage _img_icon_jingji_01;

        /// <summary>icon_juqing_01</summary>
        private UEImage _img_icon_juqing_01;

        /// <summary>icon_tiaozhan_01</summary>
        private UEImage _img_icon_tiaozhan_01;

        /// <summary>icon_richang_01</summary>
        private UEImage _img_icon_richang_01;

        /// <summary>line_shu</summary>
        private UEImage _img_line_shu;

        /// <summary>title_h38</summary>
        private UETMPText _txt_title_h38;

        /// <summary>renwuneirong_h30</summary>
        private UETMPText _txt_renwuneirong_h30;

        /// <summary>shuliang_h34</summary>
        private UETMPText _txt_shuliang_h34;

        /// <summary>pt</summary>
        private UEContainer _cont_pt;

        /// <summary>lingqu</summary>
        private UETMPButton _btn_lingqu;

        /// <summary>Text</summary>
        private UETMPText _txt_Text;

        /// <summary>qianwang</summary>
        private UETMPButton _btn_qianwang;

        /// <summary>Text</summary>
        private UETMPText _txt_Text_1;

        /// <summary>renwu_xingji</summary>
        private UEContainer _cont_renwu_xingji;

        /// <summary>xingdi01</summary>
        private UEImage _img_xingdi01;

        /// <summary>xingji</summary>
        private UEImage _img_xingji;

        /// <summary>xingdi02</summary>
        private UEImage _img_xingdi02;

        /// <summary>xingji</summary>
        private UEImage _img_xingji_1;

        /// <summary>xingdi03</summary>
        private UEImage _img_xingdi03;

        /// <summary>xingji</summary>
        private UEImage _img_xingji_2;

        /// <summary>xingdi04</summary>
        private UEImage _img_xingdi04;

        /// <summary>xingji</summary>
        private UEImage _img_xingji_3;

        /// <summary>xingdi05</summary>
        private UEImage _img_xingdi05;

        /// <summary>xingji</summary>
        private UEImage _img_xingji_4;

        /// <summary>shuliang_s38_t5</summary>
        private UETMPText _txt_shuliang_s38_t5;
        
        /// <summary>
        /// Only list sits directly under the root. Every other path in this class starts with
        /// list/, so moving or renaming that child affects all of them at once.
        /// </summary>
        public UEImage img_list 
        {
            get 
            {  
                // The result is cached only once it is non-null. Until the component is found, the
                // lookup runs again on every read.
                if (_img_list == null)
                {
                    _img_list = m_uiTrans.FindUEComponent<UEImage>("list");
                }
                return _img_list;
            }
        }
        
        public UEImage img_icon_di 
        {
            get 
            {  
                if (_img_icon_di == null)
                {
                    // icon_di is nested one level under list. The four icon paths below go two
                    // levels further, through renwu_icon.
                    _img_icon_di = m_uiTrans.FindUEComponent<UEImage>("list/icon_di");
                }
                return _img_icon_di;
            }
        }
        
        public UEImage img_icon_jingji_01 
        {
            get 
            {  
                if (_img_icon_jingji_01 == null)
                {
                    // The four icon properties share the parent list/icon_di/renwu_icon, which has
                    // no property of its own. Only the last path segment differs between them.
                    _img_icon_jingji_01 = m_uiTrans.FindUEComponent<UEImage>("list/icon_di/renwu_icon/icon_jingji_01");
                }
                return _img_icon_jingji_01;
            }
        }
        
        public UEImage img_icon_juqing_01 
        {
            get 
            {  
                if (_img_icon_juqing_01 == null)
                {
                    _img_icon_juqing_01 = m_uiTrans.FindUEComponent<UEImage>("list/icon_di/renwu_icon/icon_juqing_01");
                }
                return _img_icon_juqing_01;
            }
        }
        
        public UEImage img_icon_tiaozhan_01 
        {
            get 
            {  
                if (_img_icon_tiaozhan_01 == null)
                {
                    _img_icon_tiaozhan_01 = m_uiTrans.FindUEComponent<UEImage>("list/icon_di/renwu_icon/icon_tiaozhan_01");
                }
                return _img_icon_tiaozhan_01;
            }
        }
        
        public UEImage img_icon_richang_01 
        {
            get 
            {  
                if (_img_icon_richang_01 == null)
                {
                    _img_icon_richang_01 = m_uiTrans.FindUEComponent<UEImage>("list/icon_di/renwu_icon/icon_richang_01");
                }
                return _img_icon_richang_01;
            }
        }
        
        public UEImage img_line_shu 
        {
            get 
            {  
                if (_img_line_shu == null)
                {
                    _img_line_shu = m_uiTrans.FindUEComponent<UEImage>("list/line_shu");
                }
                return _img_line_shu;
            }
        }
        
        public UETMPText txt_title_h38 
        {
            get 
            {  
                if (_txt_title_h38 == null)
                {
                    _txt_title_h38 = m_uiTrans.FindUEComponent<UETMPText>("list/title_h38");
                }
                return _txt_title_h38;
            }
        }
        
        public UETMPText txt_renwuneirong_h30 
        {
            get 
            {  
                if (_txt_renwuneirong_h30 == null)
                {
                    _txt_renwuneirong_h30 = m_uiTrans.FindUEComponent<UETMPText>("list/renwuneirong_h30");
                }
                return _txt_renwuneirong_h30;
            }
        }
        
        public UETMPText txt_shuliang_h34 
        {
            get 
            {  
                if (_txt_shuliang_h34 == null)
                {
                    _txt_shuliang_h34 = m_uiTrans.FindUEComponent<UETMPText>("list/shuliang_h34");
                }
                return _txt_shuliang_h34;
            }
        }
        
        public UEContainer cont_pt 
        {
            get 
            {  
                if (_cont_pt == null)
                {
                    // pt is bound as a UEContainer while its siblings are images, texts or
                    // buttons. Only the type argument passed to the lookup sets this.
                    _cont_pt = m_uiTrans.FindUEComponent<UEContainer>("list/pt");
                }
                return _cont_pt;
            }
        }
        
        public UETMPButton btn_lingqu 
        {
            get 
            {  
                if (_btn_lingqu == null)
                {
                    _btn_lingqu = m_uiTrans.FindUEComponent<UETMPButton>("list/lingqu");
                }
                return _btn_lingqu;
            }
        }
        
        /// <summary>
        /// Two children are both named Text: this one is under list/lingqu and the next is under
        /// list/qianwang. The field suffix, not the child name, tells them apart.
        /// </summary>
        public UETMPText txt_Text 
        {
            get 
            {  
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("list/lingqu/Text");
                }
                return _txt_Text;
            }
        }
        
        public UETMPButton btn_qianwang 
        {
            get 
            {  
                if (_btn_qianwang == null)
                {
                    _btn_qianwang = m_uiTrans.FindUEComponent<UETMPButton>("list/qianwang");
                }
                return _btn_qianwang;
            }
        }
        
        /// <summary>
        /// Resolves the Text child of the qianwang button, not the one under lingqu.
        /// </summary>
        public UETMPText txt_Text_1 
        {
            get 
            {  
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("list/qianwang/Text");
                }
                return _txt_Text_1;
            }
        }
        
        public UEContainer cont_renwu_xingji 
        {
            get 
            {  
                if (_cont_renwu_xingji == null)
                {
                    // Parent of the five slot pairs below. Reading this property does not resolve
                    // any of them, and each child property does its own lookup.
                    _cont_renwu_xingji = m_uiTrans.FindUEComponent<UEContainer>("list/renwu_xingji");
                }
                return _cont_renwu_xingji;
            }
        }
        
        /// <summary>
        /// Each of xingdi01 to xingdi05 has a child named xingji. The field suffix counts from the
        /// second slot: img_xingji is under xingdi01 and img_xingji_1 is under xingdi02. For
        /// example, img_xingji_3 resolves list/renwu_xingji/xingdi04/xingji.
        /// </summary>
        public UEImage img_xingdi01 
        {
            get 
            {  
                if (_img_xingdi01 == null)
                {
                    _img_xingdi01 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi01");
                }
                return _img_xingdi01;
            }
        }
        
        public UEImage img_xingji 
        {
            get 
            {  
                if (_img_xingji == null)
                {
                    _img_xingji = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi01/xingji");
                }
                return _img_xingji;
            }
        }
        
        public UEImage img_xingdi02 
        {
            get 
            {  
                if (_img_xingdi02 == null)
                {
                    _img_xingdi02 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi02");
                }
                return _img_xingdi02;
            }
        }
        
        public UEImage img_xingji_1 
        {
            get 
            {  
                if (_img_xingji_1 == null)
                {
                    _img_xingji_1 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi02/xingji");
                }
                return _img_xingji_1;
            }
        }
        
        public UEImage img_xingdi03 
        {
            get 
            {  
                if (_img_xingdi03 == null)
                {
                    _img_xingdi03 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi03");
                }
                return _img_xingdi03;
            }
        }
        
        public UEImage img_xingji_2 
        {
            get 
            {  
                if (_img_xingji_2 == null)
                {
                    _img_xingji_2 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi03/xingji");
                }
                return _img_xingji_2;
            }
        }
        
        public UEImage img_xingdi04 
        {
            get 
            {  
                if (_img_xingdi04 == null)
                {
                    _img_xingdi04 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi04");
                }
                return _img_xingdi04;
            }
        }
        
        public UEImage img_xingji_3 
        {
            get 
            {  
                if (_img_xingji_3 == null)
                {
                    _img_xingji_3 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi04/xingji");
                }
                return _img_xingji_3;
            }
        }
        
        public UEImage img_xingdi05 
        {
            get 
            {  
                if (_img_xingdi05 == null)
                {
                    _img_xingdi05 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi05");
                }
                return _img_xingdi05;
            }
        }
        
        public UEImage img_xingji_4 
        {
            get 
            {  
                if (_img_xingji_4 == null)
                {
                    _img_xingji_4 = m_uiTrans.FindUEComponent<UEImage>("list/renwu_xingji/xingdi05/xingji");
                }
                return _img_xingji_4;
            }
        }
        
        /// <summary>
        /// Sits directly under list, outside renwu_xingji, even though it is declared after the
        /// slot properties.
        /// </summary>
        public UETMPText txt_shuliang_s38_t5 
        {
            get 
            {  
                if (_txt_shuliang_s38_t5 == null)
                {
                    _txt_shuliang_s38_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/shuliang_s38_t5");
                }
                return _txt_shuliang_s38_t5;
            }
        }

        /// <summary>
        /// Accepts a new root only when it is non-null. Properties that are already cached keep the
        /// components from the earlier root.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // A null root is logged and otherwise ignored, so m_objUI and m_uiTrans stay
                // unchanged.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Returns OnCreate's result. The base class yields true even when SetObjUI has just
        /// rejected a null root, since nothing here checks for that.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Reading btn_lingqu and btn_qianwang here is what first resolves those two paths. An
        /// override that skips base.OnCreate leaves both buttons without handlers.
        /// </summary>
        protected virtual bool OnCreate()
        {
            // add on click event
            btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
            btn_qianwang.AddClickAction(On_ClickBtn_qianwang);
            return true;
        }

        /// <summary>
        /// Bound as a method group on this instance, so an override in a subclass receives the
        /// click through virtual dispatch. btnGo is whatever AddClickAction passes, and the base
        /// body does not read it.
        /// </summary>
        public virtual void On_ClickBtn_lingqu(GameObject btnGo)
        {
            // click event
        }

        /// <summary>
        /// Empty like the other handler. Overriding it gives the qianwang button behaviour without
        /// changing OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_qianwang(GameObject btnGo)
        {
            // click event
        }
    }
}
