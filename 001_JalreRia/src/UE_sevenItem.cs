/*
 * Exposes the widgets of one list entry by their hierarchy paths under m_uiTrans, and routes its
 * three buttons to handlers that subclasses can override. Each property searches for its component
 * on first access and caches it in the matching private field, so later reads skip the search. The
 * entry holds parallel "normal" and "kelingqu" subtrees with the same child names, plus "daoju"
 * and "jiaose" groups. OnCreate reads the three button properties, which forces their lookups,
 * then attaches the handlers. m_uiTrans must therefore be set before OnCreate runs.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
	public  class UE_sevenItem:UGUIBase
	{
		/// <summary>
		/// Every field and property pair follows one pattern: the field starts null, and the getter
		/// fills it from FindUEComponent with a fixed path. If that lookup yields null, nothing is
		/// cached, so the next read searches again.
		/// </summary>
		private UEButton _btn_whole = null;
		public UEButton btn_whole { get { if(_btn_whole==null) {    _btn_whole = m_uiTrans.FindUEComponent<UEButton>("btn_whole");  } return _btn_whole; } }
		private UEContainer _cont_normal = null;
		public UEContainer cont_normal { get { if(_cont_normal==null) {    _cont_normal = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/normal");  } return _cont_normal; } }
		private UEContainer _cont_back = null;
		public UEContainer cont_back { get { if(_cont_back==null) {    _cont_back = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/normal/back");  } return _cont_back; } }
		/// <summary>
		/// The same leaf name also sits under "kelingqu/back", so the second property takes a "_1"
		/// suffix: txt_riqi_h348 reads "btn_whole/normal/back/riqi_h348" and txt_riqi_h348_1 reads
		/// "btn_whole/kelingqu/back/riqi_h348".
		/// </summary>
		private UETMPText _txt_riqi_h348 = null;
		public UETMPText txt_riqi_h348 { get { if(_txt_riqi_h348==null) {    _txt_riqi_h348 = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/normal/back/riqi_h348");  } return _txt_riqi_h348; } }
		private UEContainer _cont_middle = null;
		public UEContainer cont_middle { get { if(_cont_middle==null) {    _cont_middle = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/normal/middle");  } return _cont_middle; } }
		private UEContainer _cont_front = null;
		public UEContainer cont_front { get { if(_cont_front==null) {    _cont_front = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/normal/front");  } return _cont_front; } }
		private UEImage _img_yahei_yilingqu_di = null;
		public UEImage img_yahei_yilingqu_di { get { if(_img_yahei_yilingqu_di==null) {    _img_yahei_yilingqu_di = m_uiTrans.FindUEComponent<UEImage>("btn_whole/normal/front/yahei_yilingqu_di");  } return _img_yahei_yilingqu_di; } }
		private UEImage _img_xuanzhe_gou = null;
		public UEImage img_xuanzhe_gou { get { if(_img_xuanzhe_gou==null) {    _img_xuanzhe_gou = m_uiTrans.FindUEComponent<UEImage>("btn_whole/normal/front/xuanzhe_gou");  } return _img_xuanzhe_gou; } }
		/// <summary>
		/// This has a twin at "btn_whole/kelingqu/front/lingqutishi", exposed as txt_lingqutishi_1.
		/// Renaming a node in one subtree must not be copied blindly to the other.
		/// </summary>
		private UETMPText _txt_lingqutishi = null;
		public UETMPText txt_lingqutishi { get { if(_txt_lingqutishi==null) {    _txt_lingqutishi = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/normal/front/lingqutishi");  } return _txt_lingqutishi; } }
		private UEContainer _cont_kelingqu = null;
		/// <summary>
		/// This is the root of the second subtree, which mirrors "normal" with back, middle and
		/// front children. The "_1" properties below all resolve beneath it.
		/// </summary>
		public UEContainer cont_kelingqu { get { if(_cont_kelingqu==null) {    _cont_kelingqu = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/kelingqu");  } return _cont_kelingqu; } }
		private UEContainer _cont_back_1 = null;
		public UEContainer cont_back_1 { get { if(_cont_back_1==null) {    _cont_back_1 = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/kelingqu/back");  } return _cont_back_1; } }
		private UEImage _img_jiaose_background = null;
		public UEImage img_jiaose_background { get { if(_img_jiaose_background==null) {    _img_jiaose_background = m_uiTrans.FindUEComponent<UEImage>("btn_whole/kelingqu/back/jiaose_background");  } return _img_jiaose_background; } }
		private UETMPText _txt_riqi_h348_1 = null;
		public UETMPText txt_riqi_h348_1 { get { if(_txt_riqi_h348_1==null) {    _txt_riqi_h348_1 = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/kelingqu/back/riqi_h348");  } return _txt_riqi_h348_1; } }
		private UEContainer _cont_middle_1 = null;
		public UEContainer cont_middle_1 { get { if(_cont_middle_1==null) {    _cont_middle_1 = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/kelingqu/middle");  } return _cont_middle_1; } }
		private UEContainer _cont_front_1 = null;
		public UEContainer cont_front_1 { get { if(_cont_front_1==null) {    _cont_front_1 = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/kelingqu/front");  } return _cont_front_1; } }
		private UEButton _btn_light = null;
		/// <summary>
		/// This button is nested inside btn_whole's own hierarchy, and it gets its own handler in
		/// OnCreate.
		/// </summary>
		public UEButton btn_light { get { if(_btn_light==null) {    _btn_light = m_uiTrans.FindUEComponent<UEButton>("btn_whole/kelingqu/front/btn_light");  } return _btn_light; } }
		private UETMPText _txt_lingqutishi_1 = null;
		public UETMPText txt_lingqutishi_1 { get { if(_txt_lingqutishi_1==null) {    _txt_lingqutishi_1 = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/kelingqu/front/lingqutishi");  } return _txt_lingqutishi_1; } }
		private UEContainer _cont_daoju = null;
		/// <summary>
		/// The "daoju" group holds a quantity text and a name text directly under btn_whole.
		/// </summary>
		public UEContainer cont_daoju { get { if(_cont_daoju==null) {    _cont_daoju = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/daoju");  } return _cont_daoju; } }
		private UETMPText _txt_shuliang_h24 = null;
		public UETMPText txt_shuliang_h24 { get { if(_txt_shuliang_h24==null) {    _txt_shuliang_h24 = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/daoju/shuliang_h24");  } return _txt_shuliang_h24; } }
		private UETMPText _txt_daojuname_h28 = null;
		public UETMPText txt_daojuname_h28 { get { if(_txt_daojuname_h28==null) {    _txt_daojuname_h28 = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/daoju/daojuname_h28");  } return _txt_daojuname_h28; } }
		private UEContainer _cont_jiaose = null;
		public UEContainer cont_jiaose { get { if(_cont_jiaose==null) {    _cont_jiaose = m_uiTrans.FindUEComponent<UEContainer>("btn_whole/jiaose");  } return _cont_jiaose; } }
		private UEButton _btn_jiaose = null;
		public UEButton btn_jiaose { get { if(_btn_jiaose==null) {    _btn_jiaose = m_uiTrans.FindUEComponent<UEButton>("btn_whole/jiaose/btn_jiaose");  } return _btn_jiaose; } }
		private UEImage _img_jiaoseSprite = null;
		/// <summary>
		/// This is the deepest path in the class. It passes through "jiaose_mask", which has no
		/// property of its own, so renaming that node breaks only this lookup.
		/// </summary>
		public UEImage img_jiaoseSprite { get { if(_img_jiaoseSprite==null) {    _img_jiaoseSprite = m_uiTrans.FindUEComponent<UEImage>("btn_whole/jiaose/btn_jiaose/jiaose_mask/jiaoseSprite");  } return _img_jiaoseSprite; } }
		private UETMPText _txt_yingxiongmingzi_h28 = null;
		/// <summary>
		/// The intermediate "yingxiongmingzi" node is skipped, and only its text child is exposed.
		/// </summary>
		public UETMPText txt_yingxiongmingzi_h28 { get { if(_txt_yingxiongmingzi_h28==null) {    _txt_yingxiongmingzi_h28 = m_uiTrans.FindUEComponent<UETMPText>("btn_whole/jiaose/yingxiongmingzi/yingxiongmingzi_h28");  } return _txt_yingxiongmingzi_h28; } }

        /// <summary>
        /// Reading btn_whole, btn_light and btn_jiaose here performs their first lookups. It
        /// returns true whatever the handlers do.
        /// </summary>
        protected override bool OnCreate()
        {
            btn_whole.AddClickAction(On_ClickBtn_whole);
            btn_light.AddClickAction(On_ClickBtn_light);
            btn_jiaose.AddClickAction(On_ClickBtn_jiaose);
            return true;
        }
        /// <summary>
        /// These handlers are empty here, so clicks do nothing unless a subclass overrides them.
        /// Each one receives the clicked button's GameObject.
        /// </summary>
        public virtual void On_ClickBtn_whole(GameObject btnGo){}
        public virtual void On_ClickBtn_light(GameObject btnGo){}
        public virtual void On_ClickBtn_jiaose(GameObject btnGo){}
    }
}
