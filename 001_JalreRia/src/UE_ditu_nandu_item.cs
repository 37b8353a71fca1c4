/*
 * Binds a prefab instance to typed handles: ten UEImage children under tileMap, ten UEContainer
 * children under light, nine under xianlu, one kaizhan container, and eleven UETMPButton children.
 * Each handle is looked up by a path relative to m_uiTrans the first time it is read, then cached
 * in a backing field. Callers go through Create, which stores the root with SetObjUI, clearing
 * every cache so lookups rerun against the new hierarchy. Create then calls OnCreate, which
 * attaches the eleven click handlers. The handlers are empty virtual methods, so any behaviour on
 * click comes from a subclass that overrides them.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    /// <summary>
    /// Holds only lookup and wiring. An override of OnCreate that does not call the base version
    /// leaves every button without its handler.
    /// </summary>
    public class UE_ditu_nandu_item: IMsgPipe
    {
        /// <summary>
        /// Root object last accepted by SetObjUI. Only a non-null argument replaces it.
        /// </summary>
        public GameObject m_objUI;

        /// <summary>
        /// Transform of m_objUI that every lookup path is resolved against. It stays null until the
        /// first successful SetObjUI, so no property should be read before then. It is protected,
        /// so subclasses can search the same hierarchy.
        /// </summary>
        protected Transform m_uiTrans;

        /// <summary>
        /// Backing cache for img_ditu01. Null means either that it has not been looked up for the
        /// current root or that the last lookup gave null.
        /// </summary>
        private UEImage _img_ditu01;
        /// <summary>
        /// Lazy lookup. The search runs only while the cache is null, so a found component costs
        /// one search per root. If the lookup yields null, the search is repeated on every later
        /// read.
        /// </summary>
        public UEImage img_ditu01{
            get{
                if(_img_ditu01 == null)
                {
                    // The path names the child ditu01 of the child tileMap under the root.
                    // Renaming either node in the prefab breaks this property without any compile
                    // error.
                    _img_ditu01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu01");
                }
                return _img_ditu01;
            }
        }

        private UEImage _img_ditu02;
        public UEImage img_ditu02{
            get{
                if(_img_ditu02 == null)
                {
                    _img_ditu02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu02");
                }
                return _img_ditu02;
            }
        }

        private UEImage _img_ditu03;
        public UEImage img_ditu03{
            get{
                if(_img_ditu03 == null)
                {
                    // The same pattern as img_ditu01. Only the last path segment changes from one
                    // image to the next.
                    _img_ditu03 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu03");
                }
                return _img_ditu03;
            }
        }

        private UEImage _img_ditu04;
        public UEImage img_ditu04{
            get{
                if(_img_ditu04 == null)
                {
                    _img_ditu04 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu04");
                }
                return _img_ditu04;
            }
        }

        private UEImage _img_ditu05;
        public UEImage img_ditu05{
            get{
                if(_img_ditu05 == null)
                {
                    _img_ditu05 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu05");
                }
                return _img_ditu05;
            }
        }

        private UEImage _img_ditu06;
        public UEImage img_ditu06{
            get{
                if(_img_ditu06 == null)
                {
                    _img_ditu06 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu06");
                }
                return _img_ditu06;
            }
        }

        private UEImage _img_ditu07;
        public UEImage img_ditu07{
            get{
                if(_img_ditu07 == null)
                {
                    _img_ditu07 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu07");
                }
                return _img_ditu07;
            }
        }

        private UEImage _img_ditu08;
        public UEImage img_ditu08{
            get{
                if(_img_ditu08 == null)
                {
                    _img_ditu08 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu08");
                }
                return _img_ditu08;
            }
        }

        private UEImage _img_ditu09;
        public UEImage img_ditu09{
            get{
                if(_img_ditu09 == null)
                {
                    _img_ditu09 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu09");
                }
                return _img_ditu09;
            }
        }

        private UEImage _img_ditu10;
        public UEImage img_ditu10{
            get{
                if(_img_ditu10 == null)
                {
                    // Last of the ten tileMap images. Both the property names and the paths use
                    // two-digit numbers, 01 to 10.
                    _img_ditu10 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tileMap/ditu10");
                }
                return _img_ditu10;
            }
        }

        /// <summary>
        /// The light group is declared from 10 down to 01. Declaration order has no effect, because
        /// each property is looked up independently.
        /// </summary>
        private UEContainer _cont_kezhan10;
        public UEContainer cont_kezhan10{
            get{
                if(_cont_kezhan10 == null)
                {
                    // The kezhan containers live under the light node, not under tileMap. A prefab
                    // that moves them must change all ten paths.
                    _cont_kezhan10 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan10");
                }
                return _cont_kezhan10;
            }
        }

        private UEContainer _cont_kezhan09;
        public UEContainer cont_kezhan09{
            get{
                if(_cont_kezhan09 == null)
                {
                    _cont_kezhan09 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan09");
                }
                return _cont_kezhan09;
            }
        }

        private UEContainer _cont_kezhan08;
        public UEContainer cont_kezhan08{
            get{
                if(_cont_kezhan08 == null)
                {
                    _cont_kezhan08 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan08");
                }
                return _cont_kezhan08;
            }
        }

        private UEContainer _cont_kezhan07;
        public UEContainer cont_kezhan07{
            get{
                if(_cont_kezhan07 == null)
                {
                    _cont_kezhan07 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan07");
                }
                return _cont_kezhan07;
            }
        }

        private UEContainer _cont_kezhan06;
        public UEContainer cont_kezhan06{
            get{
                if(_cont_kezhan06 == null)
                {
                    _cont_kezhan06 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan06");
                }
                return _cont_kezhan06;
            }
        }

        private UEContainer _cont_kezhan05;
        public UEContainer cont_kezhan05{
            get{
                if(_cont_kezhan05 == null)
                {
                    _cont_kezhan05 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan05");
                }
                return _cont_kezhan05;
            }
        }

        private UEContainer _cont_kezhan04;
        public UEContainer cont_kezhan04{
            get{
                if(_cont_kezhan04 == null)
                {
                    _cont_kezhan04 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan04");
                }
                return _cont_kezhan04;
            }
        }

        private UEContainer _cont_kezhan03;
        public UEContainer cont_kezhan03{
            get{
                if(_cont_kezhan03 == null)
                {
                    _cont_kezhan03 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan03");
                }
                return _cont_kezhan03;
            }
        }

        private UEContainer _cont_kezhan02;
        public UEContainer cont_kezhan02{
            get{
                if(_cont_kezhan02 == null)
                {
                    _cont_kezhan02 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan02");
                }
                return _cont_kezhan02;
            }
        }

        private UEContainer _cont_kezhan01;
        public UEContainer cont_kezhan01{
            get{
                if(_cont_kezhan01 == null)
                {
                    _cont_kezhan01 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "light/kezhan01");
                }
                return _cont_kezhan01;
            }
        }

        /// <summary>
        /// Only nine xianlu containers exist, numbered 09 down to 01. The tileMap and light groups
        /// each have ten.
        /// </summary>
        private UEContainer _cont_xianlu09;
        public UEContainer cont_xianlu09{
            get{
                if(_cont_xianlu09 == null)
                {
                    // The path resolves the child xianlu09 under the child xianlu of the root.
                    _cont_xianlu09 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu09");
                }
                return _cont_xianlu09;
            }
        }

        private UEContainer _cont_xianlu08;
        public UEContainer cont_xianlu08{
            get{
                if(_cont_xianlu08 == null)
                {
                    _cont_xianlu08 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu08");
                }
                return _cont_xianlu08;
            }
        }

        private UEContainer _cont_xianlu07;
        public UEContainer cont_xianlu07{
            get{
                if(_cont_xianlu07 == null)
                {
                    _cont_xianlu07 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu07");
                }
                return _cont_xianlu07;
            }
        }

        private UEContainer _cont_xianlu06;
        public UEContainer cont_xianlu06{
            get{
                if(_cont_xianlu06 == null)
                {
                    _cont_xianlu06 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu06");
                }
                return _cont_xianlu06;
            }
        }

        private UEContainer _cont_xianlu05;
        public UEContainer cont_xianlu05{
            get{
                if(_cont_xianlu05 == null)
                {
                    _cont_xianlu05 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu05");
                }
                return _cont_xianlu05;
            }
        }

        private UEContainer _cont_xianlu04;
        public UEContainer cont_xianlu04{
            get{
                if(_cont_xianlu04 == null)
                {
                    _cont_xianlu04 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu04");
                }
                return _cont_xianlu04;
            }
        }

        private UEContainer _cont_xianlu03;
        public UEContainer cont_xianlu03{
            get{
                if(_cont_xianlu03 == null)
                {
                    _cont_xianlu03 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu03");
                }
                return _cont_xianlu03;
            }
        }

        private UEContainer _cont_xianlu02;
        public UEContainer cont_xianlu02{
            get{
                if(_cont_xianlu02 == null)
                {
                    _cont_xianlu02 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu02");
                }
                return _cont_xianlu02;
            }
        }

        private UEContainer _cont_xianlu01;
        public UEContainer cont_xianlu01{
            get{
                if(_cont_xianlu01 == null)
                {
                    _cont_xianlu01 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "xianlu/xianlu01");
                }
                return _cont_xianlu01;
            }
        }

        private UEContainer _cont_kaizhan;
        public UEContainer cont_kaizhan{
            get{
                if(_cont_kaizhan == null)
                {
                    // kaizhan is a direct child of the root. It is also the parent of the
                    // light_texiao button, so this container and btn_light_texiao point into the
                    // same subtree.
                    _cont_kaizhan = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "kaizhan");
                }
                return _cont_kaizhan;
            }
        }

        private UETMPButton _btn_light_texiao;
        public UETMPButton btn_light_texiao{
            get{
                if(_btn_light_texiao == null)
                {
                    // The path is resolved from the root, not from cont_kaizhan, so the button is
                    // found even if cont_kaizhan has never been read.
                    _btn_light_texiao = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "kaizhan/light_texiao");
                }
                return _btn_light_texiao;
            }
        }

        /// <summary>
        /// Button property names drop the leading zero while the paths keep it. For example,
        /// btn_baoxiang9 reads posNode09 and btn_baoxiang10 reads posNode10.
        /// </summary>
        private UETMPButton _btn_baoxiang10;
        public UETMPButton btn_baoxiang10{
            get{
                if(_btn_baoxiang10 == null)
                {
                    // Every button is a child named baoxiang under its own posNode, so the index
                    // appears only in the parent's name.
                    _btn_baoxiang10 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode10/baoxiang");
                }
                return _btn_baoxiang10;
            }
        }

        private UETMPButton _btn_baoxiang9;
        public UETMPButton btn_baoxiang9{
            get{
                if(_btn_baoxiang9 == null)
                {
                    _btn_baoxiang9 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode09/baoxiang");
                }
                return _btn_baoxiang9;
            }
        }

        private UETMPButton _btn_baoxiang8;
        public UETMPButton btn_baoxiang8{
            get{
                if(_btn_baoxiang8 == null)
                {
                    _btn_baoxiang8 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode08/baoxiang");
                }
                return _btn_baoxiang8;
            }
        }

        private UETMPButton _btn_baoxiang7;
        public UETMPButton btn_baoxiang7{
            get{
                if(_btn_baoxiang7 == null)
                {
                    _btn_baoxiang7 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode07/baoxiang");
                }
                return _btn_baoxiang7;
            }
        }

        private UETMPButton _btn_baoxiang6;
        public UETMPButton btn_baoxiang6{
            get{
                if(_btn_baoxiang6 == null)
                {
                    _btn_baoxiang6 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode06/baoxiang");
                }
                return _btn_baoxiang6;
            }
        }

        private UETMPButton _btn_baoxiang5;
        public UETMPButton btn_baoxiang5{
            get{
                if(_btn_baoxiang5 == null)
                {
                    _btn_baoxiang5 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode05/baoxiang");
                }
                return _btn_baoxiang5;
            }
        }

        private UETMPButton _btn_baoxiang4;
        public UETMPButton btn_baoxiang4{
            get{
                if(_btn_baoxiang4 == null)
                {
                    _btn_baoxiang4 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode04/baoxiang");
                }
                return _btn_baoxiang4;
            }
        }

        private UETMPButton _btn_baoxiang3;
        public UETMPButton btn_baoxiang3{
            get{
                if(_btn_baoxiang3 == null)
                {
                    _btn_baoxiang3 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode03/baoxiang");
                }
                return _btn_baoxiang3;
            }
        }

        private UETMPButton _btn_baoxiang2;
        public UETMPButton btn_baoxiang2{
            get{
                if(_btn_baoxiang2 == null)
                {
                    _btn_baoxiang2 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode02/baoxiang");
                }
                return _btn_baoxiang2;
            }
        }

        private UETMPButton _btn_baoxiang1;
        public UETMPButton btn_baoxiang1{
            get{
                if(_btn_baoxiang1 == null)
                {
                    // Bound to posNode01. This is the last button declared and the last one wired
                    // in OnCreate.
                    _btn_baoxiang1 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "baoxiang/posNode01/baoxiang");
                }
                return _btn_baoxiang1;
            }
        }

        /// <summary>
        /// Replaces the root and drops every cached handle. The next read of each property then
        /// searches the new hierarchy instead of returning a component of the previous one.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null root is rejected. The previous root, its transform and all caches are kept
            // unchanged.
            if (objUI != null)
            {
                m_objUI = objUI;
                // The transform must be in place before any property is read. Nothing in this
                // block reads a property, so the order of the resets below does not matter.
                m_uiTrans = m_objUI.transform;
				// From here on, each line clears one backing field. A field left out of this list
				// would keep pointing into the old hierarchy after the root changes.
				_img_ditu01 = null;
				_img_ditu02 = null;
				_img_ditu03 = null;
				_img_ditu04 = null;
				_img_ditu05 = null;
				_img_ditu06 = null;
				_img_ditu07 = null;
				_img_ditu08 = null;
				_img_ditu09 = null;
				_img_ditu10 = null;
				_cont_kezhan10 = null;
				_cont_kezhan09 = null;
				_cont_kezhan08 = null;
				_cont_kezhan07 = null;
				_cont_kezhan06 = null;
				_cont_kezhan05 = null;
				_cont_kezhan04 = null;
				_cont_kezhan03 = null;
				_cont_kezhan02 = null;
				_cont_kezhan01 = null;
				_cont_xianlu09 = null;
				_cont_xianlu08 = null;
				_cont_xianlu07 = null;
				_cont_xianlu06 = null;
				_cont_xianlu05 = null;
				_cont_xianlu04 = null;
				_cont_xianlu03 = null;
				_cont_xianlu02 = null;
				_cont_xianlu01 = null;
				_cont_kaizhan = null;
				_btn_light_texiao = null;
				_btn_baoxiang10 = null;
				_btn_baoxiang9 = null;
				_btn_baoxiang8 = null;
				_btn_baoxiang7 = null;
				_btn_baoxiang6 = null;
				_btn_baoxiang5 = null;
				_btn_baoxiang4 = null;
				_btn_baoxiang3 = null;
				_btn_baoxiang2 = null;
				// Last of 41 resets, one for each backing field declared above. Adding a new
				// handle needs both a field and a reset line here.
				_btn_baoxiang1 = null;
			}
			else
			{
                // Only logs an error. No exception is thrown, and the object keeps whatever root
                // it had before.
                Debug.LogError("SetObjUI objUI == null");
			}
		}

		/// <summary>
		/// Entry point: stores the root, then wires the handlers. OnCreate runs even when objUI is
		/// null. In that case it works against the root from an earlier SetObjUI, or a null
		/// transform if there was none. The result is whatever OnCreate returns.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

        /// <summary>
        /// Reading each button property here triggers its first lookup against the new root, so all
        /// eleven buttons are resolved at creation time. Images and containers are resolved only
        /// when something first reads them.
        /// </summary>
        protected virtual bool OnCreate()
        {
			// Each registration passes a method group bound to this instance, so a subclass
			// override of the handler is the one that runs.
			btn_light_texiao.AddClickAction(On_ClickBtn_light_texiao);
			btn_baoxiang10.AddClickAction(On_ClickBtn_baoxiang10);
			btn_baoxiang9.AddClickAction(On_ClickBtn_baoxiang9);
			btn_baoxiang8.AddClickAction(On_ClickBtn_baoxiang8);
			btn_baoxiang7.AddClickAction(On_ClickBtn_baoxiang7);
			btn_baoxiang6.AddClickAction(On_ClickBtn_baoxiang6);
			btn_baoxiang5.AddClickAction(On_ClickBtn_baoxiang5);
			btn_baoxiang4.AddClickAction(On_ClickBtn_baoxiang4);
			btn_baoxiang3.AddClickAction(On_ClickBtn_baoxiang3);
			btn_baoxiang2.AddClickAction(On_ClickBtn_baoxiang2);
			btn_baoxiang1.AddClickAction(On_ClickBtn_baoxiang1);
			// Always reports success in this class. An override can return another value, and
			// Create passes it on to its caller.
			return true;
		}

		/// <summary>
		/// Empty hook, so clicking does nothing unless a subclass overrides it. btnGo is whatever
		/// the click action registered in OnCreate supplies.
		/// </summary>
		public virtual void On_ClickBtn_light_texiao(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang10, the button under posNode10.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang10(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang9, the button under posNode09.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang9(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang8, under posNode08.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang8(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang7, under posNode07.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang7(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang6, under posNode06.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang6(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang5, under posNode05.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang5(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang4, under posNode04.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang4(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang3, under posNode03.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang3(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang2, under posNode02.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang2(GameObject btnGo)
        {
        }
		/// <summary>
		/// Registered for btn_baoxiang1, under posNode01. Like the others, it only does something
		/// when a subclass overrides it.
		/// </summary>
		public virtual void On_ClickBtn_baoxiang1(GameObject btnGo)
        {
        }


    }
}
