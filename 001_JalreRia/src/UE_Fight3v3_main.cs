/*
 * Looks up the controls of a panel rooted at m_uiTrans through cached lazy getters, and in
 * OnCreate connects nine buttons to overridable handlers that do nothing by default. Each getter
 * runs its hierarchy lookup only while its private field is null and then returns the stored
 * reference, so the first read pays for the search and later reads do not. The paths group the
 * controls under the topleft, left, center and bottomright branches of safetyarea. Several of the
 * containers exposed here are ancestors of buttons that are exposed separately. Subclasses supply
 * behaviour by overriding the On_ClickBtn_ methods, while the wiring itself stays in OnCreate.
 */
using UnityEngine;
using UEGUI;
using TMPro;

namespace JalreRia
{
    public class UE_Fight3v3_main : UGUIBase
    {
        /// <summary>
        /// Container for the topleft branch. btn_helpbtn and btn_back sit beneath it, but each is
        /// resolved from m_uiTrans by its full path, not through this container.
        /// </summary>
        UEContainer _cont_topleft; 
        public UEContainer cont_topleft 
        {
            get
            {
                if(_cont_topleft == null)
                {
                    // m_uiTrans is not declared in this class and so comes from UGUIBase. It must
                    // be assigned before any getter here runs.
                    _cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
                }
                return _cont_topleft;
            }
        }
        UETMPButton _btn_helpbtn; 
        public UETMPButton btn_helpbtn 
        {
            get
            {
                if(_btn_helpbtn == null)
                {
                    // A lookup that finds nothing leaves the field null, so every later read
                    // repeats the search.
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/helpbtn");
                }
                return _btn_helpbtn;
            }
        }
        UETMPButton _btn_back; 
        public UETMPButton btn_back 
        {
            get
            {
                if(_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        UETMPButton _btn_tiaozhenzhenrong; 
        public UETMPButton btn_tiaozhenzhenrong 
        {
            get
            {
                if(_btn_tiaozhenzhenrong == null)
                {
                    _btn_tiaozhenzhenrong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/tiaozhenzhenrong");
                }
                return _btn_tiaozhenzhenrong;
            }
        }
        UEScrollView_horizontal _cont_TeamScrollView; 
        public UEScrollView_horizontal cont_TeamScrollView 
        {
            get
            {
                if(_cont_TeamScrollView == null)
                {
                    // Transform.Find returns null for a missing path, and calling GetComponent on
                    // that null throws NullReferenceException, so TeamScrollView must exist under
                    // safetyarea/left before this property is read.
                    _cont_TeamScrollView = m_uiTrans.Find("safetyarea/left/TeamScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_TeamScrollView;
            }
        }
        UETMPText _txt_zhanlizhi_h38; 
        public UETMPText txt_zhanlizhi_h38 
        {
            get
            {
                if(_txt_zhanlizhi_h38 == null)
                {
                    // zhanlizhi_h38 and the paiming text and image below it sit under two separate
                    // children of left, zhanli and paiming.
                    _txt_zhanlizhi_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/zhanli/zhanlizhi_h38");
                }
                return _txt_zhanlizhi_h38;
            }
        }
        UEImage _img_text_image; 
        public UEImage img_text_image 
        {
            get
            {
                if(_img_text_image == null)
                {
                    _img_text_image = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/paiming/text_image");
                }
                return _img_text_image;
            }
        }
        UEText _txt_paiming_bai_num0_9; 
        public UEText txt_paiming_bai_num0_9 
        {
            get
            {
                if(_txt_paiming_bai_num0_9 == null)
                {
                    _txt_paiming_bai_num0_9 = m_uiTrans.FindUEComponent<UEText>("safetyarea/left/paiming/paiming_bai_num0_9");
                }
                return _txt_paiming_bai_num0_9;
            }
        }
        UEScrollView_horizontal _cont_DailyRewardScrollView; 
        public UEScrollView_horizontal cont_DailyRewardScrollView 
        {
            get
            {
                if(_cont_DailyRewardScrollView == null)
                {
                    // The daily and weekly reward lists are separate scroll views under the same
                    // jiangli parent, and each is cached independently.
                    _cont_DailyRewardScrollView = m_uiTrans.Find("safetyarea/left/jiangli/DailyRewardScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_DailyRewardScrollView;
            }
        }
        UEScrollView_horizontal _cont_WeeklyRewardScrollView; 
        public UEScrollView_horizontal cont_WeeklyRewardScrollView 
        {
            get
            {
                if(_cont_WeeklyRewardScrollView == null)
                {
                    // Same pattern as the daily view: the Find chain requires
                    // WeeklyRewardScrollView to exist, or the first read throws.
                    _cont_WeeklyRewardScrollView = m_uiTrans.Find("safetyarea/left/jiangli/WeeklyRewardScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_WeeklyRewardScrollView;
            }
        }
        UEImage _img_ri_tips; 
        public UEImage img_ri_tips 
        {
            get
            {
                if(_img_ri_tips == null)
                {
                    // ri_tips and zhou_tips share the jiangli parent with the two reward scroll
                    // views above. Nothing in this class shows or hides them.
                    _img_ri_tips = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/jiangli/ri_tips");
                }
                return _img_ri_tips;
            }
        }
        UEImage _img_zhou_tips; 
        public UEImage img_zhou_tips 
        {
            get
            {
                if(_img_zhou_tips == null)
                {
                    _img_zhou_tips = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/jiangli/zhou_tips");
                }
                return _img_zhou_tips;
            }
        }
        UETMPButton _btn_jianglixinxi; 
        public UETMPButton btn_jianglixinxi 
        {
            get
            {
                if(_btn_jianglixinxi == null)
                {
                    _btn_jianglixinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/jianglixinxi");
                }
                return _btn_jianglixinxi;
            }
        }
        UETMPButton _btn_jianglixinxi_week; 
        public UETMPButton btn_jianglixinxi_week 
        {
            get
            {
                if(_btn_jianglixinxi_week == null)
                {
                    // A separate button from btn_jianglixinxi, with its own handler,
                    // On_ClickBtn_jianglixinxi_week.
                    _btn_jianglixinxi_week = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/jianglixinxi_week");
                }
                return _btn_jianglixinxi_week;
            }
        }
        UEContainer _cont_center; 
        public UEContainer cont_center 
        {
            get
            {
                if(_cont_center == null)
                {
                    // Container for the center branch. jiacishu, cishu_h34 and ChallengeScrollView
                    // lie beneath it, but each is resolved by its full path from m_uiTrans.
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        UETMPButton _btn_jiacishu; 
        public UETMPButton btn_jiacishu 
        {
            get
            {
                if(_btn_jiacishu == null)
                {
                    // jiacishu and the cishu_h34 text below share the tiaozhancishu parent under
                    // center.
                    _btn_jiacishu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tiaozhancishu/jiacishu");
                }
                return _btn_jiacishu;
            }
        }
        UETMPText _txt_cishu_h34; 
        public UETMPText txt_cishu_h34 
        {
            get
            {
                if(_txt_cishu_h34 == null)
                {
                    _txt_cishu_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozhancishu/cishu_h34");
                }
                return _txt_cishu_h34;
            }
        }
        UEScrollView_Vertical _cont_ChallengeScrollView; 
        public UEScrollView_Vertical cont_ChallengeScrollView 
        {
            get
            {
                if(_cont_ChallengeScrollView == null)
                {
                    // The only vertical scroll view in this panel; the other three are
                    // UEScrollView_horizontal. It uses the same Find-then-GetComponent chain, so a
                    // missing path throws on the first read.
                    _cont_ChallengeScrollView = m_uiTrans.Find("safetyarea/center/ChallengeScrollView").GetComponent<UEScrollView_Vertical>();
                }
                return _cont_ChallengeScrollView;
            }
        }
        UEContainer _cont_bottomright; 
        public UEContainer cont_bottomright 
        {
            get
            {
                if(_cont_bottomright == null)
                {
                    // bottomright holds shuaxin, jilu and shop. As with the other containers,
                    // reading this property does not fill those buttons' caches.
                    _cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright");
                }
                return _cont_bottomright;
            }
        }
        UETMPButton _btn_shuaxin; 
        public UETMPButton btn_shuaxin 
        {
            get
            {
                if(_btn_shuaxin == null)
                {
                    _btn_shuaxin = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/shuaxin");
                }
                return _btn_shuaxin;
            }
        }
        UETMPButton _btn_jilu; 
        public UETMPButton btn_jilu 
        {
            get
            {
                if(_btn_jilu == null)
                {
                    _btn_jilu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/jilu");
                }
                return _btn_jilu;
            }
        }
        UETMPButton _btn_shop; 
        public UETMPButton btn_shop 
        {
            get
            {
                if(_btn_shop == null)
                {
                    _btn_shop = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/shop");
                }
                return _btn_shop;
            }
        }
        UETMPText _txt_CDTime; 
        public UETMPText txt_CDTime 
        {
            get
            {
                if(_txt_CDTime == null)
                {
                    // CDTime is a child of the shuaxin button node. Deactivating that node in
                    // Unity also hides this text.
                    _txt_CDTime = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/shuaxin/CDTime");
                }
                return _txt_CDTime;
            }
        }
        /// <summary>
        /// Every button getter is read here, so all nine button lookups happen during creation
        /// rather than on first use. Handlers are registered in declaration order. The value
        /// returned by base.OnCreate is ignored, and this method returns true unconditionally.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Text, image, container and scroll view getters are not read here, so their lookups
            // stay deferred until something first reads them.
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_tiaozhenzhenrong.AddClickAction(On_ClickBtn_tiaozhenzhenrong);
            btn_jianglixinxi.AddClickAction(On_ClickBtn_jianglixinxi);
            btn_jianglixinxi_week.AddClickAction(On_ClickBtn_jianglixinxi_week);
            btn_jiacishu.AddClickAction(On_ClickBtn_jiacishu);
            btn_shuaxin.AddClickAction(On_ClickBtn_shuaxin);
            btn_jilu.AddClickAction(On_ClickBtn_jilu);
            btn_shop.AddClickAction(On_ClickBtn_shop);
            return true;
        }
        /// <summary>
        /// Each On_ClickBtn_ method has an empty body, so a click registered in OnCreate does
        /// nothing until a subclass overrides the matching method.
        /// </summary>
        public virtual void On_ClickBtn_helpbtn(GameObject btnGo){}
        public virtual void On_ClickBtn_back(GameObject btnGo){}
        public virtual void On_ClickBtn_tiaozhenzhenrong(GameObject btnGo){}
        public virtual void On_ClickBtn_jianglixinxi(GameObject btnGo){}
        public virtual void On_ClickBtn_jianglixinxi_week(GameObject btnGo){}
        public virtual void On_ClickBtn_jiacishu(GameObject btnGo){}
        public virtual void On_ClickBtn_shuaxin(GameObject btnGo){}
        public virtual void On_ClickBtn_jilu(GameObject btnGo){}
        public virtual void On_ClickBtn_shop(GameObject btnGo){}
    }
}
