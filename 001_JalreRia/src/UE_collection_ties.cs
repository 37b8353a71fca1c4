/*
 * Wraps a UI hierarchy holding seven repeated entries, collection_ties_item1 through
 * collection_ties_item7, and exposes each entry's button, xingji container, two texts and hongdian
 * container as properties. A caller passes the root GameObject to Create, which stores its
 * transform through SetObjUI and then runs OnCreate to attach a click handler to every entry's
 * button. Each property looks up its component by a path relative to that stored transform on
 * first read and caches the result in a private field. The seven click handlers are empty and
 * virtual, so a derived class reacts to clicks by overriding them.
 */
namespace JalreRia {
    using UnityEngine;
    using UnityEngine.Events;
    using UEGUI;

    // button item: collection_ties_item1/rukou_size55 btn_rukou_size55
    // component item: collection_ties_item1/xingji/zhi_h30_t2 txt_zhi_h30_t2
    // component item: collection_ties_item1/tishi/tishi_h30_t4 txt_tishi_h30_t4 [UETMPText]
    // comp item: collection_ties_item1/hongdian
    // comp item: collection_ties_item1/hongdian
    // comp item: collection_ties_item1/xingji
    // button item: collection_ties_item2/rukou_size55 btn_rukou_size55_1
    // component item: collection_ties_item2/xingji/zhi_h30_t2 txt_zhi_h30_t2_1 [UETMPText]
    // component item: collection_ties_item2/tishi/tishi_h30_t4 txt_tishi_h30_t4_1 [UETMPText]
    // comp item: collection_ties_item2/hongdian
    // comp item: collection_ties_item2/hongdian
    // button item: collection_ties_item3/rukou_size55 btn_rukou_size55_2
    // component item: collection_ties_item3/xingji/zhi_h30_t2 txt_zhi_h30_t2_2 [UETMPText]
    // component item: collection_ties_item3/tishi/tishi_h30_t4 txt_tishi_h30_t4_2 [UETMPText]
    // comp item: collection_ties_item3/hongdian
    // comp item: collection_ties_item3/hongdian
    // button item: collection_ties_item4/rukou_size55 btn_rukou_size55_3
    // component item: collection_ties_item4/xingji/zhi_h30_t2 txt_zhi_h30_t2_3 [UETMPText]
    // component item: collection_ties_item4/tishi/tishi_h30_t4 txt_tishi_h30_t4_3 [UETMPText]
    // comp item: collection_ties_item4/hongdian
    // comp item: collection_ties_item4/hongdian
    // button item: collection_ties_item5/rukou_size55 btn_rukou_size55_4
    // component item: collection_ties_item5/xingji/zhi_h30_t2 txt_zhi_h30_t2_4 [UETMPText]
    // component item: collection_ties_item5/tishi/tishi_h30_t4 txt_tishi_h30_t4_4 [UETMPText]
    // comp item: collection_ties_item5/hongdian
    // comp item: collection_ties_item5/hongdian
    // button item: collection_ties_item6/rukou_size55 btn_rukou_size55_5
    // component item: collection_ties_item6/xingji/zhi_h30_t2 txt_zhi_h30_t2_5 [UETMPText]
    // component item: collection_ties_item6/tishi/tishi_h30_t4 txt_tishi_h30_t4_5 [UETMPText]
    // comp item: collection_ties_item6/hongdian
    // comp item: collection_ties_item6/hongdian
    // button item: collection_ties_item7/rukou_size55 btn_rukou_size55_6
    // component item: collection_ties_item7/xingji/zhi_h30_t2 txt_zhi_h30_t2_6 [UETMPText]
    // component item: collection_ties_item7/tishi/tishi_h30_t4 txt_tishi_h30_t4_6 [UETMPText]
    // comp item: collection_ties_item7/hongdian
    // comp item: collection_ties_item7/hongdian
    public class UE_collection_ties : IMsgPipe {
        /// <summary>
        /// Root object given to SetObjUI; it is public, but writing it directly does not update
        /// m_uiTrans, which is what every lookup below searches from.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Search root for every property getter; it stays null until SetObjUI receives a non-null
        /// object, so it has to be set before any getter is read for lookups to start from the UI
        /// root.
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Cache for entry 1's button; null until the getter below resolves it.
        /// </summary>
        UETMPButton _btn_rukou_size55;
        public UETMPButton btn_rukou_size55 {
            get {
                // The lookup runs only while the cache is null, so a lookup that yields null is
                // repeated on the next read instead of being remembered.
                if (_btn_rukou_size55 == null) {
                    // Entry 1 uses the unsuffixed names, and entry N for N from 2 to 7 uses the
                    // suffix _(N-1): for example collection_ties_item4/rukou_size55 feeds
                    // btn_rukou_size55_3.
                    _btn_rukou_size55 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item1/rukou_size55");
                }
                return _btn_rukou_size55;
            }
        }
        /// <summary>
        /// Container for entry 1's xingji node; OnCreate never reads it, so its lookup happens only
        /// when some caller first reads cont_xingji.
        /// </summary>
        UEContainer _cont_xingji;
        public UEContainer cont_xingji {
            get {
                if (_cont_xingji == null) {
                    _cont_xingji = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item1/xingji");
                }
                return _cont_xingji;
            }
        }
        UETMPText _txt_zhi_h30_t2;
        public UETMPText txt_zhi_h30_t2 {
            get {
                if (_txt_zhi_h30_t2 == null) {
                    // The path names both levels from the root rather than searching from
                    // cont_xingji, so this text resolves whether or not that container property
                    // has been read.
                    _txt_zhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item1/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2;
            }
        }
        UETMPText _txt_tishi_h30_t4;
        public UETMPText txt_tishi_h30_t4 {
            get {
                if (_txt_tishi_h30_t4 == null) {
                    // Text under entry 1's tishi node; this class has no container property for
                    // tishi itself, only for the text inside it.
                    _txt_tishi_h30_t4 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item1/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4;
            }
        }
        UEContainer _cont_hongdian;
        public UEContainer cont_hongdian {
            get {
                if (_cont_hongdian == null) {
                    // Container for entry 1's hongdian node, resolved like the others only on
                    // first read.
                    _cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item1/hongdian");
                }
                return _cont_hongdian;
            }
        }
        /// <summary>
        /// Entry 2: the same five-part layout as entry 1, with every name suffixed _1 and every
        /// path rooted at collection_ties_item2.
        /// </summary>
        UETMPButton _btn_rukou_size55_1;
        public UETMPButton btn_rukou_size55_1 {
            get {
                if (_btn_rukou_size55_1 == null) {
                    _btn_rukou_size55_1 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item2/rukou_size55");
                }
                return _btn_rukou_size55_1;
            }
        }
        UEContainer _cont_xingji_1;
        public UEContainer cont_xingji_1 {
            get {
                if (_cont_xingji_1 == null) {
                    _cont_xingji_1 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item2/xingji");
                }
                return _cont_xingji_1;
            }
        }
        UETMPText _txt_zhi_h30_t2_1;
        public UETMPText txt_zhi_h30_t2_1 {
            get {
                if (_txt_zhi_h30_t2_1 == null) {
                    _txt_zhi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item2/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2_1;
            }
        }
        UETMPText _txt_tishi_h30_t4_1;
        public UETMPText txt_tishi_h30_t4_1 {
            get {
                if (_txt_tishi_h30_t4_1 == null) {
                    _txt_tishi_h30_t4_1 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item2/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4_1;
            }
        }
        UEContainer _cont_hongdian_1;
        public UEContainer cont_hongdian_1 {
            get {
                if (_cont_hongdian_1 == null) {
                    _cont_hongdian_1 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item2/hongdian");
                }
                return _cont_hongdian_1;
            }
        }
        /// <summary>
        /// Entry 3: names suffixed _2, paths rooted at collection_ties_item3.
        /// </summary>
        UETMPButton _btn_rukou_size55_2;
        public UETMPButton btn_rukou_size55_2 {
            get {
                if (_btn_rukou_size55_2 == null) {
                    _btn_rukou_size55_2 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item3/rukou_size55");
                }
                return _btn_rukou_size55_2;
            }
        }
        UEContainer _cont_xingji_2;
        public UEContainer cont_xingji_2 {
            get {
                if (_cont_xingji_2 == null) {
                    _cont_xingji_2 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item3/xingji");
                }
                return _cont_xingji_2;
            }
        }
        UETMPText _txt_zhi_h30_t2_2;
        public UETMPText txt_zhi_h30_t2_2 {
            get {
                if (_txt_zhi_h30_t2_2 == null) {
                    _txt_zhi_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item3/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2_2;
            }
        }
        UETMPText _txt_tishi_h30_t4_2;
        public UETMPText txt_tishi_h30_t4_2 {
            get {
                if (_txt_tishi_h30_t4_2 == null) {
                    _txt_tishi_h30_t4_2 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item3/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4_2;
            }
        }
        UEContainer _cont_hongdian_2;
        public UEContainer cont_hongdian_2 {
            get {
                if (_cont_hongdian_2 == null) {
                    _cont_hongdian_2 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item3/hongdian");
                }
                return _cont_hongdian_2;
            }
        }
        /// <summary>
        /// Entry 4: names suffixed _3, paths rooted at collection_ties_item4.
        /// </summary>
        UETMPButton _btn_rukou_size55_3;
        public UETMPButton btn_rukou_size55_3 {
            get {
                if (_btn_rukou_size55_3 == null) {
                    _btn_rukou_size55_3 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item4/rukou_size55");
                }
                return _btn_rukou_size55_3;
            }
        }
        UEContainer _cont_xingji_3;
        public UEContainer cont_xingji_3 {
            get {
                if (_cont_xingji_3 == null) {
                    _cont_xingji_3 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item4/xingji");
                }
                return _cont_xingji_3;
            }
        }
        UETMPText _txt_zhi_h30_t2_3;
        public UETMPText txt_zhi_h30_t2_3 {
            get {
                if (_txt_zhi_h30_t2_3 == null) {
                    _txt_zhi_h30_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item4/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2_3;
            }
        }
        UETMPText _txt_tishi_h30_t4_3;
        public UETMPText txt_tishi_h30_t4_3 {
            get {
                if (_txt_tishi_h30_t4_3 == null) {
                    _txt_tishi_h30_t4_3 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item4/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4_3;
            }
        }
        UEContainer _cont_hongdian_3;
        public UEContainer cont_hongdian_3 {
            get {
                if (_cont_hongdian_3 == null) {
                    _cont_hongdian_3 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item4/hongdian");
                }
                return _cont_hongdian_3;
            }
        }
        /// <summary>
        /// Entry 5: names suffixed _4, paths rooted at collection_ties_item5.
        /// </summary>
        UETMPButton _btn_rukou_size55_4;
        public UETMPButton btn_rukou_size55_4 {
            get {
                if (_btn_rukou_size55_4 == null) {
                    _btn_rukou_size55_4 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item5/rukou_size55");
                }
                return _btn_rukou_size55_4;
            }
        }
        UEContainer _cont_xingji_4;
        public UEContainer cont_xingji_4 {
            get {
                if (_cont_xingji_4 == null) {
                    _cont_xingji_4 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item5/xingji");
                }
                return _cont_xingji_4;
            }
        }
        UETMPText _txt_zhi_h30_t2_4;
        public UETMPText txt_zhi_h30_t2_4 {
            get {
                if (_txt_zhi_h30_t2_4 == null) {
                    _txt_zhi_h30_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item5/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2_4;
            }
        }
        UETMPText _txt_tishi_h30_t4_4;
        public UETMPText txt_tishi_h30_t4_4 {
            get {
                if (_txt_tishi_h30_t4_4 == null) {
                    _txt_tishi_h30_t4_4 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item5/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4_4;
            }
        }
        UEContainer _cont_hongdian_4;
        public UEContainer cont_hongdian_4 {
            get {
                if (_cont_hongdian_4 == null) {
                    _cont_hongdian_4 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item5/hongdian");
                }
                return _cont_hongdian_4;
            }
        }
        /// <summary>
        /// Entry 6: names suffixed _5, paths rooted at collection_ties_item6.
        /// </summary>
        UETMPButton _btn_rukou_size55_5;
        public UETMPButton btn_rukou_size55_5 {
            get {
                if (_btn_rukou_size55_5 == null) {
                    _btn_rukou_size55_5 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item6/rukou_size55");
                }
                return _btn_rukou_size55_5;
            }
        }
        UEContainer _cont_xingji_5;
        public UEContainer cont_xingji_5 {
            get {
                if (_cont_xingji_5 == null) {
                    _cont_xingji_5 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item6/xingji");
                }
                return _cont_xingji_5;
            }
        }
        UETMPText _txt_zhi_h30_t2_5;
        public UETMPText txt_zhi_h30_t2_5 {
            get {
                if (_txt_zhi_h30_t2_5 == null) {
                    _txt_zhi_h30_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item6/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2_5;
            }
        }
        UETMPText _txt_tishi_h30_t4_5;
        public UETMPText txt_tishi_h30_t4_5 {
            get {
                if (_txt_tishi_h30_t4_5 == null) {
                    _txt_tishi_h30_t4_5 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item6/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4_5;
            }
        }
        UEContainer _cont_hongdian_5;
        public UEContainer cont_hongdian_5 {
            get {
                if (_cont_hongdian_5 == null) {
                    _cont_hongdian_5 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item6/hongdian");
                }
                return _cont_hongdian_5;
            }
        }
        /// <summary>
        /// Entry 7, the last: names suffixed _6, paths rooted at collection_ties_item7; OnCreate
        /// registers this button after the other six.
        /// </summary>
        UETMPButton _btn_rukou_size55_6;
        public UETMPButton btn_rukou_size55_6 {
            get {
                if (_btn_rukou_size55_6 == null) {
                    _btn_rukou_size55_6 = m_uiTrans.FindUEComponent<UETMPButton>("collection_ties_item7/rukou_size55");
                }
                return _btn_rukou_size55_6;
            }
        }
        UEContainer _cont_xingji_6;
        public UEContainer cont_xingji_6 {
            get {
                if (_cont_xingji_6 == null) {
                    _cont_xingji_6 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item7/xingji");
                }
                return _cont_xingji_6;
            }
        }
        UETMPText _txt_zhi_h30_t2_6;
        public UETMPText txt_zhi_h30_t2_6 {
            get {
                if (_txt_zhi_h30_t2_6 == null) {
                    _txt_zhi_h30_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item7/xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2_6;
            }
        }
        UETMPText _txt_tishi_h30_t4_6;
        public UETMPText txt_tishi_h30_t4_6 {
            get {
                if (_txt_tishi_h30_t4_6 == null) {
                    _txt_tishi_h30_t4_6 = m_uiTrans.FindUEComponent<UETMPText>("collection_ties_item7/tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4_6;
            }
        }
        UEContainer _cont_hongdian_6;
        public UEContainer cont_hongdian_6 {
            get {
                if (_cont_hongdian_6 == null) {
                    _cont_hongdian_6 = m_uiTrans.FindUEComponent<UEContainer>("collection_ties_item7/hongdian");
                }
                return _cont_hongdian_6;
            }
        }

        /// <summary>
        /// Stores the root object and its transform for all lookups. A null argument only logs an
        /// error and leaves both fields unchanged. The cached component fields are never reset
        /// here, so components found before a second call keep pointing at the earlier hierarchy.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI) {
            if(objUI != null) {
                m_objUI = objUI;
                // Every getter searches from this transform, not from m_objUI.
                m_uiTrans = m_objUI.transform;
            } else {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        
        /// <summary>
        /// Setup entry point: binds the root object, then registers the click handlers, and returns
        /// OnCreate's result, which is true in this class unless a subclass overrides OnCreate.
        /// </summary>
        public virtual bool Create(GameObject objUI) {
            SetObjUI(objUI);
            // OnCreate runs even when objUI was null; the button getters then search from whatever
            // transform an earlier SetObjUI call left, or from null on a first call.
            return OnCreate();
        }

        /// <summary>
        /// Registers one click action per entry button; reading each button property here is what
        /// triggers its first lookup and fills its cache.
        /// </summary>
        protected virtual bool OnCreate() {
            // Each line pairs a button with the handler of the same suffix, so entry 2's
            // btn_rukou_size55_1 goes to On_ClickBtn_rukou_size55_1.
            btn_rukou_size55.AddClickAction(On_ClickBtn_rukou_size55);
            btn_rukou_size55_1.AddClickAction(On_ClickBtn_rukou_size55_1);
            btn_rukou_size55_2.AddClickAction(On_ClickBtn_rukou_size55_2);
            btn_rukou_size55_3.AddClickAction(On_ClickBtn_rukou_size55_3);
            btn_rukou_size55_4.AddClickAction(On_ClickBtn_rukou_size55_4);
            btn_rukou_size55_5.AddClickAction(On_ClickBtn_rukou_size55_5);
            btn_rukou_size55_6.AddClickAction(On_ClickBtn_rukou_size55_6);
            // Nothing in this method returns false; only an overriding subclass can report
            // failure.
            return true;
        }

        /// <summary>
        /// Empty handlers, one per entry, each taking a GameObject parameter. OnCreate builds its
        /// delegates from these virtual methods, so a subclass override is what actually runs on a
        /// click.
        /// </summary>
        public virtual void On_ClickBtn_rukou_size55(GameObject btnGo) {}
        public virtual void On_ClickBtn_rukou_size55_1(GameObject btnGo) {}
        public virtual void On_ClickBtn_rukou_size55_2(GameObject btnGo) {}
        public virtual void On_ClickBtn_rukou_size55_3(GameObject btnGo) {}
        public virtual void On_ClickBtn_rukou_size55_4(GameObject btnGo) {}
        public virtual void On_ClickBtn_rukou_size55_5(GameObject btnGo) {}
        public virtual void On_ClickBtn_rukou_size55_6(GameObject btnGo) {}
    }
}
