/*
 * Exposes the parts of a round item prefab as lazily resolved component properties and connects
 * its two buttons to click handlers that derived classes can override. Each property searches once
 * for its component by a path relative to m_uiTrans, then keeps the result in a private field so
 * later reads skip the search. Every path starts at the daoju_tianjia node, which
 * cont_daoju_tianjia itself resolves to. Control enters through OnCreate, which reads the two
 * button properties, triggering their lookups, and attaches the handlers.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_common_roundItem : UGUIBase
    {
        /// <summary>
        /// Cached component, null until img_cmn_daojukuang_round_kong is first read; the same
        /// pattern repeats for every property below.
        /// </summary>
        private UEGUI.UEImage _img_cmn_daojukuang_round_kong;
        public UEGUI.UEImage img_cmn_daojukuang_round_kong
        {
            get
            {
                // The search runs again on every read while the cache is still null, so a path
                // that finds nothing is searched again on each access rather than remembered as
                // missing.
                if (null == _img_cmn_daojukuang_round_kong)
                {
                    // The path is relative to m_uiTrans, so the properties should only be read
                    // once that root is assigned; moving or renaming the node in the prefab means
                    // updating this string.
                    _img_cmn_daojukuang_round_kong = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "daoju_tianjia/di/cmn_daojukuang_round_kong");
                }
                
                return _img_cmn_daojukuang_round_kong;
            }
        }

        private UEGUI.UEImage _img_cmn_daoju1_zhuangshi01_round;
        public UEGUI.UEImage img_cmn_daoju1_zhuangshi01_round
        {
            get
            {
                if (null == _img_cmn_daoju1_zhuangshi01_round)
                {
                    _img_cmn_daoju1_zhuangshi01_round = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "daoju_tianjia/di/cmn_daoju1_zhuangshi01_round");
                }
                
                return _img_cmn_daoju1_zhuangshi01_round;
            }
        }

        private UEGUI.UETMPButton _btn_zengjia;
        public UEGUI.UETMPButton btn_zengjia
        {
            get
            {
                if (null == _btn_zengjia)
                {
                    // This button gets its click handler in OnCreate, so a wrong path here affects
                    // that registration as well.
                    _btn_zengjia = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "daoju_tianjia/zengjia");
                }
                
                return _btn_zengjia;
            }
        }

        private UEGUI.UEContainer _cont_suodingceng;
        public UEGUI.UEContainer cont_suodingceng
        {
            get
            {
                if (null == _cont_suodingceng)
                {
                    _cont_suodingceng = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "daoju_tianjia/suodingceng");
                }
                
                return _cont_suodingceng;
            }
        }

        private UEGUI.UETMPText _txt_tishi_h30_t3;
        public UEGUI.UETMPText txt_tishi_h30_t3
        {
            get
            {
                if (null == _txt_tishi_h30_t3)
                {
                    // This text sits inside the suodingceng node, the same node returned by
                    // cont_suodingceng.
                    _txt_tishi_h30_t3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "daoju_tianjia/suodingceng/tishi_h30_t3");
                }
                
                return _txt_tishi_h30_t3;
            }
        }

        private UEGUI.UETMPButton _btn_icon;
        public UEGUI.UETMPButton btn_icon
        {
            get
            {
                if (null == _btn_icon)
                {
                    // The icon button lies under a mask node, not directly under daoju_tianjia
                    // like the other button.
                    _btn_icon = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "daoju_tianjia/mask/icon");
                }
                
                return _btn_icon;
            }
        }

        private UEGUI.UETMPText _txt_name;
        public UEGUI.UETMPText txt_name
        {
            get
            {
                if (null == _txt_name)
                {
                    _txt_name = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "daoju_tianjia/name");
                }
                
                return _txt_name;
            }
        }

        private UEGUI.UEContainer _cont_lv;
        public UEGUI.UEContainer cont_lv
        {
            get
            {
                if (null == _cont_lv)
                {
                    _cont_lv = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "daoju_tianjia/lv");
                }
                
                return _cont_lv;
            }
        }

        /// <summary>
        /// The suffix separates this text from cont_lv, because the prefab has a child named lv
        /// inside the container named lv.
        /// </summary>
        private UEGUI.UETMPText _txt_lv_1;
        public UEGUI.UETMPText txt_lv_1
        {
            get
            {
                if (null == _txt_lv_1)
                {
                    // The doubled segment resolves to the inner lv node, which holds the text, not
                    // to the container that cont_lv returns.
                    _txt_lv_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "daoju_tianjia/lv/lv");
                }
                
                return _txt_lv_1;
            }
        }

        private UEGUI.UEContainer _cont_xingji;
        public UEGUI.UEContainer cont_xingji
        {
            get
            {
                if (null == _cont_xingji)
                {
                    _cont_xingji = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "daoju_tianjia/xingji");
                }
                
                return _cont_xingji;
            }
        }

        private UEGUI.UETMPText _txt_xingji_h30_t1;
        public UEGUI.UETMPText txt_xingji_h30_t1
        {
            get
            {
                if (null == _txt_xingji_h30_t1)
                {
                    // This text is a child of the xingji node that cont_xingji returns.
                    _txt_xingji_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "daoju_tianjia/xingji/xingji_h30_t1");
                }
                
                return _txt_xingji_h30_t1;
            }
        }

        private UEGUI.UEContainer _cont_biaoqian;
        public UEGUI.UEContainer cont_biaoqian
        {
            get
            {
                if (null == _cont_biaoqian)
                {
                    _cont_biaoqian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "daoju_tianjia/biaoqian");
                }
                
                return _cont_biaoqian;
            }
        }

        private UEGUI.UEImage _img_cmn_choose_round;
        public UEGUI.UEImage img_cmn_choose_round
        {
            get
            {
                if (null == _img_cmn_choose_round)
                {
                    _img_cmn_choose_round = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "daoju_tianjia/cmn_choose_round");
                }
                
                return _img_cmn_choose_round;
            }
        }

        private UEGUI.UEContainer _cont_daoju_tianjia;
        public UEGUI.UEContainer cont_daoju_tianjia
        {
            get
            {
                if (null == _cont_daoju_tianjia)
                {
                    // The root of the item; every other path in this class begins with this
                    // segment.
                    _cont_daoju_tianjia = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "daoju_tianjia");
                }
                
                return _cont_daoju_tianjia;
            }
        }
        /// <summary>
        /// Reading btn_zengjia and btn_icon here is what first resolves those two buttons; each
        /// call to OnCreate passes the handlers to AddClickAction again.
        /// </summary>
        protected override bool OnCreate()
        {
            btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
            btn_icon.AddClickAction(On_ClickBtn_icon);
            return true;
        }
        /// <summary>
        /// Both handlers are empty here, so clicks have no effect unless a derived class overrides
        /// them.
        /// </summary>
        public virtual void On_ClickBtn_zengjia(GameObject btnGo) {}
        public virtual void On_ClickBtn_icon(GameObject btnGo) {}
    }
}
