/*
 * Lazily finds the parts of an item dialog by hierarchy path under m_uiTrans: an image, a
 * horizontal scroll view, a button, a text inside that button and an effect transform. Each
 * property looks its component up on first read and caches it, so every later read returns the
 * stored reference. OnCreate connects the button's click to On_ClickBtn_Image, which does nothing
 * here; a subclass must override it to give the click any effect. m_uiTrans has to be set before
 * any property is read.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using TMPro;

namespace JalreRia
{
    public class UE_Common_ItemDialog : UGUIBase
    {
        private UEImage _img_jiangli_txt;
        public UEImage img_jiangli_txt
        {
            get
            {
                if(_img_jiangli_txt==null)
                {
                    // If the path is not found, null stays in the field and the next read searches
                    // again, which holds for every property in this class.
                    _img_jiangli_txt = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jiangli_txt");
                }
                return _img_jiangli_txt;
            }
        }
        private UEScrollView_horizontal _cont_ScrollView;
        public UEScrollView_horizontal cont_ScrollView
        {
            get
            {
                if(_cont_ScrollView==null)
                {
                    _cont_ScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/center/ScrollView");
                }
                return _cont_ScrollView;
            }
        }
        private UETMPButton _btn_Image;
        public UETMPButton btn_Image
        {
            get
            {
                if(_btn_Image==null)
                {
                    // The property named btn_Image resolves the object at "closed", not one named
                    // Image.
                    _btn_Image = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/closed");
                }
                return _btn_Image;
            }
        }
        private UETMPText _txt_tishi_h28;
        public UETMPText txt_tishi_h28
        {
            get
            {
                if(_txt_tishi_h28==null)
                {
                    // This text is a child of the "closed" button, so its path extends the
                    // button's path.
                    _txt_tishi_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/closed/tishi_h28");
                }
                return _txt_tishi_h28;
            }
        }
        private Transform _eff_ui_jiangli01;
        public Transform eff_ui_jiangli01
        {
            get
            {
                if(_eff_ui_jiangli01==null)
                {
                    // Uses a plain Transform.Find rather than FindUEComponent. Unity's == treats a
                    // destroyed Transform as null, so a destroyed effect is searched for again.
                    _eff_ui_jiangli01 = m_uiTrans.Find("safetyarea/center/eff_ui_jiangli01");
                }
                return _eff_ui_jiangli01;
            }
        }

        protected override bool OnCreate ()
        {
            base.OnCreate();
            // Reading btn_Image here does the first lookup of the button. OnCreate returns true in
            // every case.
            btn_Image.AddClickAction(On_ClickBtn_Image);
            return true;
        }
        public virtual void On_ClickBtn_Image(GameObject btnGo)
        {
        }
    }
}
