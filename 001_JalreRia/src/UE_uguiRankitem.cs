/*
 * Binds a prefab instance's child components to typed properties and wires one button click.
 * Create stores the given root object's transform, then OnCreate reads the button property and
 * registers On_ClickBtn_wj_longma_size50 on it. Every other property finds its component under
 * that transform by a fixed slash-separated path on first read, then returns the cached result. So
 * SetObjUI, alone or through Create, must run before any property is read.
 */
namespace JalreRia
{
    public class UE_uguiRankitem : IMsgPipe
    {
        /// <summary>
        /// Root object of the bound UI; it is set only by SetObjUI when it is given a non-null
        /// object.
        /// </summary>
        public UnityEngine.GameObject m_objUI;
        /// <summary>
        /// Base transform for every path lookup below; it stays null until SetObjUI receives a
        /// non-null object.
        /// </summary>
        protected UnityEngine.Transform m_uiTrans;

        /// <summary>
        /// Each backing field stays null until its property is first read; the property then fills
        /// it from the lookup.
        /// </summary>
        private UEGUI.UEImage _img_common_list;

        private UEGUI.UEImage _img_common_paiming03di;

        private UEGUI.UEImage _img_common_paiming02di;

        private UEGUI.UEImage _img_common_paiming01di;

        private UEGUI.UETMPButton _btn_wj_longma_size50;

        private UEGUI.UEContainer _cont_player_yuan_xinxi;

        private UEGUI.UETMPText _txt_name_h34;

        private UEGUI.UETMPText _txt_score_h34;

        private UEGUI.UETMPText _txt_fuben_h34;

        private UEGUI.UETMPText _txt_level_h34;

        private UEGUI.UEImage _img_icon_paiming01;

        private UEGUI.UEImage _img_icon_paiming02;

        private UEGUI.UEImage _img_icon_paiming03;

        private UEGUI.UEImage _img_paiming_numdi;

        private UEGUI.UEImage _img_paiming_num0_9;

        private UEGUI.UEImage _img_bossLevel;

        private UEGUI.UETMPText _txt_LevelName;

        /// <summary>
        /// Every property below follows the same lazy pattern, so the tree is searched at most once
        /// per component while the lookup succeeds.
        /// </summary>
        public UEGUI.UEImage img_common_list
        {
            get
            {
                // If the lookup returns null, the field stays null and the next read searches
                // again.
                if (_img_common_list == null)
                {
                    // The four img_common_* images all sit under the same "list/mingcidi" parent,
                    // so moving that node in the prefab breaks all four paths together.
                    _img_common_list = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/mingcidi/common_list");
                }
                return _img_common_list;
            }
        }

        public UEGUI.UEImage img_common_paiming03di
        {
            get
            {
                if (_img_common_paiming03di == null)
                {
                    _img_common_paiming03di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/mingcidi/common_paiming03di");
                }
                return _img_common_paiming03di;
            }
        }

        public UEGUI.UEImage img_common_paiming02di
        {
            get
            {
                if (_img_common_paiming02di == null)
                {
                    _img_common_paiming02di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/mingcidi/common_paiming02di");
                }
                return _img_common_paiming02di;
            }
        }

        public UEGUI.UEImage img_common_paiming01di
        {
            get
            {
                if (_img_common_paiming01di == null)
                {
                    _img_common_paiming01di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/mingcidi/common_paiming01di");
                }
                return _img_common_paiming01di;
            }
        }

        public UEGUI.UETMPButton btn_wj_longma_size50
        {
            get
            {
                if (_btn_wj_longma_size50 == null)
                {
                    // This path is three levels below "list", deeper than the text and icon paths,
                    // which sit directly under it.
                    _btn_wj_longma_size50 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/jiaose_chaoxiao/jiaose/wj_longma_size50");
                }
                return _btn_wj_longma_size50;
            }
        }

        public UEGUI.UEContainer cont_player_yuan_xinxi
        {
            get
            {
                if (_cont_player_yuan_xinxi == null)
                {
                    // The lookup asks for a UEContainer rather than an image or text, so the node
                    // at this path must carry that component type.
                    _cont_player_yuan_xinxi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/jiaose_chaoxiao/ugui_common_playerHead");
                }
                return _cont_player_yuan_xinxi;
            }
        }

        public UEGUI.UETMPText txt_name_h34
        {
            get
            {
                if (_txt_name_h34 == null)
                {
                    _txt_name_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/name_h34");
                }
                return _txt_name_h34;
            }
        }

        public UEGUI.UETMPText txt_score_h34
        {
            get
            {
                if (_txt_score_h34 == null)
                {
                    _txt_score_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/score_h34");
                }
                return _txt_score_h34;
            }
        }

        public UEGUI.UETMPText txt_fuben_h34
        {
            get
            {
                if (_txt_fuben_h34 == null)
                {
                    _txt_fuben_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/fuben_h34");
                }
                return _txt_fuben_h34;
            }
        }

        public UEGUI.UETMPText txt_level_h34
        {
            get
            {
                if (_txt_level_h34 == null)
                {
                    _txt_level_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/level_h34");
                }
                return _txt_level_h34;
            }
        }

        public UEGUI.UEImage img_icon_paiming01
        {
            get
            {
                if (_img_icon_paiming01 == null)
                {
                    _img_icon_paiming01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/icon_paiming01");
                }
                return _img_icon_paiming01;
            }
        }

        public UEGUI.UEImage img_icon_paiming02
        {
            get
            {
                if (_img_icon_paiming02 == null)
                {
                    _img_icon_paiming02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/icon_paiming02");
                }
                return _img_icon_paiming02;
            }
        }

        public UEGUI.UEImage img_icon_paiming03
        {
            get
            {
                if (_img_icon_paiming03 == null)
                {
                    _img_icon_paiming03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/icon_paiming03");
                }
                return _img_icon_paiming03;
            }
        }

        public UEGUI.UEImage img_paiming_numdi
        {
            get
            {
                if (_img_paiming_numdi == null)
                {
                    _img_paiming_numdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/paiming_numdi");
                }
                return _img_paiming_numdi;
            }
        }

        public UEGUI.UEImage img_paiming_num0_9
        {
            get
            {
                if (_img_paiming_num0_9 == null)
                {
                    _img_paiming_num0_9 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/paiming_num0_9");
                }
                return _img_paiming_num0_9;
            }
        }

        public UEGUI.UEImage img_bossLevel
        {
            get
            {
                if (_img_bossLevel == null)
                {
                    _img_bossLevel = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/bossLevel");
                }
                return _img_bossLevel;
            }
        }

        public UEGUI.UETMPText txt_LevelName
        {
            get
            {
                if (_txt_LevelName == null)
                {
                    // This text is a child of the bossLevel node that img_bossLevel resolves, so
                    // the two paths change together if that node moves.
                    _txt_LevelName = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/bossLevel/LevelName");
                }
                return _txt_LevelName;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can bind extra state, but an override must still set m_uiTrans or
        /// every property lookup will fail.
        /// </summary>
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            // On a valid object, the root and its transform are stored together, which keeps the
            // two fields in step.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On null, only an error is logged; m_objUI and m_uiTrans keep whatever values
                // they had before.
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Order matters: SetObjUI must run first, because OnCreate reads a property that looks up
        /// a path under m_uiTrans.
        /// </summary>
        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            // The result is whatever OnCreate returns; the base version always returns true once
            // the handler is attached.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Reading the property here triggers the button's lookup, so a wrong path shows up at
            // creation rather than on the first click.
            btn_wj_longma_size50.AddClickAction(On_ClickBtn_wj_longma_size50);
            return true;
        }

        /// <summary>
        /// The base body is empty, so a click does nothing unless a subclass overrides this method;
        /// the clicked button's GameObject is passed in.
        /// </summary>
        public virtual void On_ClickBtn_wj_longma_size50(UnityEngine.GameObject btnGo)
        {
        }
    }
}
