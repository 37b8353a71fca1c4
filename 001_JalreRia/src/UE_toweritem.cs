/*
 * Wraps one instantiated entry whose single button, bg, holds a nested panel. The panel has three
 * sibling containers with their entry and highlight images, a small container with two images, a
 * text and several standalone images. Every child is reached by a path from the root transform and
 * kept in its backing field after the first successful read. Create records the object through
 * SetObjUI, and then OnCreate binds the click of bg to the virtual On_ClickBtn_bg. That method
 * does nothing here, so a subclass override supplies the response. No method here shows or hides
 * any child; callers do that through the properties.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_toweritem : IMsgPipe
	{
		/// <summary>
		/// Root object of the entry, set only when SetObjUI receives a non-null object.
		/// </summary>
		public GameObject m_objUI = null;

		/// <summary>
		/// Base of every child path below. Each property reads it, so it must be set before any of
		/// them is used.
		/// </summary>
		protected Transform m_uiTrans = null;

		UEButton _btn_bg;
		/// <summary>
		/// The cache is filled only by a non-null result, so a missing child is looked up again on
		/// each read. The caches are never cleared, so after SetObjUI switches to another object,
		/// properties already read still return children of the first one.
		/// </summary>
		public UEButton btn_bg{get{if (_btn_bg == null){_btn_bg = m_uiTrans.FindUEComponent<UEButton>("bg");}return _btn_bg;}}
		UEImage _img_ceng_xinxi;
		public UEImage img_ceng_xinxi{get{if (_img_ceng_xinxi == null){_img_ceng_xinxi = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi");}return _img_ceng_xinxi;}}
		UEContainer _cont_putong;
		public UEContainer cont_putong{get{if (_cont_putong == null){_cont_putong = m_uiTrans.FindUEComponent<UEContainer>("bg/ceng_xinxi/putong");}return _cont_putong;}}
		UEImage _img_pt_rukou;
		public UEImage img_pt_rukou{get{if (_img_pt_rukou == null){_img_pt_rukou = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/putong/pt_rukou");}return _img_pt_rukou;}}
		UEImage _img_putong_rukou_light;
		/// <summary>
		/// Each highlight image sits one level deeper than its sibling entry image, under a
		/// *_highlight node, so its path has that extra segment.
		/// </summary>
		public UEImage img_putong_rukou_light{get{if (_img_putong_rukou_light == null){_img_putong_rukou_light = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/putong/putong_highlight/putong_rukou_light");}return _img_putong_rukou_light;}}
		UEContainer _cont_jingying;
		public UEContainer cont_jingying{get{if (_cont_jingying == null){_cont_jingying = m_uiTrans.FindUEComponent<UEContainer>("bg/ceng_xinxi/jingying");}return _cont_jingying;}}
		UEImage _img_jingying_rukou;
		public UEImage img_jingying_rukou{get{if (_img_jingying_rukou == null){_img_jingying_rukou = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/jingying/jingying_rukou");}return _img_jingying_rukou;}}
		UEImage _img_jingjing_rukou_light;
		public UEImage img_jingjing_rukou_light{get{if (_img_jingjing_rukou_light == null){_img_jingjing_rukou_light = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/jingying/jingjing_highlight/jingjing_rukou_light");}return _img_jingjing_rukou_light;}}
		UEContainer _cont_boss;
		public UEContainer cont_boss{get{if (_cont_boss == null){_cont_boss = m_uiTrans.FindUEComponent<UEContainer>("bg/ceng_xinxi/boss");}return _cont_boss;}}
		UEImage _img_boss_rukou;
		public UEImage img_boss_rukou{get{if (_img_boss_rukou == null){_img_boss_rukou = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/boss/boss_rukou");}return _img_boss_rukou;}}
		UEImage _img_boss_rukou_light;
		public UEImage img_boss_rukou_light{get{if (_img_boss_rukou_light == null){_img_boss_rukou_light = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/boss/boss_highlight/boss_rukou_light");}return _img_boss_rukou_light;}}
		UEContainer _cont_jiaose_size45;
		public UEContainer cont_jiaose_size45{get{if (_cont_jiaose_size45 == null){_cont_jiaose_size45 = m_uiTrans.FindUEComponent<UEContainer>("bg/ceng_xinxi/jiaose_size45");}return _cont_jiaose_size45;}}
		UEImage _img_common_daojukuang3;
		public UEImage img_common_daojukuang3{get{if (_img_common_daojukuang3 == null){_img_common_daojukuang3 = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/jiaose_size45/common_daojukuang3");}return _img_common_daojukuang3;}}
		UEImage _img_wj_xiaoyinjiao;
		public UEImage img_wj_xiaoyinjiao{get{if (_img_wj_xiaoyinjiao == null){_img_wj_xiaoyinjiao = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/jiaose_size45/wj_xiaoyinjiao");}return _img_wj_xiaoyinjiao;}}
		UEImage _img_rukou_texiao;
		public UEImage img_rukou_texiao{get{if (_img_rukou_texiao == null){_img_rukou_texiao = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/rukou_texiao");}return _img_rukou_texiao;}}
		UEImage _img_weikaiqi;
		public UEImage img_weikaiqi{get{if (_img_weikaiqi == null){_img_weikaiqi = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/weikaiqi");}return _img_weikaiqi;}}
		UETMPText _txt_cenji_h34;
		public UETMPText txt_cenji_h34{get{if (_txt_cenji_h34 == null){_txt_cenji_h34 = m_uiTrans.FindUEComponent<UETMPText>("bg/ceng_xinxi/cenji_h34");}return _txt_cenji_h34;}}
		UEImage _img_boss_biaoqian;
		public UEImage img_boss_biaoqian{get{if (_img_boss_biaoqian == null){_img_boss_biaoqian = m_uiTrans.FindUEComponent<UEImage>("bg/ceng_xinxi/boss_biaoqian");}return _img_boss_biaoqian;}}
		UEImage _img_yijisha;
		/// <summary>
		/// This image lies directly under bg, outside ceng_xinxi, unlike every other image here.
		/// </summary>
		public UEImage img_yijisha{get{if (_img_yijisha == null){_img_yijisha = m_uiTrans.FindUEComponent<UEImage>("bg/yijisha");}return _img_yijisha;}}

		public virtual void SetObjUI(GameObject objUI)
		{
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
            }else
            {
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
        {	
			// Reading btn_bg here performs its lookup, so m_uiTrans must already point at the
			// entry, or the binding has no button to attach to.
			btn_bg.AddClickAction(On_ClickBtn_bg); 
			return true;
		}

		public virtual void On_ClickBtn_bg(GameObject btnGo) 
		{
		}
		
	}
}
