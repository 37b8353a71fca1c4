/*
 * Exposes the widgets of a player info block as lazily found typed properties: level texts and a
 * slider under lv, a zhanlizhi text, gonghui_name, uid and name texts, a chenghao image with a wu
 * text beside it, a settings button with its own hongdian marker, and four content buttons that
 * each carry one. Create stores the root, then OnCreate attaches the slider and all seven buttons
 * to empty virtual handlers that subclasses fill in. Every property reads m_uiTrans, so none
 * should be read before SetObjUI has been given a non-null object.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace JalreRia
{
    /// <summary>
    /// Unity serializes the public m_objUI but not the protected transform or the private caches,
    /// so those are rebuilt after loading: m_uiTrans by SetObjUI, and each widget by the first read
    /// of its property.
    /// </summary>
    [System.Serializable]
    public class UE_baseInfo:IMsgPipe
    {
        public GameObject m_objUI;  // UI对象
        protected Transform m_uiTrans;  // UITrans
		UEGUI.UETMPText _txt_dengjizhi_h48_t2;
		public UEGUI.UETMPText txt_dengjizhi_h48_t2
		{
			// A null cache triggers a new lookup on every read, so a widget that is missing is
			// searched for again each time.
			get{
				// Paths are relative to m_uiTrans; this one and the next two share the lv parent,
				// so moving or renaming that node breaks all three lookups at once.
				if(_txt_dengjizhi_h48_t2==null)
					_txt_dengjizhi_h48_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("lv/dengjizhi_h48_t2");
				return _txt_dengjizhi_h48_t2;
			}
		}
		UEGUI.UETMPText _txt_shuzhi_h34_t2;
		public UEGUI.UETMPText txt_shuzhi_h34_t2
		{
			get{
				if(_txt_shuzhi_h34_t2==null)
					_txt_shuzhi_h34_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("lv/shuzhi_h34_t2");
				return _txt_shuzhi_h34_t2;
			}
		}
		UEGUI.UESlider _slider_Slider;
		public UEGUI.UESlider slider_Slider
		{
			get{
				// The slider is the only non-button widget that OnCreate touches, so it is found
				// during creation rather than on first use.
				if(_slider_Slider==null)
					_slider_Slider=m_uiTrans.FindUEComponent<UEGUI.UESlider>("lv/Slider");
				return _slider_Slider;
			}
		}
		UEGUI.UETMPText _txt_zhanlizhi_h38_t4;
		public UEGUI.UETMPText txt_zhanlizhi_h38_t4
		{
			get{
				if(_txt_zhanlizhi_h38_t4==null)
					_txt_zhanlizhi_h38_t4=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("zhanli/zhanlizhi_h38_t4");
				return _txt_zhanlizhi_h38_t4;
			}
		}
		UEGUI.UETMPText _txt_gonghui_name_h34_t1;
		public UEGUI.UETMPText txt_gonghui_name_h34_t1
		{
			get{
				if(_txt_gonghui_name_h34_t1==null)
					_txt_gonghui_name_h34_t1=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("gonghui_name_h34_t1");
				return _txt_gonghui_name_h34_t1;
			}
		}
		UEGUI.UETMPButton _btn_tequan;
		public UEGUI.UETMPButton btn_tequan
		{
			get{
				if(_btn_tequan==null)
					_btn_tequan=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("tequan");
				return _btn_tequan;
			}
		}
		UEGUI.UETMPButton _btn_fuzhi;
		public UEGUI.UETMPButton btn_fuzhi
		{
			get{
				if(_btn_fuzhi==null)
					_btn_fuzhi=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("fuzhi");
				return _btn_fuzhi;
			}
		}
		UEGUI.UETMPText _txt_uid_h28_t2;
		public UEGUI.UETMPText txt_uid_h28_t2
		{
			get{
				if(_txt_uid_h28_t2==null)
					_txt_uid_h28_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("uid_h28_t2");
				return _txt_uid_h28_t2;
			}
		}
		UEGUI.UEContainer _cont_player_yuan_xinxi;
		public UEGUI.UEContainer cont_player_yuan_xinxi
		{
			get{
				if(_cont_player_yuan_xinxi==null)
					_cont_player_yuan_xinxi=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("player_yuan_xinxi");
				return _cont_player_yuan_xinxi;
			}
		}
		UEGUI.UETMPText _txt_name_h40_t2;
		public UEGUI.UETMPText txt_name_h40_t2
		{
			get{
				if(_txt_name_h40_t2==null)
					_txt_name_h40_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("name_h40_t2");
				return _txt_name_h40_t2;
			}
		}
		UEGUI.UETMPButton _btn_settingBtn;
		public UEGUI.UETMPButton btn_settingBtn
		{
			get{
				if(_btn_settingBtn==null)
					_btn_settingBtn=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("settingBtn");
				return _btn_settingBtn;
			}
		}
		UEGUI.UEContainer _con_settingBtn_hongdian;
		public UEGUI.UEContainer con_settingBtn_hongdian
		{
			get{
				// The marker is looked up from the root with the full settingBtn path, not through
				// btn_settingBtn, so it needs no earlier button lookup.
				if(_con_settingBtn_hongdian==null)
					_con_settingBtn_hongdian=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("settingBtn/hongdian");
				return _con_settingBtn_hongdian;
			}
		}
		UEGUI.UETMPButton _btn_btn1;
		public UEGUI.UETMPButton btn_btn1
		{
			get{
				if(_btn_btn1==null)
					_btn_btn1=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("content/btn1");
				return _btn_btn1;
			}
		}
		UEGUI.UEContainer _btn_btn1_hongdian;
		public UEGUI.UEContainer btn_btn1_hongdian
		{
			get{
				// btn1 to btn4 and their markers follow one scheme: the button is at content/btnN
				// and its hongdian is under content/btnN/Label, so adding a fifth means copying
				// both properties with the new index.
				if(_btn_btn1_hongdian==null)
					_btn_btn1_hongdian=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("content/btn1/Label/hongdian");
				return _btn_btn1_hongdian;
			}
		}
		UEGUI.UETMPButton _btn_btn2;
		public UEGUI.UETMPButton btn_btn2
		{
			get{
				if(_btn_btn2==null)
					_btn_btn2=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("content/btn2");
				return _btn_btn2;
			}
		}
		UEGUI.UEContainer _btn_btn2_hongdian;
		public UEGUI.UEContainer btn_btn2_hongdian
		{
			get{
				if(_btn_btn2_hongdian==null)
					_btn_btn2_hongdian=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("content/btn2/Label/hongdian");
				return _btn_btn2_hongdian;
			}
		}
		UEGUI.UETMPButton _btn_btn3;
		public UEGUI.UETMPButton btn_btn3
		{
			get{
				if(_btn_btn3==null)
					_btn_btn3=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("content/btn3");
				return _btn_btn3;
			}
		}
		UEGUI.UEContainer _btn_btn3_hongdian;
		public UEGUI.UEContainer btn_btn3_hongdian
		{
			get{
				if(_btn_btn3_hongdian==null)
					_btn_btn3_hongdian=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("content/btn3/Label/hongdian");
				return _btn_btn3_hongdian;
			}
		}
		UEGUI.UETMPButton _btn_btn4;
		public UEGUI.UETMPButton btn_btn4
		{
			get{
				if(_btn_btn4==null)
					_btn_btn4=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("content/btn4");
				return _btn_btn4;
			}
		}
		UEGUI.UEContainer _btn_btn4_hongdian;
		public UEGUI.UEContainer btn_btn4_hongdian
		{
			get{
				if(_btn_btn4_hongdian==null)
					_btn_btn4_hongdian=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("content/btn4/Label/hongdian");
				return _btn_btn4_hongdian;
			}
		}

		UEGUI.UEContainer _cont_content;
		public UEGUI.UEContainer cont_content
		{
			get{
				// Although content is the parent of the four buttons, their properties don't go
				// through this one; each resolves its full path from the root.
				if(_cont_content==null)
					_cont_content=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("content");
				return _cont_content;
			}
		}
		UEGUI.UEImage _img_chenghao;
		public UEGUI.UEImage img_chenghao
		{
			get{
				// The chenghao image and the wu text share a chenghao parent node, and the nested
				// image has the same name as that parent.
				if(_img_chenghao==null)
					_img_chenghao=m_uiTrans.FindUEComponent<UEGUI.UEImage>("chenghao/chenghao");
				return _img_chenghao;
			}
		}
		UEGUI.UETMPText _txt_wu_h34_t2;
		public UEGUI.UETMPText txt_wu_h34_t2
		{
			get{
				if(_txt_wu_h34_t2==null)
					_txt_wu_h34_t2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("chenghao/wu_h34_t2");
				return _txt_wu_h34_t2;
			}
		}


        // 传入UI游戏对象
        public virtual void SetObjUI(GameObject objUI)
        {
            // With a null objUI only an error is logged, and m_objUI and m_uiTrans keep the values
            // they had before.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        // 创建UI
        public virtual bool Create(GameObject objUI)
        {
            // SetObjUI comes first because every property that OnCreate touches resolves its
            // widget through m_uiTrans.
            this.SetObjUI(objUI);
            return OnCreate();
        }

        // 创建时调用
        protected virtual bool OnCreate()
        {
            // Each registration passes a virtual method, so a subclass override is the one
            // invoked; the handlers in this class have empty bodies.
            slider_Slider.AddValueChangedAction(On_slider_Slider);
            btn_tequan.AddClickAction(On_ClickBtn_tequan);
            btn_fuzhi.AddClickAction(On_ClickBtn_fuzhi);
            btn_settingBtn.AddClickAction(On_ClickBtn_settingBtn);
            btn_btn1.AddClickAction(On_ClickBtn_btn1);
            btn_btn2.AddClickAction(On_ClickBtn_btn2);
            btn_btn3.AddClickAction(On_ClickBtn_btn3);
            btn_btn4.AddClickAction(On_ClickBtn_btn4);
			// This base always reports success; Create returns this value, so an override may
			// return false to signal failure.
			return true;
        }
        // 当slider_Slider改变时触发
        public virtual void On_slider_Slider(float value)
        {

        }

        // 当btn_tequan点击时触发
        public virtual void On_ClickBtn_tequan(GameObject btnGo)
        {

        }

        // 当btn_fuzhi点击时触发
        public virtual void On_ClickBtn_fuzhi(GameObject btnGo)
        {

        }

        // 当btn_settingBtn点击时触发
        public virtual void On_ClickBtn_settingBtn(GameObject btnGo)
        {

        }

        // 当btn_btn1点击时触发
        public virtual void On_ClickBtn_btn1(GameObject btnGo)
        {

        }

        // 当btn_btn2点击时触发
        public virtual void On_ClickBtn_btn2(GameObject btnGo)
        {

        }

        // 当btn_btn3点击时触发
        public virtual void On_ClickBtn_btn3(GameObject btnGo)
        {

        }

        // 当btn_btn4点击时触发
        public virtual void On_ClickBtn_btn4(GameObject btnGo)
        {

        }
    }
}
