/*
 * Exposes the nodes of a view split into system_info, player_Info and system_OP groups, and
 * connects two sliders and one button to handlers that subclasses override. Create binds the root
 * through SetObjUI, adds value-changed actions to slider_dianliang and slider_jingyandengji and a
 * click action to btn_jiaosexinxi, then returns OnCreate's result. Each accessor finds its
 * component under m_uiTrans by a fixed path the first time it is read and caches it in a protected
 * field, so the root must be bound first. SetObjUI neither clears these caches nor removes
 * handlers, so components read before a rebind stay tied to the earlier hierarchy.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;
using DG.Tweening;
using JalreRia;

namespace JalreRia
{
    public class UE_ugui_main_playerInfo_base: IMsgPipe
    {
    
		#region 节点定义
        /// <summary>
        /// Root object of the binding. Only its transform is read by the accessors.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Base for every relative path below; it must be non-null before any accessor is read.
        /// </summary>
        protected Transform m_uiTrans;
        protected UETMPText _txt_townName;
        public UETMPText txt_townName
        {
            get
            {
                // The field is looked up only while it is null, so repeated reads return the same
                // cached component.
                if(_txt_townName == null)
                {
                    _txt_townName = m_uiTrans.FindUEComponent<UETMPText>("system_info/townName");
                }
                return _txt_townName;
            }
        }
        protected UETMPText _txt_zuobiao_h26;
        public UETMPText txt_zuobiao_h26
        {
            get
            {
                if(_txt_zuobiao_h26 == null)
                {
                    // This text is a child of the townName text node, so both resolve under
                    // system_info/townName with separate cached fields.
                    _txt_zuobiao_h26 = m_uiTrans.FindUEComponent<UETMPText>("system_info/townName/zuobiao_h26");
                }
                return _txt_zuobiao_h26;
            }
        }
        protected UESlider _slider_dianliang;
        public UESlider slider_dianliang
        {
            get
            {
                if(_slider_dianliang == null)
                {
                    // This slider is in the system_info group, and Create hooks it to
                    // On_slider_dianliang.
                    _slider_dianliang = m_uiTrans.FindUEComponent<UESlider>("system_info/dianliang");
                }
                return _slider_dianliang;
            }
        }
        protected UEImage _img_wifiR01;
        public UEImage img_wifiR01
        {
            get
            {
                if(_img_wifiR01 == null)
                {
                    // Six images share system_info/wifi: wifiR01 to wifiR03 and wifi01 to wifi03.
                    // Each has its own field and is looked up on its own first read.
                    _img_wifiR01 = m_uiTrans.FindUEComponent<UEImage>("system_info/wifi/wifiR01");
                }
                return _img_wifiR01;
            }
        }
        protected UEImage _img_wifiR02;
        public UEImage img_wifiR02
        {
            get
            {
                if(_img_wifiR02 == null)
                {
                    _img_wifiR02 = m_uiTrans.FindUEComponent<UEImage>("system_info/wifi/wifiR02");
                }
                return _img_wifiR02;
            }
        }
        protected UEImage _img_wifiR03;
        public UEImage img_wifiR03
        {
            get
            {
                if(_img_wifiR03 == null)
                {
                    _img_wifiR03 = m_uiTrans.FindUEComponent<UEImage>("system_info/wifi/wifiR03");
                }
                return _img_wifiR03;
            }
        }
        protected UEImage _img_wifi01;
        public UEImage img_wifi01
        {
            get
            {
                if(_img_wifi01 == null)
                {
                    // wifi01 to wifi03 differ from wifiR01 to wifiR03 only by the R in the node
                    // name, so a wrong path silently binds the other set.
                    _img_wifi01 = m_uiTrans.FindUEComponent<UEImage>("system_info/wifi/wifi01");
                }
                return _img_wifi01;
            }
        }
        protected UEImage _img_wifi02;
        public UEImage img_wifi02
        {
            get
            {
                if(_img_wifi02 == null)
                {
                    _img_wifi02 = m_uiTrans.FindUEComponent<UEImage>("system_info/wifi/wifi02");
                }
                return _img_wifi02;
            }
        }
        protected UEImage _img_wifi03;
        public UEImage img_wifi03
        {
            get
            {
                if(_img_wifi03 == null)
                {
                    _img_wifi03 = m_uiTrans.FindUEComponent<UEImage>("system_info/wifi/wifi03");
                }
                return _img_wifi03;
            }
        }
        protected UETMPText _txt_shuzi_h19;
        public UETMPText txt_shuzi_h19
        {
            get
            {
                if(_txt_shuzi_h19 == null)
                {
                    // The path passes through an intermediate ms_h17 node under wifi, which has no
                    // accessor of its own.
                    _txt_shuzi_h19 = m_uiTrans.FindUEComponent<UETMPText>("system_info/wifi/ms_h17/shuzi_h19");
                }
                return _txt_shuzi_h19;
            }
        }
        protected UETMPButton _btn_jiaosexinxi;
        public UETMPButton btn_jiaosexinxi
        {
            get
            {
                if(_btn_jiaosexinxi == null)
                {
                    // The hongdian and ugui_common_playerHead containers below are children of
                    // this button, so all three share the player_Info/jiaosexinxi prefix.
                    _btn_jiaosexinxi = m_uiTrans.FindUEComponent<UETMPButton>("player_Info/jiaosexinxi");
                }
                return _btn_jiaosexinxi;
            }
        }
        protected UEContainer _con_jiaosexinxi_hongdian;
        public UEContainer con_jiaosexinxi_hongdian
        {
            get
            {
                if(_con_jiaosexinxi_hongdian == null)
                {
                    // This field uses the con_ prefix, while the other containers in these files
                    // use cont_.
                    _con_jiaosexinxi_hongdian = m_uiTrans.FindUEComponent<UEContainer>("player_Info/jiaosexinxi/hongdian");
                }
                return _con_jiaosexinxi_hongdian;
            }
        }
        protected UEContainer _cont_player_yuan_xinxi;
        public UEContainer cont_player_yuan_xinxi
        {
            get
            {
                if(_cont_player_yuan_xinxi == null)
                {
                    // The field name does not match the node name: the node at this path is
                    // ugui_common_playerHead.
                    _cont_player_yuan_xinxi = m_uiTrans.FindUEComponent<UEContainer>("player_Info/jiaosexinxi/ugui_common_playerHead");
                }
                return _cont_player_yuan_xinxi;
            }
        }
        protected UESlider _slider_jingyandengji;
        public UESlider slider_jingyandengji
        {
            get
            {
                if(_slider_jingyandengji == null)
                {
                    // Create hooks this slider to On_slider_jingyandengji. Its text child
                    // dengji_h34 is cached separately in txt_dengji_h34.
                    _slider_jingyandengji = m_uiTrans.FindUEComponent<UESlider>("player_Info/jingyandengji");
                }
                return _slider_jingyandengji;
            }
        }
        protected UETMPText _txt_dengji_h34;
        public UETMPText txt_dengji_h34
        {
            get
            {
                if(_txt_dengji_h34 == null)
                {
                    _txt_dengji_h34 = m_uiTrans.FindUEComponent<UETMPText>("player_Info/jingyandengji/dengji_h34");
                }
                return _txt_dengji_h34;
            }
        }
        protected UETMPText _txt_zhanli_h34;
        public UETMPText txt_zhanli_h34
        {
            get
            {
                if(_txt_zhanli_h34 == null)
                {
                    // zhanli_h34 and name_s34 are direct children of player_Info, not of the
                    // slider or the button.
                    _txt_zhanli_h34 = m_uiTrans.FindUEComponent<UETMPText>("player_Info/zhanli_h34");
                }
                return _txt_zhanli_h34;
            }
        }
        protected UETMPText _txt_name_s34;
        public UETMPText txt_name_s34
        {
            get
            {
                if(_txt_name_s34 == null)
                {
                    _txt_name_s34 = m_uiTrans.FindUEComponent<UETMPText>("player_Info/name_s34");
                }
                return _txt_name_s34;
            }
        }
        protected RectTransform _rt_system_OP;
        public RectTransform rt_system_OP
        {
            get
            {
                if(_rt_system_OP == null)
                {
                   // Unlike most accessors here, this uses Transform.Find and GetComponent.
                   // system_OP must therefore exist directly under the root, or GetComponent would
                   // be called on null.
                   _rt_system_OP = m_uiTrans.Find("system_OP").GetComponent<RectTransform>();
                }
                return _rt_system_OP;
            }
        }
        protected UEScrollView _scv_SystemFun_ScrollView;
        public UEScrollView scv_SystemFun_ScrollView
        {
            get
            {
                if(_scv_SystemFun_ScrollView == null)
                {
                    // The path includes system_OP, so this scroll view is a child of the
                    // RectTransform that rt_system_OP returns.
                    _scv_SystemFun_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("system_OP/SystemFun_ScrollView");
                }
                return _scv_SystemFun_ScrollView;
            }
        }
        #endregion
        /// <summary>
        /// Only the root and transform are replaced. Cached fields and the three registered actions
        /// are left in place.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // A null argument logs an error and leaves any earlier binding unchanged, and
                // Create then continues with it.
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// The sliders get value-changed actions taking a float and the button gets a click action
        /// taking a GameObject. All three are registered after SetObjUI so their getters search
        /// under the bound root.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            slider_dianliang.AddValueChangedAction(On_slider_dianliang);
            btn_jiaosexinxi.AddClickAction(On_ClickBtn_jiaosexinxi);
            slider_jingyandengji.AddValueChangedAction(On_slider_jingyandengji);
            // The return value is OnCreate's, which is true in the base class.
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
             return true;
        }
        public virtual void Hide()
        {

        }
        public override void Destroy()
        {
            
        }  
        /// <summary>
        /// Called with a float through the value-changed action that Create adds to
        /// slider_dianliang. The base version ignores it.
        /// </summary>
        public virtual void On_slider_dianliang(float value)
        {

        }
        /// <summary>
        /// Reached through the click action on btn_jiaosexinxi. Unlike the other handlers in these
        /// files, its parameter is named btnGo.
        /// </summary>
        public virtual void On_ClickBtn_jiaosexinxi(GameObject btnGo)
        {

        }
        /// <summary>
        /// Called with a float through the value-changed action on slider_jingyandengji. It does
        /// nothing here, so a subclass has to override it for the slider to have any effect.
        /// </summary>
        public virtual void On_slider_jingyandengji(float value)
        {

        }
    }
}
