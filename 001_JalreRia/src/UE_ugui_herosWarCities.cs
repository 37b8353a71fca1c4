/*
 * Gives a screen's widgets typed, cached access. Each property searches the inherited m_uiTrans
 * once along a fixed hierarchy path, stores the found component in its private field and returns
 * that field afterwards. The paths group the elements under safetyarea: arrow buttons at left and
 * right; a cishu readout with a zengjia button plus two more buttons at bottomright; a scroll view
 * with its content container at left; buttons at topleft; a standalone cancel_btn; and a center
 * block with two texts. OnCreate runs the base setup, then binds each button to an empty virtual
 * handler, so subclasses supply all click behaviour. Texts, images and containers get no wiring
 * here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarCities : UGUIBase
    {
        /// <summary>
        /// Null until the first read. When the search returns null nothing is cached and the next
        /// read searches again, so the null check also acts as a retry.
        /// </summary>
        private UEImage _img_statebg;
        public UEImage img_statebg
        {
            get
            {
                if(_img_statebg == null)
                    _img_statebg = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "safetyarea/statebg");
                return _img_statebg;
            }
        }
        private UETMPButton _btn_rjiantou;
        public UETMPButton btn_rjiantou
        {
            get
            {
                if(_btn_rjiantou == null)
                    _btn_rjiantou = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/right/rjiantou");
                return _btn_rjiantou;
            }
        }
        private UETMPText _txt_shuzhi_h30_t1;
        public UETMPText txt_shuzhi_h30_t1
        {
            get
            {
                // shuzhi_h30_t1 and title_h30_t1 share the cishu parent with btn_zengjia, so
                // moving cishu in the hierarchy breaks all three lookups together.
                if(_txt_shuzhi_h30_t1 == null)
                    _txt_shuzhi_h30_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/bottomright/cishu/shuzhi_h30_t1");
                return _txt_shuzhi_h30_t1;
            }
        }
        private UETMPText _txt_title_h30_t1;
        public UETMPText txt_title_h30_t1
        {
            get
            {
                if(_txt_title_h30_t1 == null)
                    _txt_title_h30_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/bottomright/cishu/title_h30_t1");
                return _txt_title_h30_t1;
            }
        }
        private UETMPButton _btn_zengjia;
        public UETMPButton btn_zengjia
        {
            get
            {
                if(_btn_zengjia == null)
                    _btn_zengjia = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/bottomright/cishu/zengjia");
                return _btn_zengjia;
            }
        }
        private UETMPButton _btn_zhenrong;
        public UETMPButton btn_zhenrong
        {
            get
            {
                if(_btn_zhenrong == null)
                    _btn_zhenrong = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/bottomright/zhenrong");
                return _btn_zhenrong;
            }
        }
        private UETMPButton _btn_paiming;
        public UETMPButton btn_paiming
        {
            get
            {
                if(_btn_paiming == null)
                    _btn_paiming = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/bottomright/paiming");
                return _btn_paiming;
            }
        }
        private UETMPButton _btn_ljiantou;
        public UETMPButton btn_ljiantou
        {
            get
            {
                if(_btn_ljiantou == null)
                    _btn_ljiantou = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/left/ljiantou");
                return _btn_ljiantou;
            }
        }
        private UETMPText _txt_shuoming_h34_t2;
        public UETMPText txt_shuoming_h34_t2
        {
            get
            {
                if(_txt_shuoming_h34_t2 == null)
                    _txt_shuoming_h34_t2 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/left/list_title/shuoming_h34_t2");
                return _txt_shuoming_h34_t2;
            }
        }
        private UETMPText _txt_shuoming_h38_t1;
        public UETMPText txt_shuoming_h38_t1
        {
            get
            {
                if(_txt_shuoming_h38_t1 == null)
                    _txt_shuoming_h38_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/left/list_title/shuoming_h38_t1");
                return _txt_shuoming_h38_t1;
            }
        }
        private UEScrollView _scv_caoweiScrollView;
        public UEScrollView scv_caoweiScrollView
        {
            get
            {
                // Finds the scroll view itself. cont_lContent below is resolved separately through
                // Viewport/lContent, so either property can be read without the other, and neither
                // caches the other's component.
                if(_scv_caoweiScrollView == null)
                    _scv_caoweiScrollView = UnityExtensions.FindUEComponent<UEScrollView>(m_uiTrans, "safetyarea/left/caoweiScrollView");
                return _scv_caoweiScrollView;
            }
        }
        private UEContainer _cont_lContent;
        public UEContainer cont_lContent
        {
            get
            {
                if(_cont_lContent == null)
                    _cont_lContent = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/left/caoweiScrollView/Viewport/lContent");
                return _cont_lContent;
            }
        }
        private UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
                if(_btn_back == null)
                    _btn_back = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/topleft/back");
                return _btn_back;
            }
        }
        private UETMPText _txt_title_s48_t4;
        public UETMPText txt_title_s48_t4
        {
            get
            {
                if(_txt_title_s48_t4 == null)
                    _txt_title_s48_t4 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/topleft/title_s48_t4");
                return _txt_title_s48_t4;
            }
        }
        private UETMPButton _btn_xinxi;
        public UETMPButton btn_xinxi
        {
            get
            {
                if(_btn_xinxi == null)
                    _btn_xinxi = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/topleft/xinxi");
                return _btn_xinxi;
            }
        }
        private UETMPButton _btn_backState;
        public UETMPButton btn_backState
        {
            get
            {
                if(_btn_backState == null)
                    _btn_backState = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/topleft/backState");
                return _btn_backState;
            }
        }
        private UETMPText _txt_title_s48_t41;
        public UETMPText txt_title_s48_t41
        {
            get
            {
                // The path ends in a node whose name has a space and parentheses, title_s48_t4
                // (1), under backState. The property name drops those characters, so trace the
                // element by the path string, not the property name. txt_title_s48_t4 is a
                // different element that sits directly under topleft.
                if(_txt_title_s48_t41 == null)
                    _txt_title_s48_t41 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/topleft/backState/title_s48_t4 (1)");
                return _txt_title_s48_t41;
            }
        }
        private UETMPButton _btn_cancel_btn;
        public UETMPButton btn_cancel_btn
        {
            get
            {
                if(_btn_cancel_btn == null)
                    _btn_cancel_btn = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "safetyarea/cancel_btn");
                return _btn_cancel_btn;
            }
        }
        private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get
            {
                if(_cont_center == null)
                    _cont_center = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "safetyarea/center");
                return _cont_center;
            }
        }
        private UETMPText _txt_additionDesc;
        public UETMPText txt_additionDesc
        {
            get
            {
                // additionDesc is looked up through img_image under center, an intermediate node
                // that has no property of its own.
                if(_txt_additionDesc == null)
                    _txt_additionDesc = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/img_image/additionDesc");
                return _txt_additionDesc;
            }
        }
        private UETMPText _txt_stateName;
        public UETMPText txt_stateName
        {
            get
            {
                if(_txt_stateName == null)
                    _txt_stateName = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "safetyarea/center/stateName");
                return _txt_stateName;
            }
        }

        /// <summary>
        /// Calls base.OnCreate before any button getter, then reads each of the nine button
        /// properties, which performs their lookups now. Returns true whatever the base returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_rjiantou.AddClickAction(On_ClickBtn_rjiantou);
            btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
            btn_zhenrong.AddClickAction(On_ClickBtn_zhenrong);
            btn_paiming.AddClickAction(On_ClickBtn_paiming);
            btn_ljiantou.AddClickAction(On_ClickBtn_ljiantou);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            btn_backState.AddClickAction(On_ClickBtn_backState);
            btn_cancel_btn.AddClickAction(On_ClickBtn_cancel_btn);
            return true;
        }

        /// <summary>
        /// rjiantou and ljiantou have separate handlers, and an override receives the clicked
        /// button's GameObject in btnGo. The base body is empty.
        /// </summary>
        public virtual void On_ClickBtn_rjiantou(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_zengjia(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_zhenrong(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_paiming(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_ljiantou(GameObject btnGo)
        {
        }

        /// <summary>
        /// back and backState both sit under topleft but get distinct handlers, so an override can
        /// tell them apart by method rather than by inspecting btnGo.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_backState(GameObject btnGo)
        {
        }

        /// <summary>
        /// Handler for cancel_btn, which sits directly under safetyarea rather than under left,
        /// right, topleft or bottomright. It is empty here like every other handler.
        /// </summary>
        public virtual void On_ClickBtn_cancel_btn(GameObject btnGo)
        {
        }
    }
}
