/*
 * Finds and caches UI components for a row layout with a 'paimingxinxi' group, several texts, an
 * icon and a 'heroPt' node. Under 'heroPt' sit three sibling 'ugui_common_herohead' subtrees that
 * share one inner layout. Create stores the root through SetObjUI, then runs OnCreate, which reads
 * the button and slider properties and binds each to its own virtual handler. Those nine
 * components are looked up during creation. Every other property is looked up on its first read
 * and kept in a private field. No lookup works before a root is set, because all paths are
 * relative to m_uiTrans.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;
using DG.Tweening;

namespace JalreRia
{
	public class UE_lordrankitem : IMsgPipe
	{
		public GameObject m_objUI;
		/// <summary>
		/// Root that every relative path below is searched from. It is set only by SetObjUI when
		/// given a non-null object.
		/// </summary>
		protected Transform m_uiTrans;
		private UEImage _img_dongtian_paiming01;
		private UETMPText _txt_text;
		private UETMPText _txt_name_h30_t5;
		private UETMPText _txt_zhanlizhi_h38_t5;
		private UETMPText _txt_gonghuiname_h30_t5;
		private UEImage _img_icon_gonghui_szie30;
		private UEContainer _cont_heroPt;
		/// <summary>
		/// This group covers the unsuffixed hero-head subtree. The groups suffixed _1 and _2 that
		/// follow repeat the same eleven fields one to one for the copies named ' (1)' and ' (2)'.
		/// </summary>
		private UEContainer _cont_ugui_common_herohead;
		private UEImage _img_cmn_daojukuang3;
		private UETMPButton _btn_zengjia;
		private UEContainer _cont_role_xinxi;
		private UETMPButton _btn_wj_sunwukong;
		private UEImage _img_cmn_icon_huo;
		private UEImage _img_cmn_icon_quality;
		private UEContainer _cont_xingji;
		private UEContainer _cont_StarScrollView;
		private UEContainer _cont_yishangzhen;
		private UESlider _slider_xue_slider;
		private UEContainer _cont_chaxuan;
		private UEContainer _cont_gouxuan;
		/// <summary>
		/// Fields for the ' (1)' copy. They match the unsuffixed group member for member.
		/// </summary>
		private UEContainer _cont_ugui_common_herohead1;
		private UEImage _img_cmn_daojukuang3_1;
		private UETMPButton _btn_zengjia_1;
		private UEContainer _cont_role_xinxi_1;
		private UETMPButton _btn_wj_sunwukong_1;
		private UEImage _img_cmn_icon_huo_1;
		private UEImage _img_cmn_icon_quality_1;
		private UEContainer _cont_xingji_1;
		private UEContainer _cont_StarScrollView_1;
		private UEContainer _cont_yishangzhen_1;
		private UESlider _slider_xue_slider_1;
		private UEContainer _cont_chaxuan_1;
		private UEContainer _cont_gouxuan_1;
		/// <summary>
		/// Fields for the ' (2)' copy. They match the unsuffixed group member for member.
		/// </summary>
		private UEContainer _cont_ugui_common_herohead2;
		private UEImage _img_cmn_daojukuang3_2;
		private UETMPButton _btn_zengjia_2;
		private UEContainer _cont_role_xinxi_2;
		private UETMPButton _btn_wj_sunwukong_2;
		private UEImage _img_cmn_icon_huo_2;
		private UEImage _img_cmn_icon_quality_2;
		private UEContainer _cont_xingji_2;
		private UEContainer _cont_StarScrollView_2;
		private UEContainer _cont_yishangzhen_2;
		private UESlider _slider_xue_slider_2;
		private UEContainer _cont_chaxuan_2;
		private UEContainer _cont_gouxuan_2;
		public UEImage img_dongtian_paiming01
		{
			get {
				// A lookup runs only while the field is null. When it yields null, nothing is
				// cached and the next read searches again.
				if(_img_dongtian_paiming01==null)
				{
					_img_dongtian_paiming01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/paimingxinxi/dongtian_paiming01");
				}
				return _img_dongtian_paiming01;
			}
		}
		public UETMPText txt_text
		{
			get {
				if(_txt_text==null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/paimingxinxi/txt_text");
				}
				return _txt_text;
			}
		}
		public UETMPText txt_name_h30_t5
		{
			get {
				if(_txt_name_h30_t5==null)
				{
					// Name and 'gonghuiname' texts sit directly under 'list', while the text read
					// next is nested one level deeper under 'zhanli'.
					_txt_name_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/name_h30_t5");
				}
				return _txt_name_h30_t5;
			}
		}
		public UETMPText txt_zhanlizhi_h38_t5
		{
			get {
				if(_txt_zhanlizhi_h38_t5==null)
				{
					_txt_zhanlizhi_h38_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/zhanli/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5;
			}
		}
		public UETMPText txt_gonghuiname_h30_t5
		{
			get {
				if(_txt_gonghuiname_h30_t5==null)
				{
					_txt_gonghuiname_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/gonghuiname_h30_t5");
				}
				return _txt_gonghuiname_h30_t5;
			}
		}
		public UEImage img_icon_gonghui_szie30
		{
			get {
				if(_img_icon_gonghui_szie30==null)
				{
					_img_icon_gonghui_szie30 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/icon_gonghui_szie30");
				}
				return _img_icon_gonghui_szie30;
			}
		}
		public UEContainer cont_heroPt
		{
			get {
				if(_cont_heroPt==null)
				{
					// Parent node of all three hero-head subtrees. Every hero-head path below
					// starts with this prefix.
					_cont_heroPt = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt");
				}
				return _cont_heroPt;
			}
		}
		public UEContainer cont_ugui_common_herohead
		{
			get {
				if(_cont_ugui_common_herohead==null)
				{
					// This unsuffixed subtree is matched by its exact child name. The numbered
					// copies are separate children, not found by this path.
					_cont_ugui_common_herohead = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead");
				}
				return _cont_ugui_common_herohead;
			}
		}
		public UEImage img_cmn_daojukuang3
		{
			get {
				if(_img_cmn_daojukuang3==null)
				{
					// Every hero-head path goes through the subtree's 'root_node' child. Only the
					// subtree name differs among the three copies, so the same tail addresses the
					// same widget in each.
					_img_cmn_daojukuang3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead/root_node/cmn_daojukuang3");
				}
				return _img_cmn_daojukuang3;
			}
		}
		public UETMPButton btn_zengjia
		{
			get {
				if(_btn_zengjia==null)
				{
					_btn_zengjia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/heroPt/ugui_common_herohead/root_node/zengjia");
				}
				return _btn_zengjia;
			}
		}
		public UEContainer cont_role_xinxi
		{
			get {
				if(_cont_role_xinxi==null)
				{
					_cont_role_xinxi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead/root_node/role_xinxi");
				}
				return _cont_role_xinxi;
			}
		}
		public UETMPButton btn_wj_sunwukong
		{
			get {
				if(_btn_wj_sunwukong==null)
				{
					// Nested one level deeper, under role_xinxi. The two icons that follow live in
					// the same node.
					_btn_wj_sunwukong = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/heroPt/ugui_common_herohead/root_node/role_xinxi/wj_sunwukong");
				}
				return _btn_wj_sunwukong;
			}
		}
		public UEImage img_cmn_icon_huo
		{
			get {
				if(_img_cmn_icon_huo==null)
				{
					_img_cmn_icon_huo = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead/root_node/role_xinxi/cmn_icon_huo");
				}
				return _img_cmn_icon_huo;
			}
		}
		public UEImage img_cmn_icon_quality
		{
			get {
				if(_img_cmn_icon_quality==null)
				{
					_img_cmn_icon_quality = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead/root_node/role_xinxi/cmn_icon_quality");
				}
				return _img_cmn_icon_quality;
			}
		}
		public UEContainer cont_xingji
		{
			get {
				if(_cont_xingji==null)
				{
					_cont_xingji = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead/root_node/xingji");
				}
				return _cont_xingji;
			}
		}
		public UEContainer cont_StarScrollView
		{
			get {
				if(_cont_StarScrollView==null)
				{
					// This node is fetched as a UEContainer, so only container members are
					// reachable through this property.
					_cont_StarScrollView = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead/root_node/xingji/StarScrollView");
				}
				return _cont_StarScrollView;
			}
		}
		public UEContainer cont_yishangzhen
		{
			get {
				if(_cont_yishangzhen==null)
				{
					_cont_yishangzhen = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead/root_node/yishangzhen");
				}
				return _cont_yishangzhen;
			}
		}
		public UESlider slider_xue_slider
		{
			get {
				if(_slider_xue_slider==null)
				{
					// One of the three sliders that OnCreate subscribes to. Its changes reach
					// On_slider_xue_slider with the new float value.
					_slider_xue_slider = m_uiTrans.FindUEComponent<UEGUI.UESlider>("list/heroPt/ugui_common_herohead/root_node/xue_slider");
				}
				return _slider_xue_slider;
			}
		}
		public UEContainer cont_chaxuan
		{
			get {
				if(_cont_chaxuan==null)
				{
					_cont_chaxuan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead/root_node/chaxuan");
				}
				return _cont_chaxuan;
			}
		}
		public UEContainer cont_gouxuan
		{
			get {
				if(_cont_gouxuan==null)
				{
					_cont_gouxuan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead/root_node/gouxuan");
				}
				return _cont_gouxuan;
			}
		}
		public UEContainer cont_ugui_common_herohead1
		{
			get {
				if(_cont_ugui_common_herohead1==null)
				{
					// The lookup string must match the child name exactly, including the space and
					// '(1)'. Renaming that node in the hierarchy changes what this property finds.
					_cont_ugui_common_herohead1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)");
				}
				return _cont_ugui_common_herohead1;
			}
		}
		public UEImage img_cmn_daojukuang3_1
		{
			get {
				if(_img_cmn_daojukuang3_1==null)
				{
					// The same tail as the unsuffixed image, but rooted at the ' (1)' copy, so it
					// resolves to a different object.
					_img_cmn_daojukuang3_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead (1)/root_node/cmn_daojukuang3");
				}
				return _img_cmn_daojukuang3_1;
			}
		}
		public UETMPButton btn_zengjia_1
		{
			get {
				if(_btn_zengjia_1==null)
				{
					// Bound in OnCreate to On_ClickBtn_zengjia_1, so a click here is told apart
					// from the other two copies by handler, not by argument.
					_btn_zengjia_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/heroPt/ugui_common_herohead (1)/root_node/zengjia");
				}
				return _btn_zengjia_1;
			}
		}
		public UEContainer cont_role_xinxi_1
		{
			get {
				if(_cont_role_xinxi_1==null)
				{
					_cont_role_xinxi_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)/root_node/role_xinxi");
				}
				return _cont_role_xinxi_1;
			}
		}
		public UETMPButton btn_wj_sunwukong_1
		{
			get {
				if(_btn_wj_sunwukong_1==null)
				{
					_btn_wj_sunwukong_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/heroPt/ugui_common_herohead (1)/root_node/role_xinxi/wj_sunwukong");
				}
				return _btn_wj_sunwukong_1;
			}
		}
		public UEImage img_cmn_icon_huo_1
		{
			get {
				if(_img_cmn_icon_huo_1==null)
				{
					_img_cmn_icon_huo_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead (1)/root_node/role_xinxi/cmn_icon_huo");
				}
				return _img_cmn_icon_huo_1;
			}
		}
		public UEImage img_cmn_icon_quality_1
		{
			get {
				if(_img_cmn_icon_quality_1==null)
				{
					_img_cmn_icon_quality_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead (1)/root_node/role_xinxi/cmn_icon_quality");
				}
				return _img_cmn_icon_quality_1;
			}
		}
		public UEContainer cont_xingji_1
		{
			get {
				if(_cont_xingji_1==null)
				{
					_cont_xingji_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)/root_node/xingji");
				}
				return _cont_xingji_1;
			}
		}
		public UEContainer cont_StarScrollView_1
		{
			get {
				if(_cont_StarScrollView_1==null)
				{
					_cont_StarScrollView_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)/root_node/xingji/StarScrollView");
				}
				return _cont_StarScrollView_1;
			}
		}
		public UEContainer cont_yishangzhen_1
		{
			get {
				if(_cont_yishangzhen_1==null)
				{
					_cont_yishangzhen_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)/root_node/yishangzhen");
				}
				return _cont_yishangzhen_1;
			}
		}
		public UESlider slider_xue_slider_1
		{
			get {
				if(_slider_xue_slider_1==null)
				{
					// The ' (1)' slider reports to its own handler, On_slider_xue_slider_1.
					_slider_xue_slider_1 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("list/heroPt/ugui_common_herohead (1)/root_node/xue_slider");
				}
				return _slider_xue_slider_1;
			}
		}
		public UEContainer cont_chaxuan_1
		{
			get {
				if(_cont_chaxuan_1==null)
				{
					_cont_chaxuan_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)/root_node/chaxuan");
				}
				return _cont_chaxuan_1;
			}
		}
		public UEContainer cont_gouxuan_1
		{
			get {
				if(_cont_gouxuan_1==null)
				{
					_cont_gouxuan_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (1)/root_node/gouxuan");
				}
				return _cont_gouxuan_1;
			}
		}
		public UEContainer cont_ugui_common_herohead2
		{
			get {
				if(_cont_ugui_common_herohead2==null)
				{
					// The ' (2)' copy, again matched by exact name with the space and parentheses.
					_cont_ugui_common_herohead2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)");
				}
				return _cont_ugui_common_herohead2;
			}
		}
		public UEImage img_cmn_daojukuang3_2
		{
			get {
				if(_img_cmn_daojukuang3_2==null)
				{
					// Same tail as the other two daojukuang3 images, resolved under the ' (2)'
					// subtree.
					_img_cmn_daojukuang3_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead (2)/root_node/cmn_daojukuang3");
				}
				return _img_cmn_daojukuang3_2;
			}
		}
		public UETMPButton btn_zengjia_2
		{
			get {
				if(_btn_zengjia_2==null)
				{
					_btn_zengjia_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/heroPt/ugui_common_herohead (2)/root_node/zengjia");
				}
				return _btn_zengjia_2;
			}
		}
		public UEContainer cont_role_xinxi_2
		{
			get {
				if(_cont_role_xinxi_2==null)
				{
					_cont_role_xinxi_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)/root_node/role_xinxi");
				}
				return _cont_role_xinxi_2;
			}
		}
		public UETMPButton btn_wj_sunwukong_2
		{
			get {
				if(_btn_wj_sunwukong_2==null)
				{
					_btn_wj_sunwukong_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("list/heroPt/ugui_common_herohead (2)/root_node/role_xinxi/wj_sunwukong");
				}
				return _btn_wj_sunwukong_2;
			}
		}
		public UEImage img_cmn_icon_huo_2
		{
			get {
				if(_img_cmn_icon_huo_2==null)
				{
					_img_cmn_icon_huo_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead (2)/root_node/role_xinxi/cmn_icon_huo");
				}
				return _img_cmn_icon_huo_2;
			}
		}
		public UEImage img_cmn_icon_quality_2
		{
			get {
				if(_img_cmn_icon_quality_2==null)
				{
					_img_cmn_icon_quality_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/heroPt/ugui_common_herohead (2)/root_node/role_xinxi/cmn_icon_quality");
				}
				return _img_cmn_icon_quality_2;
			}
		}
		public UEContainer cont_xingji_2
		{
			get {
				if(_cont_xingji_2==null)
				{
					_cont_xingji_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)/root_node/xingji");
				}
				return _cont_xingji_2;
			}
		}
		public UEContainer cont_StarScrollView_2
		{
			get {
				if(_cont_StarScrollView_2==null)
				{
					_cont_StarScrollView_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)/root_node/xingji/StarScrollView");
				}
				return _cont_StarScrollView_2;
			}
		}
		public UEContainer cont_yishangzhen_2
		{
			get {
				if(_cont_yishangzhen_2==null)
				{
					_cont_yishangzhen_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)/root_node/yishangzhen");
				}
				return _cont_yishangzhen_2;
			}
		}
		public UESlider slider_xue_slider_2
		{
			get {
				if(_slider_xue_slider_2==null)
				{
					// The ' (2)' slider, bound to On_slider_xue_slider_2 during OnCreate.
					_slider_xue_slider_2 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("list/heroPt/ugui_common_herohead (2)/root_node/xue_slider");
				}
				return _slider_xue_slider_2;
			}
		}
		public UEContainer cont_chaxuan_2
		{
			get {
				if(_cont_chaxuan_2==null)
				{
					_cont_chaxuan_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)/root_node/chaxuan");
				}
				return _cont_chaxuan_2;
			}
		}
		public UEContainer cont_gouxuan_2
		{
			get {
				if(_cont_gouxuan_2==null)
				{
					_cont_gouxuan_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/heroPt/ugui_common_herohead (2)/root_node/gouxuan");
				}
				return _cont_gouxuan_2;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			if( objUI != null )
			{
				// A new root does not clear fields already filled, so properties read before this
				// call keep pointing into the earlier hierarchy.
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				return;
			}
			// With a null argument, the error is logged and any earlier root stays in place.
			Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			// OnCreate runs even when SetObjUI rejected its argument. Because OnCreate reads
			// properties that search from m_uiTrans, a root must already be set for creation to
			// work.
			SetObjUI(objUI);
			return OnCreate();
		}
		protected virtual bool OnCreate()
		{
			// Reading each property here performs its first lookup, so these nine components are
			// cached when found. Handlers are passed as groups of virtual methods, so each
			// delegate calls the most-derived override.
			btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
			btn_wj_sunwukong.AddClickAction(On_ClickBtn_wj_sunwukong);
			// Slider handlers receive the new float value rather than the GameObject that button
			// handlers get.
			slider_xue_slider.AddValueChangedAction(On_slider_xue_slider);
			// The same three bindings repeat for the ' (1)' subtree, then for ' (2)'. Each copy
			// has its own handler, which is the only way a subclass can tell which subtree fired.
			btn_zengjia_1.AddClickAction(On_ClickBtn_zengjia_1);
			btn_wj_sunwukong_1.AddClickAction(On_ClickBtn_wj_sunwukong_1);
			slider_xue_slider_1.AddValueChangedAction(On_slider_xue_slider_1);
			btn_zengjia_2.AddClickAction(On_ClickBtn_zengjia_2);
			btn_wj_sunwukong_2.AddClickAction(On_ClickBtn_wj_sunwukong_2);
			slider_xue_slider_2.AddValueChangedAction(On_slider_xue_slider_2);
			// Returns true without checking any binding.
			return true;
		}
		/// <summary>
		/// Every handler is empty here. Behavior comes only from overriding these methods in a
		/// subclass, since OnCreate has already bound the virtual methods.
		/// </summary>
		public virtual void On_ClickBtn_zengjia(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_wj_sunwukong(GameObject btnGo)
		{
		}
		/// <summary>
		/// Receives the value of the unsuffixed slider each time it changes.
		/// </summary>
		public virtual void On_slider_xue_slider(float value)
		{
		}
		public virtual void On_ClickBtn_zengjia_1(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_wj_sunwukong_1(GameObject btnGo)
		{
		}
		/// <summary>
		/// Receives the value of the ' (1)' slider.
		/// </summary>
		public virtual void On_slider_xue_slider_1(float value)
		{
		}
		public virtual void On_ClickBtn_zengjia_2(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_wj_sunwukong_2(GameObject btnGo)
		{
		}
		/// <summary>
		/// Receives the value of the ' (2)' slider. It is the last of the nine handlers OnCreate
		/// binds.
		/// </summary>
		public virtual void On_slider_xue_slider_2(float value)
		{
		}
	}
}
