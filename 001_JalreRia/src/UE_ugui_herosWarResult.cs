/*
 * Exposes the parts of a UGUIBase view as lazily cached component properties: a mask button, a few
 * loose texts, and nodes grouped under shibai, chenggong, jiangli and up. Each getter searches
 * m_uiTrans by its path on first read and stores the match in its private field. After one
 * successful search, later reads reuse the stored component. Only btn_cmn_black9_mask is resolved
 * during creation, because OnCreate reads it to register a click handler. The rest are resolved on
 * demand by whatever code reads them.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarResult : UGUIBase
    {
        /// <summary>
        /// Backing field for the mask button. It stays null until the getter's first successful
        /// lookup.
        /// </summary>
        private UEGUI.UETMPButton _btn_cmn_black9_mask;
        public UEGUI.UETMPButton btn_cmn_black9_mask{
            get{
                // The null test alone decides whether to search. A lookup that finds nothing
                // leaves the field null, so the next read searches again.
                if(_btn_cmn_black9_mask == null)
                {
                    // This is the only path in the class that sits directly under safetyarea
                    // rather than under safetyarea/center.
                    _btn_cmn_black9_mask = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/cmn_black9_mask");
                }
                return _btn_cmn_black9_mask;
            }
        }
        private UEGUI.UETMPText _txt_tishi_h28_t1;
        public UEGUI.UETMPText txt_tishi_h28_t1{
            get{
                if(_txt_tishi_h28_t1 == null)
                {
                    // This text sits directly under center, outside the shibai, chenggong, jiangli
                    // and up groups, so its path does not depend on any of them.
                    _txt_tishi_h28_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/tishi_h28_t1");
                }
                return _txt_tishi_h28_t1;
            }
        }
        private UEGUI.UEContainer _cont_shibai;
        public UEGUI.UEContainer cont_shibai{
            get{
                if(_cont_shibai == null)
                {
                    _cont_shibai = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/shibai");
                }
                return _cont_shibai;
            }
        }
        private UEGUI.UEImage _img_txt_tiaozhanshibai;
        public UEGUI.UEImage img_txt_tiaozhanshibai{
            get{
                if(_img_txt_tiaozhanshibai == null)
                {
                    _img_txt_tiaozhanshibai = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/shibai/txt_tiaozhanshibai");
                }
                return _img_txt_tiaozhanshibai;
            }
        }
        private UEGUI.UETMPText _txt_shuoming_h36_t1;
        public UEGUI.UETMPText txt_shuoming_h36_t1{
            get{
                if(_txt_shuoming_h36_t1 == null)
                {
                    _txt_shuoming_h36_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/shibai/shuoming_h36_t1");
                }
                return _txt_shuoming_h36_t1;
            }
        }
        private UEGUI.UETMPText _txt_shuoming_h36_t11;
        public UEGUI.UETMPText txt_shuoming_h36_t11{
            get{
                if(_txt_shuoming_h36_t11 == null)
                {
                    // The path ends in the literal suffix " (1)", including the space and
                    // parentheses. The hierarchy node's name must match it character for
                    // character, or this getter keeps returning null.
                    _txt_shuoming_h36_t11 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/shibai/shuoming_h36_t1 (1)");
                }
                return _txt_shuoming_h36_t11;
            }
        }
        private UEGUI.UEContainer _cont_chenggong;
        public UEGUI.UEContainer cont_chenggong{
            get{
                if(_cont_chenggong == null)
                {
                    _cont_chenggong = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/chenggong");
                }
                return _cont_chenggong;
            }
        }
        private UEGUI.UEImage _img_cmn_txt_tiaozhanchenggong;
        public UEGUI.UEImage img_cmn_txt_tiaozhanchenggong{
            get{
                if(_img_cmn_txt_tiaozhanchenggong == null)
                {
                    // The leaf name here is the same as the one read by
                    // img_cmn_txt_tiaozhanchenggong_1. Only the parent segment, chenggong here and
                    // up there, tells the two lookups apart.
                    _img_cmn_txt_tiaozhanchenggong = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/chenggong/cmn_txt_tiaozhanchenggong");
                }
                return _img_cmn_txt_tiaozhanchenggong;
            }
        }
        private UEGUI.UETMPText _txt_shuoming_h30_t1;
        public UEGUI.UETMPText txt_shuoming_h30_t1{
            get{
                if(_txt_shuoming_h30_t1 == null)
                {
                    _txt_shuoming_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/chenggong/shuoming_h30_t1");
                }
                return _txt_shuoming_h30_t1;
            }
        }
        /// <summary>
        /// paiming_bai_num4 and shanghaizhi_h44_t1 have up-prefixed counterparts under the up node.
        /// The two sets are separate components reached through different parents.
        /// </summary>
        private UEGUI.UEImage _img_paiming_bai_num4;
        public UEGUI.UEImage img_paiming_bai_num4{
            get{
                if(_img_paiming_bai_num4 == null)
                {
                    _img_paiming_bai_num4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/chenggong/paiming_bai_num4");
                }
                return _img_paiming_bai_num4;
            }
        }
        private UEGUI.UETMPText _txt_shanghaizhi_h44_t1;
        public UEGUI.UETMPText txt_shanghaizhi_h44_t1{
            get{
                if(_txt_shanghaizhi_h44_t1 == null)
                {
                    _txt_shanghaizhi_h44_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/chenggong/shanghaizhi_h44_t1");
                }
                return _txt_shanghaizhi_h44_t1;
            }
        }
        private UEGUI.UEContainer _cont_jiangli;
        public UEGUI.UEContainer cont_jiangli{
            get{
                if(_cont_jiangli == null)
                {
                    _cont_jiangli = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/jiangli");
                }
                return _cont_jiangli;
            }
        }
        private UEGUI.UEScrollView _scv_jiangli_xinxiScrollView;
        public UEGUI.UEScrollView scv_jiangli_xinxiScrollView{
            get{
                if(_scv_jiangli_xinxiScrollView == null)
                {
                    // The scroll view and the content container below are looked up independently
                    // by full path. Neither getter goes through the other, so both strings must
                    // follow any change to the jiangli hierarchy.
                    _scv_jiangli_xinxiScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(this.m_uiTrans, "safetyarea/center/jiangli/jiangli_xinxiScrollView");
                }
                return _scv_jiangli_xinxiScrollView;
            }
        }
        private UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content{
            get{
                if(_cont_Content == null)
                {
                    // Reaches the Content node two levels under jiangli_xinxiScrollView through
                    // its Viewport child. This is distinct from the node behind
                    // scv_jiangli_xinxiScrollView itself.
                    _cont_Content = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/jiangli/jiangli_xinxiScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        private UEGUI.UETMPText _txt_tiaozhan_h34_t1;
        public UEGUI.UETMPText txt_tiaozhan_h34_t1{
            get{
                if(_txt_tiaozhan_h34_t1 == null)
                {
                    _txt_tiaozhan_h34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/jiangli/tiaozhan_h34_t1");
                }
                return _txt_tiaozhan_h34_t1;
            }
        }
        private UEGUI.UEContainer _cont_up;
        public UEGUI.UEContainer cont_up{
            get{
                if(_cont_up == null)
                {
                    _cont_up = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/up");
                }
                return _cont_up;
            }
        }
        private UEGUI.UEImage _img_cmn_txt_tiaozhanchenggong_1;
        public UEGUI.UEImage img_cmn_txt_tiaozhanchenggong_1{
            get{
                if(_img_cmn_txt_tiaozhanchenggong_1 == null)
                {
                    // The _1 suffix exists only on the property name. The node is named
                    // cmn_txt_tiaozhanchenggong, the same as the one under chenggong, and the up
                    // segment selects this copy.
                    _img_cmn_txt_tiaozhanchenggong_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/up/cmn_txt_tiaozhanchenggong");
                }
                return _img_cmn_txt_tiaozhanchenggong_1;
            }
        }
        private UEGUI.UEImage _img_mark;
        public UEGUI.UEImage img_mark{
            get{
                if(_img_mark == null)
                {
                    _img_mark = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/up/mark");
                }
                return _img_mark;
            }
        }
        private UEGUI.UEImage _img_uppaiming_bai_num4;
        public UEGUI.UEImage img_uppaiming_bai_num4{
            get{
                if(_img_uppaiming_bai_num4 == null)
                {
                    _img_uppaiming_bai_num4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/up/uppaiming_bai_num4");
                }
                return _img_uppaiming_bai_num4;
            }
        }
        private UEGUI.UETMPText _txt_upshanghaizhi_h44_t1;
        public UEGUI.UETMPText txt_upshanghaizhi_h44_t1{
            get{
                if(_txt_upshanghaizhi_h44_t1 == null)
                {
                    // Paired with txt_shanghaizhi_h44_t1 by leaf name apart from the up prefix.
                    // Each one is cached in its own field, so reading one never resolves the
                    // other.
                    _txt_upshanghaizhi_h44_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/up/upshanghaizhi_h44_t1");
                }
                return _txt_upshanghaizhi_h44_t1;
            }
        }

        protected override bool OnCreate()
        {
            // Base creation runs first. Its result is discarded and true is returned
            // unconditionally.
            base.OnCreate();
            // Reading btn_cmn_black9_mask here triggers its path lookup during creation. That
            // lookup uses whatever m_uiTrans holds at this point.
            this.btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }
        /// <summary>
        /// Registered as the mask button's click action. It does nothing unless a subclass
        /// overrides it, and it receives the clicked GameObject as btnGo.
        /// </summary>
        public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {

        }

    }
}
