/*
 * Exposes the widgets of one prefab hierarchy as lazily resolved properties and wires its two
 * buttons to overridable click handlers. Each property looks up its component by a slash-separated
 * path under m_uiTrans the first time it is read, then keeps it in a private backing field so
 * later reads skip the search. Under safetyarea/center the paths form three groups. The
 * jingzhuxinxi block holds name, gonghuiname and title texts and a heroPt container. The wofangxin
 * and fudixinxi blocks each hold a title and two label/detail text pairs. A guanbi button and a
 * title text sit directly under center. OnCreate has to run before any click reaches the handlers,
 * and the handlers do nothing until a subclass overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// ugui_herosWarCityInfo
    /// </summary>
    public class UE_ugui_herosWarCityInfo : UGUIBase
    {
        #region UIRes

		/// <summary>
		/// The backing field stays null until the getter's first non-null lookup; if the lookup
		/// yields null, the field stays null and the next read searches again.
		/// </summary>
		private UETMPButton _btn_guanbi;
        public UETMPButton btn_guanbi
        {
            get
            {
                // Only a null field triggers the search, so each path is resolved once per
                // successful result; renaming or moving the node in the prefab means changing this
                // string as well.
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }

		private UETMPText _txt_title_s34_t1;
        public UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }

		/// <summary>
		/// This and the next three properties resolve children of safetyarea/center/jingzhuxinxi,
		/// so moving that node breaks all four lookups together.
		/// </summary>
		private UETMPText _txt_name_h34_t5;
        public UETMPText txt_name_h34_t5
        {
            get
            {
                if (_txt_name_h34_t5 == null)
                {
                    _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jingzhuxinxi/name_h34_t5");
                }
                return _txt_name_h34_t5;
            }
        }

		private UETMPText _txt_gonghuiname_h34_t5;
        public UETMPText txt_gonghuiname_h34_t5
        {
            get
            {
                if (_txt_gonghuiname_h34_t5 == null)
                {
                    _txt_gonghuiname_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jingzhuxinxi/gonghuiname_h34_t5");
                }
                return _txt_gonghuiname_h34_t5;
            }
        }

		/// <summary>
		/// cont_heroPt is a container rather than a text, found at the same jingzhuxinxi level as
		/// the name and title texts.
		/// </summary>
		private UEContainer _cont_heroPt;
        public UEContainer cont_heroPt
        {
            get
            {
                if (_cont_heroPt == null)
                {
                    _cont_heroPt = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/jingzhuxinxi/heroPt");
                }
                return _cont_heroPt;
            }
        }

		private UETMPText _txt_title_h34_t5;
        public UETMPText txt_title_h34_t5
        {
            get
            {
                if (_txt_title_h34_t5 == null)
                {
                    _txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jingzhuxinxi/title_h34_t5");
                }
                return _txt_title_h34_t5;
            }
        }

		/// <summary>
		/// cont_wofangxin is the parent of the next five properties and of btn_chakan; their paths
		/// repeat the safetyarea/center/wofangxin prefix instead of searching from this container.
		/// </summary>
		private UEContainer _cont_wofangxin;
        public UEContainer cont_wofangxin
        {
            get
            {
                if (_cont_wofangxin == null)
                {
                    _cont_wofangxin = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wofangxin");
                }
                return _cont_wofangxin;
            }
        }

		private UETMPText _txt_title_h30_t5;
        public UETMPText txt_title_h30_t5
        {
            get
            {
                if (_txt_title_h30_t5 == null)
                {
                    _txt_title_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wofangxin/title_h30_t5");
                }
                return _txt_title_h30_t5;
            }
        }

		private UETMPText _txt_guildxinxi02_h30_t5;
        public UETMPText txt_guildxinxi02_h30_t5
        {
            get
            {
                if (_txt_guildxinxi02_h30_t5 == null)
                {
                    _txt_guildxinxi02_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wofangxin/guildxinxi02_h30_t5");
                }
                return _txt_guildxinxi02_h30_t5;
            }
        }

		/// <summary>
		/// The detail text is nested one level below its label text, so guildxinxi02_h30_t5 appears
		/// twice in the path: once as the label node and once as the prefix of the child's name.
		/// </summary>
		private UETMPText _txt_guildxinxi02_h30_t5_detail;
        public UETMPText txt_guildxinxi02_h30_t5_detail
        {
            get
            {
                if (_txt_guildxinxi02_h30_t5_detail == null)
                {
                    _txt_guildxinxi02_h30_t5_detail = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wofangxin/guildxinxi02_h30_t5/guildxinxi02_h30_t5_detail");
                }
                return _txt_guildxinxi02_h30_t5_detail;
            }
        }

		private UETMPText _txt_guildxinxi01_h30_t5;
        public UETMPText txt_guildxinxi01_h30_t5
        {
            get
            {
                if (_txt_guildxinxi01_h30_t5 == null)
                {
                    _txt_guildxinxi01_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wofangxin/guildxinxi01_h30_t5");
                }
                return _txt_guildxinxi01_h30_t5;
            }
        }

		/// <summary>
		/// Same label/detail nesting as the guildxinxi02 pair: the detail node lives inside
		/// guildxinxi01_h30_t5, so deactivating or moving that label also affects its detail.
		/// </summary>
		private UETMPText _txt_guildxinxi01_h30_t5_detail;
        public UETMPText txt_guildxinxi01_h30_t5_detail
        {
            get
            {
                if (_txt_guildxinxi01_h30_t5_detail == null)
                {
                    _txt_guildxinxi01_h30_t5_detail = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wofangxin/guildxinxi01_h30_t5/guildxinxi01_h30_t5_detail");
                }
                return _txt_guildxinxi01_h30_t5_detail;
            }
        }

		/// <summary>
		/// btn_chakan is the only button inside the wofangxin block and the second of the two
		/// buttons wired in OnCreate.
		/// </summary>
		private UETMPButton _btn_chakan;
        public UETMPButton btn_chakan
        {
            get
            {
                if (_btn_chakan == null)
                {
                    _btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/wofangxin/chakan");
                }
                return _btn_chakan;
            }
        }

		private UEContainer _cont_fudixinxi;
        public UEContainer cont_fudixinxi
        {
            get
            {
                if (_cont_fudixinxi == null)
                {
                    _cont_fudixinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/fudixinxi");
                }
                return _cont_fudixinxi;
            }
        }

		/// <summary>
		/// The child node is named title_h30_t5, just like the one under wofangxin; the _1 suffix
		/// only keeps the two property names apart, and each has its own backing field and parent
		/// path.
		/// </summary>
		private UETMPText _txt_title_h30_t5_1;
        public UETMPText txt_title_h30_t5_1
        {
            get
            {
                if (_txt_title_h30_t5_1 == null)
                {
                    _txt_title_h30_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fudixinxi/title_h30_t5");
                }
                return _txt_title_h30_t5_1;
            }
        }

		private UETMPText _txt_xinxi02_h30_t5;
        public UETMPText txt_xinxi02_h30_t5
        {
            get
            {
                if (_txt_xinxi02_h30_t5 == null)
                {
                    _txt_xinxi02_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fudixinxi/xinxi02_h30_t5");
                }
                return _txt_xinxi02_h30_t5;
            }
        }

		/// <summary>
		/// Follows the wofangxin detail pattern under fudixinxi: label xinxi02_h30_t5 with its
		/// detail text as a child.
		/// </summary>
		private UETMPText _txt_xinxi02_h30_t5_detail;
        public UETMPText txt_xinxi02_h30_t5_detail
        {
            get
            {
                if (_txt_xinxi02_h30_t5_detail == null)
                {
                    _txt_xinxi02_h30_t5_detail = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fudixinxi/xinxi02_h30_t5/xinxi02_h30_t5_detail");
                }
                return _txt_xinxi02_h30_t5_detail;
            }
        }

		private UETMPText _txt_xinxi01_h30_t5;
        public UETMPText txt_xinxi01_h30_t5
        {
            get
            {
                if (_txt_xinxi01_h30_t5 == null)
                {
                    _txt_xinxi01_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fudixinxi/xinxi01_h30_t5");
                }
                return _txt_xinxi01_h30_t5;
            }
        }

		private UETMPText _txt_xinxi01_h30_t5_detail;
        public UETMPText txt_xinxi01_h30_t5_detail
        {
            get
            {
                if (_txt_xinxi01_h30_t5_detail == null)
                {
                    _txt_xinxi01_h30_t5_detail = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fudixinxi/xinxi01_h30_t5/xinxi01_h30_t5_detail");
                }
                return _txt_xinxi01_h30_t5_detail;
            }
        }

		/// <summary>
		/// txt_fudiname_s38_t5 is read from directly under center, outside the fudixinxi container,
		/// so it is not one of that block's children.
		/// </summary>
		private UETMPText _txt_fudiname_s38_t5;
        public UETMPText txt_fudiname_s38_t5
        {
            get
            {
                if (_txt_fudiname_s38_t5 == null)
                {
                    _txt_fudiname_s38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fudiname_s38_t5");
                }
                return _txt_fudiname_s38_t5;
            }
        }

        #endregion

        /// <summary>
        /// Runs the base creation step first, then reads btn_guanbi and btn_chakan, which forces
        /// their lookups; m_uiTrans therefore has to be usable by the time this runs. The base
        /// result is discarded and true is always returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            btn_chakan.AddClickAction(On_ClickBtn_chakan);
            return true;
        }

        #region ui event process
        #region button event
        /// <summary>
        /// Both handlers are empty virtual methods receiving the clicked button's GameObject;
        /// without an override in a derived class a click has no effect.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
        public virtual void On_ClickBtn_chakan(GameObject btnGo){}
        #endregion

        #endregion
    }
}
