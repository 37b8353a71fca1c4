/*
 * Binds one prefab instance's hierarchy to typed UI handles for a deployment hero entry. SetObjUI
 * or Create stores the root GameObject and its Transform. After that, each public property looks
 * up one child by a fixed slash-separated path under that Transform on first read and caches it in
 * its matching private field. The paths form three groups: direct children of "list", a first
 * common item under "list/keepSys/ugui_common_item (1)", and a second copy of the same subtree
 * under "ugui_common_item (2)". The root must be set before any property is read, since every
 * lookup starts from m_uiTrans.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using UnityEngine.Events;

namespace JalreRia
{
    /// <summary>
    /// Holds no state besides the root references and the cached handles. Nothing here clears the
    /// caches, so handles found under one root stay in use if SetObjUI is later given another root.
    /// </summary>
    public class UE_deploymentHeroItem : IMsgPipe
    {
        /// <summary>
        /// Root GameObject set by SetObjUI; it is only replaced when a non-null object is passed.
        /// </summary>
        public GameObject m_objUI;
		/// <summary>
		/// Transform of m_objUI, stored once in SetObjUI; every path below is relative to it, so no
		/// path starts with the root's own name.
		/// </summary>
		protected Transform m_uiTrans;

		#region controller
		#endregion
		#region element

		/// <summary>
		/// Backing fields for the lazy properties below; each stays null until its property is
		/// first read. If a lookup returns null, the field stays null and the next read searches
		/// again.
		/// </summary>
		private UETMPText _txt_zhenwei_h34_t1;
		private UETMPText _txt_tishi_h30_t1;
		private UEContainer _cont_keepSys;
		private UEContainer _cont_ugui_common_item1;
		private UEContainer _container;
		private UEImage _img_bg_item;
		private UEImage _img_bg_gradeframe;
		private UEImage _img_itemicon;
		private UEContainer _cont_baozhuLV;
		private UETMPText _txt_lv;
		private UETMPText _txt_baozhuLV_h38_t1;
		private UEContainer _cont_xingji;
		private UETMPText _txt_xingji_h30_t1;
		private UEImage _img_shouci;
		private UETMPText _txt_text;
		private UEContainer _cont_bide;
		private UETMPText _txt_sign_name_h28_t4;
		private UEContainer _cont_gailv;
		private UETMPText _txt_sign_name_h28_t3;
		private UEContainer _cont_xin;
		private UEContainer _cont_shuangbei;
		private UEImage _img_yiyongyou;
		private UETMPText _txt_text_1;
		private UEContainer _cont_kejihuo;
		private UETMPText _txt_text_2;
		/// <summary>
		/// Fields from here to _txt_text_5 mirror the ones above for the second item slot; the text
		/// fields keep counting (_txt_text_3 to _5) instead of taking a _1 suffix.
		/// </summary>
		private UEContainer _cont_ugui_common_item2;
		private UEContainer _container_1;
		private UEImage _img_bg_item_1;
		private UEImage _img_bg_gradeframe_1;
		private UEImage _img_itemicon_1;
		private UEContainer _cont_baozhuLV_1;
		private UETMPText _txt_lv_1;
		private UETMPText _txt_baozhuLV_h38_t1_1;
		private UEContainer _cont_xingji_1;
		private UETMPText _txt_xingji_h30_t1_1;
		private UEImage _img_shouci_1;
		private UETMPText _txt_text_3;
		private UEContainer _cont_bide_1;
		private UETMPText _txt_sign_name_h28_t4_1;
		private UEContainer _cont_gailv_1;
		private UETMPText _txt_sign_name_h28_t3_1;
		private UEContainer _cont_xin_1;
		private UEContainer _cont_shuangbei_1;
		private UEImage _img_yiyongyou_1;
		private UETMPText _txt_text_4;
		private UEContainer _cont_kejihuo_1;
		private UETMPText _txt_text_5;
		/// <summary>
		/// The remaining fields refer to direct children of list, outside keepSys.
		/// </summary>
		private UEContainer _cont_heroPt;
		private UETMPText _txt_zhanlizhi_h38_t1;
		private UEImage _img_cmn_icon_down01;
		private UEImage _img_cmn_icon_up01;

		/// <summary>
		/// Pattern shared by every property: test the cached field, look the child up from
		/// m_uiTrans by path only while it is null, then return the field. Any change to the prefab
		/// hierarchy has to be matched in the path string.
		/// </summary>
		public UETMPText txt_zhenwei_h34_t1
		{
			get
			{
				if( _txt_zhenwei_h34_t1 == null ) 
					_txt_zhenwei_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>( "list/zhenwei_h34_t1" );
				return _txt_zhenwei_h34_t1;
			}
		}

		public UETMPText txt_tishi_h30_t1
		{
			get
			{
				if( _txt_tishi_h30_t1 == null ) 
					_txt_tishi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>( "list/tishi_h30_t1" );
				return _txt_tishi_h30_t1;
			}
		}

		/// <summary>
		/// keepSys is the parent of both common item slots, so every slot path below passes through
		/// it.
		/// </summary>
		public UEContainer cont_keepSys
		{
			get
			{
				if( _cont_keepSys == null ) 
					_cont_keepSys = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys" );
				return _cont_keepSys;
			}
		}

		/// <summary>
		/// First item slot; the parenthesised suffix, space included, is part of the node name as
		/// written in the path.
		/// </summary>
		public UEContainer cont_ugui_common_item1
		{
			get
			{
				if( _cont_ugui_common_item1 == null ) 
					_cont_ugui_common_item1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)" );
				return _cont_ugui_common_item1;
			}
		}

		/// <summary>
		/// A node named container exists under both slots, and only the path prefix decides which
		/// one is returned: this is slot (1), and container_1 is slot (2).
		/// </summary>
		public UEContainer container
		{
			get
			{
				if( _container == null ) 
					_container = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container" );
				return _container;
			}
		}

		public UEImage img_bg_item
		{
			get
			{
				if( _img_bg_item == null ) 
					_img_bg_item = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (1)/container/bg_item" );
				return _img_bg_item;
			}
		}

		public UEImage img_bg_gradeframe
		{
			get
			{
				if( _img_bg_gradeframe == null ) 
					_img_bg_gradeframe = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (1)/container/bg_gradeframe" );
				return _img_bg_gradeframe;
			}
		}

		public UEImage img_itemicon
		{
			get
			{
				if( _img_itemicon == null ) 
					_img_itemicon = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (1)/container/img_itemicon" );
				return _img_itemicon;
			}
		}

		/// <summary>
		/// The baozhuLV node groups two text children, lv and baozhuLV_h38_t1, each resolved by its
		/// own property below.
		/// </summary>
		public UEContainer cont_baozhuLV
		{
			get
			{
				if( _cont_baozhuLV == null ) 
					_cont_baozhuLV = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/baozhuLV" );
				return _cont_baozhuLV;
			}
		}

		public UETMPText txt_lv
		{
			get
			{
				if( _txt_lv == null ) 
					_txt_lv = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/baozhuLV/lv" );
				return _txt_lv;
			}
		}

		public UETMPText txt_baozhuLV_h38_t1
		{
			get
			{
				if( _txt_baozhuLV_h38_t1 == null ) 
					_txt_baozhuLV_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/baozhuLV/baozhuLV_h38_t1" );
				return _txt_baozhuLV_h38_t1;
			}
		}

		public UEContainer cont_xingji
		{
			get
			{
				if( _cont_xingji == null ) 
					_cont_xingji = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/xingji" );
				return _cont_xingji;
			}
		}

		public UETMPText txt_xingji_h30_t1
		{
			get
			{
				if( _txt_xingji_h30_t1 == null ) 
					_txt_xingji_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/xingji/xingji_h30_t1" );
				return _txt_xingji_h30_t1;
			}
		}

		/// <summary>
		/// Under container/sign, the nodes shouci, bide, gailv, xin, shuangbei, yiyongyou and
		/// kejihuo sit side by side, and several of them have a child named text that only its
		/// parent in the path tells apart.
		/// </summary>
		public UEImage img_shouci
		{
			get
			{
				if( _img_shouci == null ) 
					_img_shouci = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (1)/container/sign/shouci" );
				return _img_shouci;
			}
		}

		/// <summary>
		/// txt_text, txt_text_1 and txt_text_2 all resolve a node called text, found under shouci,
		/// yiyongyou and kejihuo respectively in slot (1).
		/// </summary>
		public UETMPText txt_text
		{
			get
			{
				if( _txt_text == null ) 
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/sign/shouci/text" );
				return _txt_text;
			}
		}

		public UEContainer cont_bide
		{
			get
			{
				if( _cont_bide == null ) 
					_cont_bide = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/sign/bide" );
				return _cont_bide;
			}
		}

		public UETMPText txt_sign_name_h28_t4
		{
			get
			{
				if( _txt_sign_name_h28_t4 == null ) 
					_txt_sign_name_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/sign/bide/sign_name_h28_t4" );
				return _txt_sign_name_h28_t4;
			}
		}

		public UEContainer cont_gailv
		{
			get
			{
				if( _cont_gailv == null ) 
					_cont_gailv = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/sign/gailv" );
				return _cont_gailv;
			}
		}

		public UETMPText txt_sign_name_h28_t3
		{
			get
			{
				if( _txt_sign_name_h28_t3 == null ) 
					_txt_sign_name_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/sign/gailv/sign_name_h28_t3" );
				return _txt_sign_name_h28_t3;
			}
		}

		public UEContainer cont_xin
		{
			get
			{
				if( _cont_xin == null ) 
					_cont_xin = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/sign/xin" );
				return _cont_xin;
			}
		}

		/// <summary>
		/// xin and shuangbei are resolved only as containers; no child of either is looked up here.
		/// </summary>
		public UEContainer cont_shuangbei
		{
			get
			{
				if( _cont_shuangbei == null ) 
					_cont_shuangbei = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/sign/shuangbei" );
				return _cont_shuangbei;
			}
		}

		public UEImage img_yiyongyou
		{
			get
			{
				if( _img_yiyongyou == null ) 
					_img_yiyongyou = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (1)/container/sign/yiyongyou" );
				return _img_yiyongyou;
			}
		}

		public UETMPText txt_text_1
		{
			get
			{
				if( _txt_text_1 == null ) 
					_txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/sign/yiyongyou/text" );
				return _txt_text_1;
			}
		}

		public UEContainer cont_kejihuo
		{
			get
			{
				if( _cont_kejihuo == null ) 
					_cont_kejihuo = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (1)/container/sign/kejihuo" );
				return _cont_kejihuo;
			}
		}

		public UETMPText txt_text_2
		{
			get
			{
				if( _txt_text_2 == null ) 
					_txt_text_2 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (1)/container/sign/kejihuo/text" );
				return _txt_text_2;
			}
		}

		/// <summary>
		/// Second item slot; its subtree has the same shape as slot (1), so each property below is
		/// the slot (1) property with the "(1)" prefix switched to "(2)".
		/// </summary>
		public UEContainer cont_ugui_common_item2
		{
			get
			{
				if( _cont_ugui_common_item2 == null ) 
					_cont_ugui_common_item2 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)" );
				return _cont_ugui_common_item2;
			}
		}

		public UEContainer container_1
		{
			get
			{
				if( _container_1 == null ) 
					_container_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container" );
				return _container_1;
			}
		}

		public UEImage img_bg_item_1
		{
			get
			{
				if( _img_bg_item_1 == null ) 
					_img_bg_item_1 = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (2)/container/bg_item" );
				return _img_bg_item_1;
			}
		}

		public UEImage img_bg_gradeframe_1
		{
			get
			{
				if( _img_bg_gradeframe_1 == null ) 
					_img_bg_gradeframe_1 = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (2)/container/bg_gradeframe" );
				return _img_bg_gradeframe_1;
			}
		}

		public UEImage img_itemicon_1
		{
			get
			{
				if( _img_itemicon_1 == null ) 
					_img_itemicon_1 = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (2)/container/img_itemicon" );
				return _img_itemicon_1;
			}
		}

		public UEContainer cont_baozhuLV_1
		{
			get
			{
				if( _cont_baozhuLV_1 == null ) 
					_cont_baozhuLV_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/baozhuLV" );
				return _cont_baozhuLV_1;
			}
		}

		public UETMPText txt_lv_1
		{
			get
			{
				if( _txt_lv_1 == null ) 
					_txt_lv_1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/baozhuLV/lv" );
				return _txt_lv_1;
			}
		}

		public UETMPText txt_baozhuLV_h38_t1_1
		{
			get
			{
				if( _txt_baozhuLV_h38_t1_1 == null ) 
					_txt_baozhuLV_h38_t1_1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/baozhuLV/baozhuLV_h38_t1" );
				return _txt_baozhuLV_h38_t1_1;
			}
		}

		public UEContainer cont_xingji_1
		{
			get
			{
				if( _cont_xingji_1 == null ) 
					_cont_xingji_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/xingji" );
				return _cont_xingji_1;
			}
		}

		public UETMPText txt_xingji_h30_t1_1
		{
			get
			{
				if( _txt_xingji_h30_t1_1 == null ) 
					_txt_xingji_h30_t1_1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/xingji/xingji_h30_t1" );
				return _txt_xingji_h30_t1_1;
			}
		}

		public UEImage img_shouci_1
		{
			get
			{
				if( _img_shouci_1 == null ) 
					_img_shouci_1 = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (2)/container/sign/shouci" );
				return _img_shouci_1;
			}
		}

		/// <summary>
		/// txt_text_3, _4 and _5 are the slot (2) counterparts of txt_text, txt_text_1 and
		/// txt_text_2, under shouci, yiyongyou and kejihuo.
		/// </summary>
		public UETMPText txt_text_3
		{
			get
			{
				if( _txt_text_3 == null ) 
					_txt_text_3 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/sign/shouci/text" );
				return _txt_text_3;
			}
		}

		public UEContainer cont_bide_1
		{
			get
			{
				if( _cont_bide_1 == null ) 
					_cont_bide_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/sign/bide" );
				return _cont_bide_1;
			}
		}

		public UETMPText txt_sign_name_h28_t4_1
		{
			get
			{
				if( _txt_sign_name_h28_t4_1 == null ) 
					_txt_sign_name_h28_t4_1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/sign/bide/sign_name_h28_t4" );
				return _txt_sign_name_h28_t4_1;
			}
		}

		public UEContainer cont_gailv_1
		{
			get
			{
				if( _cont_gailv_1 == null ) 
					_cont_gailv_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/sign/gailv" );
				return _cont_gailv_1;
			}
		}

		public UETMPText txt_sign_name_h28_t3_1
		{
			get
			{
				if( _txt_sign_name_h28_t3_1 == null ) 
					_txt_sign_name_h28_t3_1 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/sign/gailv/sign_name_h28_t3" );
				return _txt_sign_name_h28_t3_1;
			}
		}

		public UEContainer cont_xin_1
		{
			get
			{
				if( _cont_xin_1 == null ) 
					_cont_xin_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/sign/xin" );
				return _cont_xin_1;
			}
		}

		public UEContainer cont_shuangbei_1
		{
			get
			{
				if( _cont_shuangbei_1 == null ) 
					_cont_shuangbei_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/sign/shuangbei" );
				return _cont_shuangbei_1;
			}
		}

		public UEImage img_yiyongyou_1
		{
			get
			{
				if( _img_yiyongyou_1 == null ) 
					_img_yiyongyou_1 = m_uiTrans.FindUEComponent<UEImage>( "list/keepSys/ugui_common_item (2)/container/sign/yiyongyou" );
				return _img_yiyongyou_1;
			}
		}

		public UETMPText txt_text_4
		{
			get
			{
				if( _txt_text_4 == null ) 
					_txt_text_4 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/sign/yiyongyou/text" );
				return _txt_text_4;
			}
		}

		public UEContainer cont_kejihuo_1
		{
			get
			{
				if( _cont_kejihuo_1 == null ) 
					_cont_kejihuo_1 = m_uiTrans.FindUEComponent<UEContainer>( "list/keepSys/ugui_common_item (2)/container/sign/kejihuo" );
				return _cont_kejihuo_1;
			}
		}

		public UETMPText txt_text_5
		{
			get
			{
				if( _txt_text_5 == null ) 
					_txt_text_5 = m_uiTrans.FindUEComponent<UETMPText>( "list/keepSys/ugui_common_item (2)/container/sign/kejihuo/text" );
				return _txt_text_5;
			}
		}

		/// <summary>
		/// heroPt sits directly under list, next to keepSys, not inside either item slot.
		/// </summary>
		public UEContainer cont_heroPt
		{
			get
			{
				if( _cont_heroPt == null ) 
					_cont_heroPt = m_uiTrans.FindUEComponent<UEContainer>( "list/heroPt" );
				return _cont_heroPt;
			}
		}

		public UETMPText txt_zhanlizhi_h38_t1
		{
			get
			{
				if( _txt_zhanlizhi_h38_t1 == null ) 
					_txt_zhanlizhi_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>( "list/zhanlizhi_h38_t1" );
				return _txt_zhanlizhi_h38_t1;
			}
		}

		/// <summary>
		/// The down and up icons are separate nodes under list, each looked up and cached on its
		/// own.
		/// </summary>
		public UEImage img_cmn_icon_down01
		{
			get
			{
				if( _img_cmn_icon_down01 == null ) 
					_img_cmn_icon_down01 = m_uiTrans.FindUEComponent<UEImage>( "list/cmn_icon_down01" );
				return _img_cmn_icon_down01;
			}
		}

		public UEImage img_cmn_icon_up01
		{
			get
			{
				if( _img_cmn_icon_up01 == null ) 
					_img_cmn_icon_up01 = m_uiTrans.FindUEComponent<UEImage>( "list/cmn_icon_up01" );
				return _img_cmn_icon_up01;
			}
		}

		#endregion

        /// <summary>
        /// Stores the root and its Transform. A null argument only logs an error and leaves any
        /// earlier root in place. Handles already cached are not cleared here, so they keep
        /// pointing into whichever root they were first found under.
        /// </summary>
        public virtual void SetObjUI( GameObject objUI )
		{
			if( objUI != null )
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			} 
			else 
			{
				Debug.LogError("SetObjUI objUI == null");
			}
        }

        /// <summary>
        /// Binds the root, then runs OnCreate and returns its result. OnCreate runs even when objUI
        /// was null, so an override that reads properties then depends on an earlier successful
        /// SetObjUI.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Overridable setup step run by Create; the base version does nothing and returns true.
        /// </summary>
        protected virtual bool OnCreate()
		{
			return true;
		}
	}
}
