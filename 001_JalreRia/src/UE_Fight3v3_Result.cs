/*
 * Looks up named child components of the panel rooted at m_uiTrans, which comes from the UGUIBase
 * base class, caches each one in a private field, and connects one button to a click handler that
 * subclasses can override. Every property works the same way: it checks its backing field, runs a
 * path lookup relative to m_uiTrans only while that field is null, then stores and returns the
 * result. No lookup runs until a getter or OnCreate reads a property, so m_uiTrans must already be
 * set when that happens. Properties ending in _1 repeat the leftNode lookups under rightNode,
 * which gives two parallel sets of widgets.
 */
using UnityEngine;
using UEGUI;
using TMPro;

namespace JalreRia
{
    public class UE_Fight3v3_Result : UGUIBase
    {
        /// <summary>
        /// Backing field for the lazy getter below. It stays null until the first read, and also
        /// stays null after a lookup that finds nothing, so the next read searches again.
        /// </summary>
        UEContainer _con_safetyarea; 
        public UEContainer con_safetyarea 
        {
            get
            {
                if(_con_safetyarea == null)
                {
                    // Paths are relative to m_uiTrans and use '/' separators. If a node is renamed
                    // or moved in the hierarchy, this string must be changed to match.
                    _con_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return _con_safetyarea;
            }
        }
        UETMPButton _btn_jiesuan_di; 
        public UETMPButton btn_jiesuan_di 
        {
            get
            {
                if(_btn_jiesuan_di == null)
                {
                    _btn_jiesuan_di = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jiesuan_di");
                }
                return _btn_jiesuan_di;
            }
        }
        UEScrollView_horizontal _cont_RewardScrollView; 
        public UEScrollView_horizontal cont_RewardScrollView 
        {
            get
            {
                if(_cont_RewardScrollView == null)
                {
                    // Unlike the FindUEComponent getters, this one calls Transform.Find directly.
                    // Find returns null when the path is missing, and calling GetComponent on that
                    // null throws NullReferenceException, so the node must exist. If the node
                    // exists but has no UEScrollView_horizontal, GetComponent yields null and the
                    // next read looks it up again.
                    _cont_RewardScrollView = m_uiTrans.Find("safetyarea/center/jiangli/RewardScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_RewardScrollView;
            }
        }
        UETMPText _txt_dengji_h38; 
        public UETMPText txt_dengji_h38 
        {
            get
            {
                if(_txt_dengji_h38 == null)
                {
                    // Left-side counterpart of txt_dengji_h38_1. Both resolve a node named
                    // dengji_h38, one under leftNode/wanjiaxinxi_wode and the other under
                    // rightNode/wanjiaxinxi_didui.
                    _txt_dengji_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leftNode/wanjiaxinxi_wode/dengji_h38");
                }
                return _txt_dengji_h38;
            }
        }
        UEImage _img_text_image; 
        public UEImage img_text_image 
        {
            get
            {
                if(_img_text_image == null)
                {
                    _img_text_image = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/leftNode/wanjiaxinxi_wode/text_image");
                }
                return _img_text_image;
            }
        }
        UETMPText _txt_name_h38; 
        public UETMPText txt_name_h38 
        {
            get
            {
                if(_txt_name_h38 == null)
                {
                    _txt_name_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leftNode/wanjiaxinxi_wode/name_h38");
                }
                return _txt_name_h38;
            }
        }
        UEText _txt_paiming_bai_num0_9; 
        public UEText txt_paiming_bai_num0_9 
        {
            get
            {
                if(_txt_paiming_bai_num0_9 == null)
                {
                    _txt_paiming_bai_num0_9 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/leftNode/wanjiaxinxi_wode/paiming_bai_num0_9");
                }
                return _txt_paiming_bai_num0_9;
            }
        }
        UETMPText _txt_zhanlizhi_h48; 
        public UETMPText txt_zhanlizhi_h48 
        {
            get
            {
                if(_txt_zhanlizhi_h48 == null)
                {
                    _txt_zhanlizhi_h48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leftNode/wanjiaxinxi_wode/zhanlizhi_h48");
                }
                return _txt_zhanlizhi_h48;
            }
        }
        UEImage _img_wj_lopngma; 
        public UEImage img_wj_lopngma 
        {
            get
            {
                if(_img_wj_lopngma == null)
                {
                    _img_wj_lopngma = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/leftNode/jiaose/wj_lopngma");
                }
                return _img_wj_lopngma;
            }
        }
        UEImage _img_icon_shibai; 
        public UEImage img_icon_shibai 
        {
            get
            {
                if(_img_icon_shibai == null)
                {
                    _img_icon_shibai = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/leftNode/icon_shibai");
                }
                return _img_icon_shibai;
            }
        }
        /// <summary>
        /// Stored as a GameObject rather than a component, and the second argument to FindChildGO
        /// is passed as true. Because UnityEngine.Object overloads ==, a destroyed GameObject also
        /// compares equal to null here, which triggers a fresh lookup.
        /// </summary>
        GameObject _img_icon_jiantou_up; 
        public GameObject img_icon_jiantou_up 
        {
            get
            {
                if(_img_icon_jiantou_up == null)
                {
                    _img_icon_jiantou_up = m_uiTrans.FindChildGO("safetyarea/center/leftNode/icon_jiantou_up", true);
                }
                return _img_icon_jiantou_up;
            }
        }
        /// <summary>
        /// Pairs with img_icon_jiantou_up under leftNode. rightNode has no matching arrow lookups,
        /// so there is no _1 variant.
        /// </summary>
        GameObject _img_icon_jiantou_down; 
        public GameObject img_icon_jiantou_down 
        {
            get
            {
                if(_img_icon_jiantou_down == null)
                {
                    _img_icon_jiantou_down = m_uiTrans.FindChildGO("safetyarea/center/leftNode/icon_jiantou_down", true);
                }
                return _img_icon_jiantou_down;
            }
        }
        UETMPText _txt_dengji_h38_1; 
        public UETMPText txt_dengji_h38_1 
        {
            get
            {
                if(_txt_dengji_h38_1 == null)
                {
                    _txt_dengji_h38_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/rightNode/wanjiaxinxi_didui/dengji_h38");
                }
                return _txt_dengji_h38_1;
            }
        }
        UETMPText _txt_name_h38_1; 
        public UETMPText txt_name_h38_1 
        {
            get
            {
                if(_txt_name_h38_1 == null)
                {
                    _txt_name_h38_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/rightNode/wanjiaxinxi_didui/name_h38");
                }
                return _txt_name_h38_1;
            }
        }
        UEImage _img_text_image_1; 
        public UEImage img_text_image_1 
        {
            get
            {
                if(_img_text_image_1 == null)
                {
                    _img_text_image_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/rightNode/wanjiaxinxi_didui/text_image");
                }
                return _img_text_image_1;
            }
        }
        /// <summary>
        /// The property name ends in __10, but the path still ends in paiming_bai_num0_9. Only the
        /// rightNode segment tells it apart from txt_paiming_bai_num0_9.
        /// </summary>
        UEText _txt_paiming_bai_num0__10; 
        public UEText txt_paiming_bai_num0__10 
        {
            get
            {
                if(_txt_paiming_bai_num0__10 == null)
                {
                    _txt_paiming_bai_num0__10 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/rightNode/wanjiaxinxi_didui/paiming_bai_num0_9");
                }
                return _txt_paiming_bai_num0__10;
            }
        }
        /// <summary>
        /// icon_zhanli is looked up only under rightNode, and no leftNode property resolves an
        /// equivalent node.
        /// </summary>
        UEImage _img_icon_zhanli; 
        public UEImage img_icon_zhanli 
        {
            get
            {
                if(_img_icon_zhanli == null)
                {
                    _img_icon_zhanli = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/rightNode/wanjiaxinxi_didui/icon_zhanli");
                }
                return _img_icon_zhanli;
            }
        }
        UETMPText _txt_zhanlizhi_h48_1; 
        public UETMPText txt_zhanlizhi_h48_1 
        {
            get
            {
                if(_txt_zhanlizhi_h48_1 == null)
                {
                    _txt_zhanlizhi_h48_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/rightNode/wanjiaxinxi_didui/zhanlizhi_h48");
                }
                return _txt_zhanlizhi_h48_1;
            }
        }
        UEImage _img_wj_lopngma_1; 
        public UEImage img_wj_lopngma_1 
        {
            get
            {
                if(_img_wj_lopngma_1 == null)
                {
                    _img_wj_lopngma_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/rightNode/jiaose/wj_lopngma");
                }
                return _img_wj_lopngma_1;
            }
        }
        UEImage _img_icon_shibai_1; 
        public UEImage img_icon_shibai_1 
        {
            get
            {
                if(_img_icon_shibai_1 == null)
                {
                    // The rightNode icon_shibai sits one level deeper, under zhuangtai, while the
                    // leftNode one is a direct child of leftNode. The two paths are not symmetric,
                    // so changes to one side must be checked against the other.
                    _img_icon_shibai_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/rightNode/zhuangtai/icon_shibai");
                }
                return _img_icon_shibai_1;
            }
        }
        UEImage _img_txt_JS_sl; 
        public UEImage img_txt_JS_sl 
        {
            get
            {
                if(_img_txt_JS_sl == null)
                {
                    // The only lookup here outside safetyarea/center; it reads from the top
                    // branch.
                    _img_txt_JS_sl = m_uiTrans.FindUEComponent<UEImage>("safetyarea/top/txt_JS_sl");
                }
                return _img_txt_JS_sl;
            }
        }
        /// <summary>
        /// Reading btn_jiesuan_di here forces its lookup, so the hierarchy must already be
        /// reachable through m_uiTrans when OnCreate runs. The value returned by base.OnCreate is
        /// discarded and this method returns true unconditionally.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_jiesuan_di.AddClickAction(On_ClickBtn_jiesuan_di);
            return true;
        }
        /// <summary>
        /// Empty body, so the click registered in OnCreate has no effect unless a subclass
        /// overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_jiesuan_di(GameObject btnGo){}
    }
}
