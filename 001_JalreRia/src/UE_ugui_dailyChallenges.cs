/*
 * Binds a panel's UI hierarchy to typed properties and sends its button clicks to handlers that
 * subclasses can override. Each public property finds one component on demand: on its first read
 * it calls m_uiTrans.FindUEComponent with a path relative to the panel root, keeps the result in
 * its private field, and returns that cached value afterwards. OnCreate runs the base setup, then
 * reads six button properties, which looks them up, and attaches a click action to each. Every
 * handler here is an empty virtual method, so what a button does comes from a subclass override.
 * m_uiTrans must already point at the panel root when OnCreate or any property runs.
 */
namespace JalreRia
{
    /// <summary>
    /// The only state the class holds is the cached component references. The layout it expects
    /// exists only in the path strings below, so a renamed or moved node is not noticed until the
    /// matching property is first read.
    /// </summary>
    public class UE_ugui_dailyChallenges : UGUIBase
    {
        /// <summary>
        /// Backing field for the property that follows. It stays null until a lookup returns a
        /// component. Every property in this class uses the same pairing of a private field and a
        /// lazy getter.
        /// </summary>
        UEGUI.UERawImage _rimg_richang_bg_cangbaodong;
        public UEGUI.UERawImage rimg_richang_bg_cangbaodong	
        {
            get	
            {
                if (_rimg_richang_bg_cangbaodong == null)	
                {
                    // The search runs on first access, not in a constructor, so it waits until the
                    // component is needed. If FindUEComponent returns null, the field stays null
                    // and every later read searches again. The cache only holds after a lookup has
                    // succeeded.
                    _rimg_richang_bg_cangbaodong = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/richang_bg_cangbaodong");
                }
                return _rimg_richang_bg_cangbaodong;
            }	
        }


        /// <summary>
        /// Button under the topleft group. OnCreate attaches On_ClickBtn_back to it, so this
        /// property is resolved while the panel is being created.
        /// </summary>
        UEGUI.UETMPButton _btn_back;
        public UEGUI.UETMPButton btn_back	
        {
            get	
            {
                if (_btn_back == null)	
                {
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }	
        }


        /// <summary>
        /// Text under topleft. OnCreate reads only buttons, so this lookup happens only when some
        /// caller first reads txt_title_s48_t4.
        /// </summary>
        UEGUI.UETMPText _txt_title_s48_t4;
        public UEGUI.UETMPText txt_title_s48_t4	
        {
            get	
            {
                if (_txt_title_s48_t4 == null)	
                {
                    _txt_title_s48_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48_t4");
                }
                return _txt_title_s48_t4;
            }	
        }


        /// <summary>
        /// Second topleft button. OnCreate registers On_ClickBtn_xinxi for it.
        /// </summary>
        UEGUI.UETMPButton _btn_xinxi;
        public UEGUI.UETMPButton btn_xinxi	
        {
            get	
            {
                if (_btn_xinxi == null)	
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/xinxi");
                }
                return _btn_xinxi;
            }	
        }


        /// <summary>
        /// Scroll view under left/zuoyeqian01. Both container properties below use paths that run
        /// through this node.
        /// </summary>
        UEGUI.UEScrollView _scv_ScrollView;
        public UEGUI.UEScrollView scv_ScrollView	
        {
            get	
            {
                if (_scv_ScrollView == null)	
                {
                    _scv_ScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/left/zuoyeqian01/ScrollView");
                }
                return _scv_ScrollView;
            }	
        }


        UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content	
        {
            get	
            {
                if (_cont_Content == null)	
                {
                    // This path repeats the ScrollView prefix and adds Viewport/Content, so it
                    // must change together with the scv_ScrollView path. If the scroll view moves
                    // in the hierarchy, all three strings need the same edit.
                    _cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoyeqian01/ScrollView/Viewport/Content");
                }
                return _cont_Content;
            }	
        }


        UEGUI.UEContainer _cont_dailyCopyItem;
        public UEGUI.UEContainer cont_dailyCopyItem	
        {
            get	
            {
                if (_cont_dailyCopyItem == null)	
                {
                    // This node sits inside Content, but it is looked up by its full path from the
                    // root and not through cont_Content. The two lookups are independent, and
                    // either can succeed while the other fails.
                    _cont_dailyCopyItem = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/zuoyeqian01/ScrollView/Viewport/Content/dailyCopyItem");
                }
                return _cont_dailyCopyItem;
            }	
        }


        /// <summary>
        /// Text placed directly under the left group, beside zuoyeqian01 and not inside the scroll
        /// view.
        /// </summary>
        UEGUI.UETMPText _txt_title_h50_t1;
        public UEGUI.UETMPText txt_title_h50_t1	
        {
            get	
            {
                if (_txt_title_h50_t1 == null)	
                {
                    _txt_title_h50_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/title_h50_t1");
                }
                return _txt_title_h50_t1;
            }	
        }


        /// <summary>
        /// First of three buttons under bottomright. Each one gets its own handler in OnCreate.
        /// </summary>
        UEGUI.UETMPButton _btn_tansuo;
        public UEGUI.UETMPButton btn_tansuo	
        {
            get	
            {
                if (_btn_tansuo == null)	
                {
                    _btn_tansuo = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/tansuo");
                }
                return _btn_tansuo;
            }	
        }


        /// <summary>
        /// Second bottomright button. On_ClickBtn_tiaozhengzhenrong is attached to it.
        /// </summary>
        UEGUI.UETMPButton _btn_tiaozhengzhenrong;
        public UEGUI.UETMPButton btn_tiaozhengzhenrong	
        {
            get	
            {
                if (_btn_tiaozhengzhenrong == null)	
                {
                    _btn_tiaozhengzhenrong = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/tiaozhengzhenrong");
                }
                return _btn_tiaozhengzhenrong;
            }	
        }


        /// <summary>
        /// Third bottomright button. Its C# name keeps the node name BTN_1st01 as it is, behind the
        /// btn_ prefix.
        /// </summary>
        UEGUI.UETMPButton _btn_BTN_1st01;
        public UEGUI.UETMPButton btn_BTN_1st01	
        {
            get	
            {
                if (_btn_BTN_1st01 == null)	
                {
                    _btn_BTN_1st01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }	
        }


        /// <summary>
        /// Both texts under bottomright/cishu share that parent. Moving cishu means updating this
        /// path and the next one.
        /// </summary>
        UEGUI.UETMPText _txt_tiaozhancishu_h30_t1;
        public UEGUI.UETMPText txt_tiaozhancishu_h30_t1	
        {
            get	
            {
                if (_txt_tiaozhancishu_h30_t1 == null)	
                {
                    _txt_tiaozhancishu_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/cishu/tiaozhancishu_h30_t1");
                }
                return _txt_tiaozhancishu_h30_t1;
            }	
        }


        UEGUI.UETMPText _txt_tiaozhanmiaoshu;
        public UEGUI.UETMPText txt_tiaozhanmiaoshu	
        {
            get	
            {
                if (_txt_tiaozhanmiaoshu == null)	
                {
                    _txt_tiaozhanmiaoshu = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/cishu/tiaozhanmiaoshu");
                }
                return _txt_tiaozhanmiaoshu;
            }	
        }


        /// <summary>
        /// The leaf name title_h34_t1 occurs twice: here under right/shuoming, and again under
        /// right/mubiao as txt_title_h34_t1_1. The two paths differ only in the parent node. The
        /// numeric suffix is what keeps the property names distinct.
        /// </summary>
        UEGUI.UETMPText _txt_title_h34_t1;
        public UEGUI.UETMPText txt_title_h34_t1	
        {
            get	
            {
                if (_txt_title_h34_t1 == null)	
                {
                    _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/title_h34_t1");
                }
                return _txt_title_h34_t1;
            }	
        }


        /// <summary>
        /// The leaf shuoming_h28_t1 is reused: here under right/shuoming, then once in each of
        /// passInfoItem1 to 4. That is why the four later properties carry the suffixes _1 to _4.
        /// </summary>
        UEGUI.UETMPText _txt_shuoming_h28_t1;
        public UEGUI.UETMPText txt_shuoming_h28_t1	
        {
            get	
            {
                if (_txt_shuoming_h28_t1 == null)	
                {
                    _txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1;
            }	
        }


        UEGUI.UETMPText _txt_title_h34_t1_1;
        public UEGUI.UETMPText txt_title_h34_t1_1	
        {
            get	
            {
                if (_txt_title_h34_t1_1 == null)	
                {
                    // Same leaf name as txt_title_h34_t1 above, reached through right/mubiao
                    // instead of right/shuoming.
                    _txt_title_h34_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/title_h34_t1");
                }
                return _txt_title_h34_t1_1;
            }	
        }


        /// <summary>
        /// This starts the passInfoItem1 group. It holds six components, four images and two texts,
        /// and passInfoItem2, 3 and 4 repeat the same leaf names. In groups 2 to 4 the images and
        /// the jine text carry the suffixes _1 to _3. The shuoming text runs from _1 to _4, because
        /// the unsuffixed name already belongs to the right/shuoming text.
        /// </summary>
        UEGUI.UEImage _img_tongguanshuoming_di;
        public UEGUI.UEImage img_tongguanshuoming_di	
        {
            get	
            {
                if (_img_tongguanshuoming_di == null)	
                {
                    _img_tongguanshuoming_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem1/tongguanshuoming_di");
                }
                return _img_tongguanshuoming_di;
            }	
        }


        /// <summary>
        /// The property keeps the leaf name 6_size40 behind the img_ prefix, since a C# identifier
        /// cannot start with a digit.
        /// </summary>
        UEGUI.UEImage _img_6_size40;
        public UEGUI.UEImage img_6_size40	
        {
            get	
            {
                if (_img_6_size40 == null)	
                {
                    _img_6_size40 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem1/6_size40");
                }
                return _img_6_size40;
            }	
        }


        UEGUI.UEImage _img_tongguan_sign01;
        public UEGUI.UEImage img_tongguan_sign01	
        {
            get	
            {
                if (_img_tongguan_sign01 == null)	
                {
                    // Unlike its siblings in the group, this image sits one level deeper, under
                    // sign_size90. Each of the four groups repeats that extra level in its path.
                    _img_tongguan_sign01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem1/sign_size90/tongguan_sign01");
                }
                return _img_tongguan_sign01;
            }	
        }


        /// <summary>
        /// Image directly under passInfoItem1, separate from the sign_size90 branch above.
        /// </summary>
        UEGUI.UEImage _img_cmn_gouxuan;
        public UEGUI.UEImage img_cmn_gouxuan	
        {
            get	
            {
                if (_img_cmn_gouxuan == null)	
                {
                    _img_cmn_gouxuan = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem1/cmn_gouxuan");
                }
                return _img_cmn_gouxuan;
            }	
        }


        UEGUI.UEImage _img_cmn_dian_wenli02;
        public UEGUI.UEImage img_cmn_dian_wenli02	
        {
            get	
            {
                if (_img_cmn_dian_wenli02 == null)	
                {
                    _img_cmn_dian_wenli02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem1/cmn_dian_wenli02");
                }
                return _img_cmn_dian_wenli02;
            }	
        }


        /// <summary>
        /// First of the per-group shuoming texts, so it takes suffix _1, while the image and jine
        /// members of this same group have no suffix.
        /// </summary>
        UEGUI.UETMPText _txt_shuoming_h28_t1_1;
        public UEGUI.UETMPText txt_shuoming_h28_t1_1	
        {
            get	
            {
                if (_txt_shuoming_h28_t1_1 == null)	
                {
                    _txt_shuoming_h28_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem1/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1_1;
            }	
        }


        /// <summary>
        /// jine text for passInfoItem1. Its suffix count stays one behind the shuoming texts across
        /// the groups.
        /// </summary>
        UEGUI.UETMPText _txt_jine_h28_t1;
        public UEGUI.UETMPText txt_jine_h28_t1	
        {
            get	
            {
                if (_txt_jine_h28_t1 == null)	
                {
                    _txt_jine_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem1/jine_h28_t1");
                }
                return _txt_jine_h28_t1;
            }	
        }


        /// <summary>
        /// The passInfoItem2 group has the same six leaf names as passInfoItem1. Its images and
        /// jine text take suffix _1 and its shuoming text takes _2. For example, group 2's sign
        /// image is img_tongguan_sign01_1 at passInfoItem2/sign_size90/tongguan_sign01.
        /// </summary>
        UEGUI.UEImage _img_tongguanshuoming_di_1;
        public UEGUI.UEImage img_tongguanshuoming_di_1	
        {
            get	
            {
                if (_img_tongguanshuoming_di_1 == null)	
                {
                    _img_tongguanshuoming_di_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem2/tongguanshuoming_di");
                }
                return _img_tongguanshuoming_di_1;
            }	
        }


        UEGUI.UEImage _img_6_size40_1;
        public UEGUI.UEImage img_6_size40_1	
        {
            get	
            {
                if (_img_6_size40_1 == null)	
                {
                    _img_6_size40_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem2/6_size40");
                }
                return _img_6_size40_1;
            }	
        }


        UEGUI.UEImage _img_tongguan_sign01_1;
        public UEGUI.UEImage img_tongguan_sign01_1	
        {
            get	
            {
                if (_img_tongguan_sign01_1 == null)	
                {
                    // The sign image again sits under the extra sign_size90 level, as it does in
                    // passInfoItem1.
                    _img_tongguan_sign01_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem2/sign_size90/tongguan_sign01");
                }
                return _img_tongguan_sign01_1;
            }	
        }


        UEGUI.UEImage _img_cmn_gouxuan_1;
        public UEGUI.UEImage img_cmn_gouxuan_1	
        {
            get	
            {
                if (_img_cmn_gouxuan_1 == null)	
                {
                    _img_cmn_gouxuan_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem2/cmn_gouxuan");
                }
                return _img_cmn_gouxuan_1;
            }	
        }


        UEGUI.UEImage _img_cmn_dian_wenli02_1;
        public UEGUI.UEImage img_cmn_dian_wenli02_1	
        {
            get	
            {
                if (_img_cmn_dian_wenli02_1 == null)	
                {
                    _img_cmn_dian_wenli02_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem2/cmn_dian_wenli02");
                }
                return _img_cmn_dian_wenli02_1;
            }	
        }


        UEGUI.UETMPText _txt_shuoming_h28_t1_2;
        public UEGUI.UETMPText txt_shuoming_h28_t1_2	
        {
            get	
            {
                if (_txt_shuoming_h28_t1_2 == null)	
                {
                    _txt_shuoming_h28_t1_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem2/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1_2;
            }	
        }


        UEGUI.UETMPText _txt_jine_h28_t1_1;
        public UEGUI.UETMPText txt_jine_h28_t1_1	
        {
            get	
            {
                if (_txt_jine_h28_t1_1 == null)	
                {
                    _txt_jine_h28_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem2/jine_h28_t1");
                }
                return _txt_jine_h28_t1_1;
            }	
        }


        /// <summary>
        /// The passInfoItem3 group uses suffix _2 for its images and jine text and _3 for its
        /// shuoming text. Tracing one case: img_cmn_gouxuan_2 resolves passInfoItem3/cmn_gouxuan.
        /// </summary>
        UEGUI.UEImage _img_tongguanshuoming_di_2;
        public UEGUI.UEImage img_tongguanshuoming_di_2	
        {
            get	
            {
                if (_img_tongguanshuoming_di_2 == null)	
                {
                    _img_tongguanshuoming_di_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem3/tongguanshuoming_di");
                }
                return _img_tongguanshuoming_di_2;
            }	
        }


        UEGUI.UEImage _img_6_size40_2;
        public UEGUI.UEImage img_6_size40_2	
        {
            get	
            {
                if (_img_6_size40_2 == null)	
                {
                    _img_6_size40_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem3/6_size40");
                }
                return _img_6_size40_2;
            }	
        }


        UEGUI.UEImage _img_tongguan_sign01_2;
        public UEGUI.UEImage img_tongguan_sign01_2	
        {
            get	
            {
                if (_img_tongguan_sign01_2 == null)	
                {
                    _img_tongguan_sign01_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem3/sign_size90/tongguan_sign01");
                }
                return _img_tongguan_sign01_2;
            }	
        }


        UEGUI.UEImage _img_cmn_gouxuan_2;
        public UEGUI.UEImage img_cmn_gouxuan_2	
        {
            get	
            {
                if (_img_cmn_gouxuan_2 == null)	
                {
                    _img_cmn_gouxuan_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem3/cmn_gouxuan");
                }
                return _img_cmn_gouxuan_2;
            }	
        }


        UEGUI.UEImage _img_cmn_dian_wenli02_2;
        public UEGUI.UEImage img_cmn_dian_wenli02_2	
        {
            get	
            {
                if (_img_cmn_dian_wenli02_2 == null)	
                {
                    _img_cmn_dian_wenli02_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem3/cmn_dian_wenli02");
                }
                return _img_cmn_dian_wenli02_2;
            }	
        }


        UEGUI.UETMPText _txt_shuoming_h28_t1_3;
        public UEGUI.UETMPText txt_shuoming_h28_t1_3	
        {
            get	
            {
                if (_txt_shuoming_h28_t1_3 == null)	
                {
                    _txt_shuoming_h28_t1_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem3/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1_3;
            }	
        }


        UEGUI.UETMPText _txt_jine_h28_t1_2;
        public UEGUI.UETMPText txt_jine_h28_t1_2	
        {
            get	
            {
                if (_txt_jine_h28_t1_2 == null)	
                {
                    _txt_jine_h28_t1_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem3/jine_h28_t1");
                }
                return _txt_jine_h28_t1_2;
            }	
        }


        /// <summary>
        /// The passInfoItem4 group is the last repetition. Its images and jine text use _3 and its
        /// shuoming text uses _4.
        /// </summary>
        UEGUI.UEImage _img_tongguanshuoming_di_3;
        public UEGUI.UEImage img_tongguanshuoming_di_3	
        {
            get	
            {
                if (_img_tongguanshuoming_di_3 == null)	
                {
                    _img_tongguanshuoming_di_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem4/tongguanshuoming_di");
                }
                return _img_tongguanshuoming_di_3;
            }	
        }


        UEGUI.UEImage _img_6_size40_3;
        public UEGUI.UEImage img_6_size40_3	
        {
            get	
            {
                if (_img_6_size40_3 == null)	
                {
                    _img_6_size40_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem4/6_size40");
                }
                return _img_6_size40_3;
            }	
        }


        UEGUI.UEImage _img_tongguan_sign01_3;
        public UEGUI.UEImage img_tongguan_sign01_3	
        {
            get	
            {
                if (_img_tongguan_sign01_3 == null)	
                {
                    // Fourth use of the sign_size90 nesting. Adding a fifth group would need
                    // another path with this same extra level.
                    _img_tongguan_sign01_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem4/sign_size90/tongguan_sign01");
                }
                return _img_tongguan_sign01_3;
            }	
        }


        UEGUI.UEImage _img_cmn_gouxuan_3;
        public UEGUI.UEImage img_cmn_gouxuan_3	
        {
            get	
            {
                if (_img_cmn_gouxuan_3 == null)	
                {
                    _img_cmn_gouxuan_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem4/cmn_gouxuan");
                }
                return _img_cmn_gouxuan_3;
            }	
        }


        UEGUI.UEImage _img_cmn_dian_wenli02_3;
        public UEGUI.UEImage img_cmn_dian_wenli02_3	
        {
            get	
            {
                if (_img_cmn_dian_wenli02_3 == null)	
                {
                    _img_cmn_dian_wenli02_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/mubiao/passInfoItem4/cmn_dian_wenli02");
                }
                return _img_cmn_dian_wenli02_3;
            }	
        }


        UEGUI.UETMPText _txt_shuoming_h28_t1_4;
        public UEGUI.UETMPText txt_shuoming_h28_t1_4	
        {
            get	
            {
                if (_txt_shuoming_h28_t1_4 == null)	
                {
                    _txt_shuoming_h28_t1_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem4/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1_4;
            }	
        }


        UEGUI.UETMPText _txt_jine_h28_t1_3;
        public UEGUI.UETMPText txt_jine_h28_t1_3	
        {
            get	
            {
                if (_txt_jine_h28_t1_3 == null)	
                {
                    _txt_jine_h28_t1_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/mubiao/passInfoItem4/jine_h28_t1");
                }
                return _txt_jine_h28_t1_3;
            }	
        }


        /// <summary>
        /// Single text under right/jilu, with no siblings wired in this class.
        /// </summary>
        UEGUI.UETMPText _txt_zuigaojilu_h34_t1;
        public UEGUI.UETMPText txt_zuigaojilu_h34_t1	
        {
            get	
            {
                if (_txt_zuigaojilu_h34_t1 == null)	
                {
                    _txt_zuigaojilu_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/jilu/zuigaojilu_h34_t1");
                }
                return _txt_zuigaojilu_h34_t1;
            }	
        }


        /// <summary>
        /// The only button under bottomleft/shoutongjiangli, and the last of the six that OnCreate
        /// wires.
        /// </summary>
        UEGUI.UETMPButton _btn_icon_baoxiang01_closed;
        public UEGUI.UETMPButton btn_icon_baoxiang01_closed	
        {
            get	
            {
                if (_btn_icon_baoxiang01_closed == null)	
                {
                    _btn_icon_baoxiang01_closed = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/shoutongjiangli/icon_baoxiang01_closed");
                }
                return _btn_icon_baoxiang01_closed;
            }	
        }


        /// <summary>
        /// Container that shares the shoutongjiangli parent with the button above. No click action
        /// is attached to it here.
        /// </summary>
        UEGUI.UEContainer _cont_yilingqu;
        public UEGUI.UEContainer cont_yilingqu	
        {
            get	
            {
                if (_cont_yilingqu == null)	
                {
                    _cont_yilingqu = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft/shoutongjiangli/yilingqu");
                }
                return _cont_yilingqu;
            }	
        }


        /// <summary>
        /// Text that also sits under bottomleft/shoutongjiangli, next to the button and the
        /// container.
        /// </summary>
        UEGUI.UETMPText _txt_name_h34_t1;
        public UEGUI.UETMPText txt_name_h34_t1	
        {
            get	
            {
                if (_txt_name_h34_t1 == null)	
                {
                    _txt_name_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomleft/shoutongjiangli/name_h34_t1");
                }
                return _txt_name_h34_t1;
            }	
        }

        
        /// <summary>
        /// Runs the base setup, then wires the six buttons in the order their properties are
        /// declared. Each property read in the body is also the first lookup for that button. This
        /// method therefore depends on m_uiTrans being set before it is called.
        /// </summary>
        protected override bool OnCreate()
        {
            // The value that base.OnCreate returns is not checked. This override returns true
            // whatever the base reports.
            base.OnCreate();
            
            
            // This is the first read of btn_back, so the line both resolves the component through
            // m_uiTrans and registers the handler.
            btn_back.AddClickAction(On_ClickBtn_back);
            
            
            btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            
            
            btn_tansuo.AddClickAction(On_ClickBtn_tansuo);
            
            
            btn_tiaozhengzhenrong.AddClickAction(On_ClickBtn_tiaozhengzhenrong);
            
            
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            
            
            // Last registration. Its button sits under bottomleft, unlike the five above it, which
            // are under topleft and bottomright.
            btn_icon_baoxiang01_closed.AddClickAction(On_ClickBtn_icon_baoxiang01_closed);
            // Returned only after all six click actions have been added.
            return true;
        }
        
        
        /// <summary>
        /// Empty here. The back button does nothing unless a subclass overrides this method. btnGo
        /// receives the GameObject argument passed with the click.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
        }
        
        /// <summary>
        /// Empty default for the xinxi button, attached in OnCreate. A subclass override supplies
        /// its behaviour.
        /// </summary>
        public virtual void On_ClickBtn_xinxi(UnityEngine.GameObject btnGo)
        {
        }
        
        /// <summary>
        /// Empty default for the tansuo button under bottomright.
        /// </summary>
        public virtual void On_ClickBtn_tansuo(UnityEngine.GameObject btnGo)
        {
        }
        
        /// <summary>
        /// Empty default for the tiaozhengzhenrong button under bottomright.
        /// </summary>
        public virtual void On_ClickBtn_tiaozhengzhenrong(UnityEngine.GameObject btnGo)
        {
        }
        
        /// <summary>
        /// Empty default for the BTN_1st01 button. The handler name keeps the node name as it
        /// stands.
        /// </summary>
        public virtual void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo)
        {
        }
        
        /// <summary>
        /// Empty default for the button under shoutongjiangli. Any change to the nearby yilingqu
        /// container or name text must be made by an override, because this base class does nothing
        /// here.
        /// </summary>
        public virtual void On_ClickBtn_icon_baoxiang01_closed(UnityEngine.GameObject btnGo)
        {
        }
        
    }
    
}
