/*
 * Binds one screen's view elements to typed properties. Each getter looks up its component on
 * first read by searching the inherited m_uiTrans with a fixed slash-separated hierarchy path,
 * then keeps the result in a private field so later reads skip the search. OnCreate runs the base
 * setup, then reads btn_shezhi, which triggers that button's lookup, and registers
 * On_ClickBtn_shezhi as its click action. That handler has an empty body, so a click does nothing
 * until a subclass overrides it. The other properties only locate elements, and whoever reads them
 * fills their text or images.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarBattle : UGUIBase
    {
        /// <summary>
        /// Backing cache for cont_tishi, null until the first read. If the lookup finds nothing the
        /// field stays null, so every later read repeats the search.
        /// </summary>
        private UEContainer _cont_tishi;
        public UEContainer cont_tishi
        {
            get
            {
                // The null check makes the search lazy: the path is resolved against m_uiTrans
                // only when the property is first read, so the result depends on m_uiTrans being
                // set by that time.
                if(_cont_tishi == null)
                    _cont_tishi = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/bottom/tishi");
                return _cont_tishi;
            }
        }
        private UETMPText _txt_tishi_h38_t1;
        public UETMPText txt_tishi_h38_t1
        {
            get
            {
                if(_txt_tishi_h38_t1 == null)
                    _txt_tishi_h38_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/bottom/tishi/tishi_h38_t1");
                return _txt_tishi_h38_t1;
            }
        }
        private UEImage _img_huo_big_size60;
        public UEImage img_huo_big_size60
        {
            get
            {
                // The path runs several levels below safetyarea/bottom/tishi, through
                // wuxingjiacheng and wuxing_big. Renaming or moving any node along it makes the
                // lookup miss.
                if(_img_huo_big_size60 == null)
                    _img_huo_big_size60 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "safetyarea/bottom/tishi/wuxingjiacheng/wuxing_big/huo_big_size60");
                return _img_huo_big_size60;
            }
        }
        private UETMPText _txt_shuomingi_h34_t1;
        public UETMPText txt_shuomingi_h34_t1
        {
            get
            {
                if(_txt_shuomingi_h34_t1 == null)
                    _txt_shuomingi_h34_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/bottom/tishi/wuxingjiacheng/shuomingi_h34_t1");
                return _txt_shuomingi_h34_t1;
            }
        }
        private UEContainer _cont_wofangzhang;
        public UEContainer cont_wofangzhang
        {
            get
            {
                if(_cont_wofangzhang == null)
                    _cont_wofangzhang = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/bottom/wofangzhang");
                return _cont_wofangzhang;
            }
        }
        private UETMPText _txt_tishi_s56_t4;
        public UETMPText txt_tishi_s56_t4
        {
            get
            {
                if(_txt_tishi_s56_t4 == null)
                    _txt_tishi_s56_t4 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/bottom/wofangzhang/tishi_s56_t4");
                return _txt_tishi_s56_t4;
            }
        }
        private UEContainer _cont_difangzhang;
        public UEContainer cont_difangzhang
        {
            get
            {
                if(_cont_difangzhang == null)
                    _cont_difangzhang = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/bottom/difangzhang");
                return _cont_difangzhang;
            }
        }
        private UETMPText _txt_tishi_s56_t3;
        public UETMPText txt_tishi_s56_t3
        {
            get
            {
                if(_txt_tishi_s56_t3 == null)
                    _txt_tishi_s56_t3 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/bottom/difangzhang/tishi_s56_t3");
                return _txt_tishi_s56_t3;
            }
        }
        private UEContainer _cont_difang;
        public UEContainer cont_difang
        {
            get
            {
                if(_cont_difang == null)
                    _cont_difang = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/top/difang");
                return _cont_difang;
            }
        }
        private UETMPText _txt_dengji_h34;
        public UETMPText txt_dengji_h34
        {
            get
            {
                if(_txt_dengji_h34 == null)
                    _txt_dengji_h34 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/top/difang/dengji_h34");
                return _txt_dengji_h34;
            }
        }
        private UETMPText _txt_name_h34;
        public UETMPText txt_name_h34
        {
            get
            {
                if(_txt_name_h34 == null)
                    _txt_name_h34 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/top/difang/name_h34");
                return _txt_name_h34;
            }
        }
        private UEContainer _cont_wode;
        public UEContainer cont_wode
        {
            get
            {
                if(_cont_wode == null)
                    _cont_wode = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/top/wode");
                return _cont_wode;
            }
        }
        /// <summary>
        /// This element has the same leaf name, dengji_h34, as txt_dengji_h34, but it sits under
        /// top/wode instead of top/difang. The _1 suffix only keeps the property names apart; the
        /// path decides which element is found.
        /// </summary>
        private UETMPText _txt_dengji_h34_1;
        public UETMPText txt_dengji_h34_1
        {
            get
            {
                if(_txt_dengji_h34_1 == null)
                    _txt_dengji_h34_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/top/wode/dengji_h34");
                return _txt_dengji_h34_1;
            }
        }
        /// <summary>
        /// Pairs with txt_name_h34 in the same way: the leaf name is identical and the parent is
        /// top/wode.
        /// </summary>
        private UETMPText _txt_name_h34_1;
        public UETMPText txt_name_h34_1
        {
            get
            {
                if(_txt_name_h34_1 == null)
                    _txt_name_h34_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/top/wode/name_h34");
                return _txt_name_h34_1;
            }
        }
        private UETMPButton _btn_shezhi;
        public UETMPButton btn_shezhi
        {
            get
            {
                if(_btn_shezhi == null)
                    _btn_shezhi = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/topleft/shezhi");
                return _btn_shezhi;
            }
        }

        /// <summary>
        /// Calls base.OnCreate first and returns true regardless of what the base returned. Reading
        /// btn_shezhi here performs its hierarchy lookup, so the path must resolve at this point
        /// for the click action to attach.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_shezhi.AddClickAction(On_ClickBtn_shezhi);
            return true;
        }

        /// <summary>
        /// Receives the clicked button's GameObject in btnGo. The body is empty, so a derived class
        /// overrides this to react to btn_shezhi.
        /// </summary>
        public virtual void On_ClickBtn_shezhi(GameObject btnGo)
        {
        }
    }
}
