/*
 * Exposes a uGUI panel's node hierarchy as typed UEGUI components and wires its buttons to click
 * handlers. Each private field caches one component, and its public property fills that field on
 * first read by looking up a slash-separated path under m_uiTrans, then returns the cached
 * reference. OnCreate reads every button property, which runs those lookups during creation, and
 * registers one virtual handler per button. The handlers have empty bodies here, so click
 * behaviour comes from overriding them. The two slots under center/pt1 and center/pt2 have
 * matching subtrees and are exposed through parallel sets of properties that are told apart by
 * numeric suffixes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using TMPro;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Derives from UGUIBase, which supplies the m_uiTrans root used by every lookup and the
	/// OnCreate hook overridden near the end. The class holds no state besides the component
	/// caches. No property has a setter, so a cached reference is only ever written by its own
	/// getter.
	/// </summary>
	public class UE_ugui_westernJourney_room : UGUIBase
	{
		/// <summary>
		/// Backing caches for the lazy properties below, one field per property. Each starts null
		/// and is assigned only inside its own getter. If a lookup returns null the field stays
		/// null, so the next read searches the hierarchy again instead of remembering the miss.
		/// </summary>
		private UEGUI.UEContainer _cont_safetyarea;
		private UEGUI.UEImage _img_XixinglixianBG02;
		private UEGUI.UEImage _img_XixinglixianBG01;
		/// <summary>
		/// Fields are declared in the order of the hierarchy walk: safetyarea, then its bottonleft,
		/// topleft, bottonright, left and center branches, with each branch's descendants listed
		/// after it.
		/// </summary>
		private UEGUI.UEContainer _cont_bottonleft;
		private UEGUI.UEImage _img_wenZUO;
		private UEGUI.UEContainer _cont_topleft;
		private UEGUI.UEImage _img_zhuangshiwen02;
		private UEGUI.UEImage _img_YX_pinzhi01;
		private UEGUI.UEButton _btn_back;
		private UEGUI.UETMPText _txt_title_s48;
		private UEGUI.UEButton _btn_helpbtn;
		private UEGUI.UEContainer _cont_bottonright;
		private UEGUI.UEImage _img_zhuangshiwen01;
		private UEGUI.UEImage _img_wenYOU;
		private UEGUI.UEButton _btn_tiaozheng;
		private UEGUI.UETMPText _txt_Text;
		private UEGUI.UEButton _btn_kaizhan;
		private UEGUI.UETMPText _txt_Text_1;
		private UEGUI.UEButton _btn_quxiao;
		private UEGUI.UETMPText _txt_Text_2;
		private UEGUI.UETMPText _txt_quxiao_s34;
		private UEGUI.UEButton _btn_zhunbei;
		private UEGUI.UETMPText _txt_Text_3;
		/// <summary>
		/// Fields from here to _txt_fangjianname_h34 cache nodes under
		/// safetyarea/left/fangjian_suoming. They are split into the jiangli, zhanlitiaozheng and
		/// guanqia sub-branches, plus two title nodes.
		/// </summary>
		private UEGUI.UEContainer _cont_left;
		private UEGUI.UEImage _img_fangjiandi;
		private UEGUI.UEImage _img_jianglidi;
		private UEGUI.UEImage _img_common_daojukuang07_03;
		private UEGUI.UEImage _img_suipian;
		private UEGUI.UETMPText _txt_shuliang_h30;
		/// <summary>
		/// _img_common_daojukuang07__4 through _txt_shuliang_h30_5 reuse names from just above with
		/// numeric suffixes. The suffix only keeps the C# identifiers distinct; the matching
		/// property shows which path each field resolves.
		/// </summary>
		private UEGUI.UEImage _img_common_daojukuang07__4;
		private UEGUI.UEImage _img_suipian_1;
		private UEGUI.UETMPText _txt_shuliang_h30_1;
		private UEGUI.UETMPText _txt_title_h34;
		private UEGUI.UEImage _img_common_daojukuang07__5;
		private UEGUI.UEImage _img_suipian_2;
		private UEGUI.UETMPText _txt_shuliang_h30_2;
		private UEGUI.UEImage _img_common_daojukuang07__6;
		private UEGUI.UEImage _img_suipian_3;
		private UEGUI.UETMPText _txt_shuliang_h30_3;
		private UEGUI.UEImage _img_common_daojukuang07__7;
		private UEGUI.UEImage _img_suipian_4;
		private UEGUI.UETMPText _txt_shuliang_h30_4;
		private UEGUI.UEImage _img_common_daojukuang07__8;
		private UEGUI.UEImage _img_suipian_5;
		private UEGUI.UETMPText _txt_shuliang_h30_5;
		private UEGUI.UETMPText _txt_title_h34_1;
		private UEGUI.UEImage _img_tiaozhengdi;
		private UEGUI.UETMPText _txt_zhanli_h38;
		private UEGUI.UEButton _btn_jia;
		private UEGUI.UEButton _btn_jian;
		private UEGUI.UETMPText _txt_zhanli_h44;
		private UEGUI.UETMPText _txt_xianzhi_h34;
		private UEGUI.UEImage _img_guanka;
		private UEGUI.UEImage _img_kuang02;
		private UEGUI.UEImage _img_kuang01;
		private UEGUI.UEImage _img_biaoqiand02;
		private UEGUI.UETMPText _txt_kunnan_h30;
		private UEGUI.UEImage _img_biaoqiand01;
		private UEGUI.UETMPText _txt_jiandan_h30;
		private UEGUI.UEButton _btn_guanqia_s42;
		private UEGUI.UEImage _img_fangjian_titlie;
		private UEGUI.UETMPText _txt_fangjianname_h34;
		/// <summary>
		/// From _cont_center on, the fields form two near-identical blocks. The unsuffixed names
		/// and the _1 names for shangzhenxinxi nodes belong to pt1, while _2, _3 and the _1 names
		/// for jiaose-level nodes belong to pt2.
		/// </summary>
		private UEGUI.UEContainer _cont_center;
		private UEGUI.UEImage _img_jiaose;
		private UEGUI.UEImage _img_zhanlidi;
		private UEGUI.UETMPText _txt_zhanlizhi_h44;
		private UEGUI.UEImage _img_wanjiadi;
		private UEGUI.UEImage _img_wifi;
		private UEGUI.UETMPText _txt_wanjianame_h30;
		private UEGUI.UEImage _img_chuzhandi;
		private UEGUI.UETMPText _txt_chuzhan_h30;
		/// <summary>
		/// _img_common_daojukuang06_03 through _img_huo, and then _img_common_daojukuang06__4
		/// through _img_huo_1, are two separate sets of caches over the same pt1 shangzhenxinxi
		/// paths.
		/// </summary>
		private UEGUI.UEImage _img_common_daojukuang06_03;
		private UEGUI.UEImage _img_Role01;
		private UEGUI.UEImage _img_xiaoxingdi;
		private UEGUI.UEImage _img_xiaoxing01;
		private UEGUI.UEImage _img_xiaoxing02;
		private UEGUI.UEImage _img_xiaoxing03;
		private UEGUI.UEImage _img_xiaoxing04;
		private UEGUI.UEImage _img_xiaoxing05;
		private UEGUI.UEImage _img_xiaoxing06;
		private UEGUI.UEImage _img_pinzhi01_xiao;
		private UEGUI.UEImage _img_huo;
		private UEGUI.UEImage _img_common_daojukuang06__4;
		private UEGUI.UEImage _img_Role01_1;
		private UEGUI.UEImage _img_xiaoxingdi_1;
		private UEGUI.UEImage _img_xiaoxing01_1;
		private UEGUI.UEImage _img_xiaoxing02_1;
		private UEGUI.UEImage _img_xiaoxing03_1;
		private UEGUI.UEImage _img_xiaoxing04_1;
		private UEGUI.UEImage _img_xiaoxing05_1;
		private UEGUI.UEImage _img_xiaoxing06_1;
		private UEGUI.UEImage _img_pinzhi01_xiao_1;
		private UEGUI.UEImage _img_huo_1;
		/// <summary>
		/// _img_xinxidi through _btn_yaoqing cache the pt1 nodes under jiaose, plus the tichu,
		/// yizhunbei, liaotiaotishi and yaoqing nodes.
		/// </summary>
		private UEGUI.UEImage _img_xinxidi;
		private UEGUI.UEImage _img_xing_big01;
		private UEGUI.UEImage _img_xing_big02;
		private UEGUI.UEImage _img_xing_big03;
		private UEGUI.UEImage _img_xing_big04;
		private UEGUI.UEImage _img_xing_big05;
		private UEGUI.UEImage _img_xing_big06;
		private UEGUI.UEImage _img_huo_big;
		private UEGUI.UEImage _img_pinzhi01_big;
		private UEGUI.UETMPText _txt_name_h30;
		private UEGUI.UEButton _btn_tichu;
		private UEGUI.UETMPText _txt_Text_4;
		private UEGUI.UEImage _img_yizhunbei;
		private UEGUI.UEImage _img_liaotiantankuang01;
		private UEGUI.UEImage _img_liaotiantankuang02;
		private UEGUI.UETMPText _txt_liaotian_h30;
		private UEGUI.UEButton _btn_yaoqing;
		/// <summary>
		/// In this block _1 marks a pt2 copy of a jiaose-level node, not a second pt1 copy as it
		/// does for _img_Role01_1 above.
		/// </summary>
		private UEGUI.UEImage _img_jiaose_1;
		private UEGUI.UEImage _img_zhanlidi_1;
		private UEGUI.UETMPText _txt_zhanlizhi_h44_1;
		private UEGUI.UEImage _img_wanjiadi_1;
		private UEGUI.UEImage _img_wifi_1;
		private UEGUI.UETMPText _txt_wanjianame_h30_1;
		private UEGUI.UEImage _img_chuzhandi_1;
		private UEGUI.UETMPText _txt_chuzhan_h30_1;
		/// <summary>
		/// The _2 and _3 suffixes both point at pt2 shangzhenxinxi paths, mirroring the unsuffixed
		/// and _1 pair used for pt1.
		/// </summary>
		private UEGUI.UEImage _img_common_daojukuang06__5;
		private UEGUI.UEImage _img_Role01_2;
		private UEGUI.UEImage _img_xiaoxingdi_2;
		private UEGUI.UEImage _img_xiaoxing01_2;
		private UEGUI.UEImage _img_xiaoxing02_2;
		private UEGUI.UEImage _img_xiaoxing03_2;
		private UEGUI.UEImage _img_xiaoxing04_2;
		private UEGUI.UEImage _img_xiaoxing05_2;
		private UEGUI.UEImage _img_xiaoxing06_2;
		private UEGUI.UEImage _img_pinzhi01_xiao_2;
		private UEGUI.UEImage _img_huo_2;
		private UEGUI.UEImage _img_common_daojukuang06__6;
		private UEGUI.UEImage _img_Role01_3;
		private UEGUI.UEImage _img_xiaoxingdi_3;
		private UEGUI.UEImage _img_xiaoxing01_3;
		private UEGUI.UEImage _img_xiaoxing02_3;
		private UEGUI.UEImage _img_xiaoxing03_3;
		private UEGUI.UEImage _img_xiaoxing04_3;
		private UEGUI.UEImage _img_xiaoxing05_3;
		private UEGUI.UEImage _img_xiaoxing06_3;
		private UEGUI.UEImage _img_pinzhi01_xiao_3;
		private UEGUI.UEImage _img_huo_3;
		private UEGUI.UEImage _img_xinxidi_1;
		private UEGUI.UEImage _img_xing_big01_1;
		private UEGUI.UEImage _img_xing_big02_1;
		private UEGUI.UEImage _img_xing_big03_1;
		private UEGUI.UEImage _img_xing_big04_1;
		private UEGUI.UEImage _img_xing_big05_1;
		private UEGUI.UEImage _img_xing_big06_1;
		private UEGUI.UEImage _img_huo_big_1;
		private UEGUI.UEImage _img_pinzhi01_big_1;
		private UEGUI.UETMPText _txt_name_h30_1;
		private UEGUI.UEButton _btn_tichu_1;
		private UEGUI.UETMPText _txt_Text_5;
		private UEGUI.UEImage _img_yizhunbei_1;
		private UEGUI.UEImage _img_liaotiantankuang01_1;
		private UEGUI.UEImage _img_liaotiantankuang02_1;
		private UEGUI.UETMPText _txt_liaotian_h30_1;
		private UEGUI.UEButton _btn_yaoqing_1;

	  /// <summary>
	  /// Root container of the panel. Every other path also begins with safetyarea/, but each
	  /// property resolves from m_uiTrans on its own, so this one does not need to be read before
	  /// the others.
	  /// </summary>
	  public UEGUI.UEContainer cont_safetyarea
	  {
	     get
	     {
	        // The null test is the only "not yet looked up" marker; there is no separate flag. A
	        // failed lookup is therefore retried on every read rather than cached as absent.
	        if (_cont_safetyarea == null)
	        {
	           // The path is relative to m_uiTrans and separates child names with '/'. Renaming or
	           // moving the node in the prefab means editing this string, because nothing checks
	           // it at compile time.
	           _cont_safetyarea = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea");
	        }
	        // Later reads return this same reference without searching again, for as long as it
	        // compares non-null.
	        return _cont_safetyarea;
	     }   
	  }
	  /// <summary>
	  /// Declared before img_XixinglixianBG01, but declaration order has no effect here, since each
	  /// getter looks up its own path only when that property is read.
	  /// </summary>
	  public UEGUI.UEImage img_XixinglixianBG02
	  {
	     get
	     {
	        if (_img_XixinglixianBG02 == null)
	        {
	           _img_XixinglixianBG02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/XixinglixianBG02");
	        }
	        return _img_XixinglixianBG02;
	     }   
	  }
	  /// <summary>
	  /// Second direct image child of safetyarea. It has its own cache field, so it is found
	  /// independently of img_XixinglixianBG02.
	  /// </summary>
	  public UEGUI.UEImage img_XixinglixianBG01
	  {
	     get
	     {
	        if (_img_XixinglixianBG01 == null)
	        {
	           _img_XixinglixianBG01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/XixinglixianBG01");
	        }
	        return _img_XixinglixianBG01;
	     }   
	  }
	  /// <summary>
	  /// Container for the bottonleft branch. The spelling is part of the path string and must
	  /// match the node name exactly.
	  /// </summary>
	  public UEGUI.UEContainer cont_bottonleft
	  {
	     get
	     {
	        if (_cont_bottonleft == null)
	        {
	           _cont_bottonleft = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottonleft");
	        }
	        return _cont_bottonleft;
	     }   
	  }
	  /// <summary>
	  /// The only component cached under bottonleft, looked up one level below that container.
	  /// </summary>
	  public UEGUI.UEImage img_wenZUO
	  {
	     get
	     {
	        if (_img_wenZUO == null)
	        {
	           _img_wenZUO = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/bottonleft/wenZUO");
	        }
	        return _img_wenZUO;
	     }   
	  }
	  /// <summary>
	  /// Container for the topleft branch. It is the parent of two images, the back and help
	  /// buttons and the title_s48 text below.
	  /// </summary>
	  public UEGUI.UEContainer cont_topleft
	  {
	     get
	     {
	        if (_cont_topleft == null)
	        {
	           _cont_topleft = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/topleft");
	        }
	        return _cont_topleft;
	     }   
	  }
	  /// <summary>
	  /// Image directly under topleft, a sibling of the back button rather than part of it.
	  /// </summary>
	  public UEGUI.UEImage img_zhuangshiwen02
	  {
	     get
	     {
	        if (_img_zhuangshiwen02 == null)
	        {
	           _img_zhuangshiwen02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/topleft/zhuangshiwen02");
	        }
	        return _img_zhuangshiwen02;
	     }   
	  }
	  /// <summary>
	  /// Another image directly under topleft, resolved independently of zhuangshiwen02.
	  /// </summary>
	  public UEGUI.UEImage img_YX_pinzhi01
	  {
	     get
	     {
	        if (_img_YX_pinzhi01 == null)
	        {
	           _img_YX_pinzhi01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/topleft/YX_pinzhi01");
	        }
	        return _img_YX_pinzhi01;
	     }   
	  }
	  /// <summary>
	  /// One of the thirteen buttons wired in OnCreate; its clicks go to On_ClickBtn_back. The
	  /// first read happens inside OnCreate, so a wrong path here shows up when the panel is
	  /// created.
	  /// </summary>
	  public UEGUI.UEButton btn_back
	  {
	     get
	     {
	        if (_btn_back == null)
	        {
	           _btn_back = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/topleft/back");
	        }
	        return _btn_back;
	     }   
	  }
	  /// <summary>
	  /// Text node named title_s48, sitting directly under topleft and not inside a button.
	  /// </summary>
	  public UEGUI.UETMPText txt_title_s48
	  {
	     get
	     {
	        if (_txt_title_s48 == null)
	        {
	           _txt_title_s48 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/title_s48");
	        }
	        return _txt_title_s48;
	     }   
	  }
	  /// <summary>
	  /// Button wired to On_ClickBtn_helpbtn in OnCreate. Like btn_back, it lives directly under
	  /// topleft.
	  /// </summary>
	  public UEGUI.UEButton btn_helpbtn
	  {
	     get
	     {
	        if (_btn_helpbtn == null)
	        {
	           _btn_helpbtn = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/topleft/helpbtn");
	        }
	        return _btn_helpbtn;
	     }   
	  }
	  /// <summary>
	  /// Container for the bottonright branch. It holds the four buttons tiaozheng, kaizhan, quxiao
	  /// and zhunbei, and each of those buttons has a Text child.
	  /// </summary>
	  public UEGUI.UEContainer cont_bottonright
	  {
	     get
	     {
	        if (_cont_bottonright == null)
	        {
	           _cont_bottonright = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottonright");
	        }
	        return _cont_bottonright;
	     }   
	  }
	  /// <summary>
	  /// Image directly under bottonright, looked up on its own path next to the four buttons.
	  /// </summary>
	  public UEGUI.UEImage img_zhuangshiwen01
	  {
	     get
	     {
	        if (_img_zhuangshiwen01 == null)
	        {
	           _img_zhuangshiwen01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/bottonright/zhuangshiwen01");
	        }
	        return _img_zhuangshiwen01;
	     }   
	  }
	  /// <summary>
	  /// Second image directly under bottonright, resolved independently of zhuangshiwen01.
	  /// </summary>
	  public UEGUI.UEImage img_wenYOU
	  {
	     get
	     {
	        if (_img_wenYOU == null)
	        {
	           _img_wenYOU = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/bottonright/wenYOU");
	        }
	        return _img_wenYOU;
	     }   
	  }
	  /// <summary>
	  /// First of the four bottonright buttons, wired to On_ClickBtn_tiaozheng.
	  /// </summary>
	  public UEGUI.UEButton btn_tiaozheng
	  {
	     get
	     {
	        if (_btn_tiaozheng == null)
	        {
	           _btn_tiaozheng = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/bottonright/tiaozheng");
	        }
	        return _btn_tiaozheng;
	     }   
	  }
	  /// <summary>
	  /// txt_Text, txt_Text_1, txt_Text_2 and txt_Text_3 all look up a child node named Text. They
	  /// differ only in the parent button segment (tiaozheng, kaizhan, quxiao, zhunbei), so the
	  /// suffix number follows declaration order and is not a node name.
	  /// </summary>
	  public UEGUI.UETMPText txt_Text
	  {
	     get
	     {
	        if (_txt_Text == null)
	        {
	           _txt_Text = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottonright/tiaozheng/Text");
	        }
	        return _txt_Text;
	     }   
	  }
	  /// <summary>
	  /// Button wired to On_ClickBtn_kaizhan. Its label is reached through txt_Text_1, not
	  /// txt_Text.
	  /// </summary>
	  public UEGUI.UEButton btn_kaizhan
	  {
	     get
	     {
	        if (_btn_kaizhan == null)
	        {
	           _btn_kaizhan = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/bottonright/kaizhan");
	        }
	        return _btn_kaizhan;
	     }   
	  }
	  /// <summary>
	  /// Text child of kaizhan. This suffix maps to the second button, per the scheme described at
	  /// txt_Text.
	  /// </summary>
	  public UEGUI.UETMPText txt_Text_1
	  {
	     get
	     {
	        if (_txt_Text_1 == null)
	        {
	           _txt_Text_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottonright/kaizhan/Text");
	        }
	        return _txt_Text_1;
	     }   
	  }
	  /// <summary>
	  /// Button wired to On_ClickBtn_quxiao. It is the only bottonright button with two text
	  /// children exposed.
	  /// </summary>
	  public UEGUI.UEButton btn_quxiao
	  {
	     get
	     {
	        if (_btn_quxiao == null)
	        {
	           _btn_quxiao = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/bottonright/quxiao");
	        }
	        return _btn_quxiao;
	     }   
	  }
	  /// <summary>
	  /// Text child of quxiao, the third button in declaration order.
	  /// </summary>
	  public UEGUI.UETMPText txt_Text_2
	  {
	     get
	     {
	        if (_txt_Text_2 == null)
	        {
	           _txt_Text_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottonright/quxiao/Text");
	        }
	        return _txt_Text_2;
	     }   
	  }
	  /// <summary>
	  /// quxiao also has a second text child, quxiao_s34, alongside Text. Both are cached in
	  /// separate fields and set independently.
	  /// </summary>
	  public UEGUI.UETMPText txt_quxiao_s34
	  {
	     get
	     {
	        if (_txt_quxiao_s34 == null)
	        {
	           _txt_quxiao_s34 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottonright/quxiao/quxiao_s34");
	        }
	        return _txt_quxiao_s34;
	     }   
	  }
	  /// <summary>
	  /// Last bottonright button, wired to On_ClickBtn_zhunbei.
	  /// </summary>
	  public UEGUI.UEButton btn_zhunbei
	  {
	     get
	     {
	        if (_btn_zhunbei == null)
	        {
	           _btn_zhunbei = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/bottonright/zhunbei");
	        }
	        return _btn_zhunbei;
	     }   
	  }
	  /// <summary>
	  /// Text child of zhunbei; the _3 suffix matches its fourth place among the bottonright
	  /// buttons.
	  /// </summary>
	  public UEGUI.UETMPText txt_Text_3
	  {
	     get
	     {
	        if (_txt_Text_3 == null)
	        {
	           _txt_Text_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottonright/zhunbei/Text");
	        }
	        return _txt_Text_3;
	     }   
	  }
	  /// <summary>
	  /// Container for the left branch. Every deeper node in this branch is reached through the
	  /// extra fangjian_suoming level.
	  /// </summary>
	  public UEGUI.UEContainer cont_left
	  {
	     get
	     {
	        if (_cont_left == null)
	        {
	           _cont_left = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left");
	        }
	        return _cont_left;
	     }   
	  }
	  /// <summary>
	  /// No property exposes fangjian_suoming itself. Its children, starting with this image, are
	  /// addressed through the full path.
	  /// </summary>
	  public UEGUI.UEImage img_fangjiandi
	  {
	     get
	     {
	        if (_img_fangjiandi == null)
	        {
	           _img_fangjiandi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/fangjiandi");
	        }
	        return _img_fangjiandi;
	     }   
	  }
	  /// <summary>
	  /// Image under the jiangli sub-branch. jiangli holds the shoutongjiangli and tongguanjiangli
	  /// groups below.
	  /// </summary>
	  public UEGUI.UEImage img_jianglidi
	  {
	     get
	     {
	        if (_img_jianglidi == null)
	        {
	           _img_jianglidi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/jianglidi");
	        }
	        return _img_jianglidi;
	     }   
	  }
	  /// <summary>
	  /// Slot image in shoutongjiangli/daojukuang. It resolves the same path string as
	  /// img_common_daojukuang07__4 further down.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang07_03
	  {
	     get
	     {
	        if (_img_common_daojukuang07_03 == null)
	        {
	           _img_common_daojukuang07_03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/daojukuang/common_daojukuang07_03");
	        }
	        return _img_common_daojukuang07_03;
	     }   
	  }
	  /// <summary>
	  /// Image inside the shoutongjiangli daojukuang; img_suipian_1 uses the same path.
	  /// </summary>
	  public UEGUI.UEImage img_suipian
	  {
	     get
	     {
	        if (_img_suipian == null)
	        {
	           _img_suipian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/daojukuang/suipian");
	        }
	        return _img_suipian;
	     }   
	  }
	  /// <summary>
	  /// Text inside the shoutongjiangli daojukuang; txt_shuliang_h30_1 looks up exactly the same
	  /// node path.
	  /// </summary>
	  public UEGUI.UETMPText txt_shuliang_h30
	  {
	     get
	     {
	        if (_txt_shuliang_h30 == null)
	        {
	           _txt_shuliang_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/daojukuang/shuliang_h30");
	        }
	        return _txt_shuliang_h30;
	     }   
	  }
	  /// <summary>
	  /// Same path string as img_common_daojukuang07_03 but a separate cache field. Each of the two
	  /// properties runs its own lookup on first read.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang07__4
	  {
	     get
	     {
	        if (_img_common_daojukuang07__4 == null)
	        {
	           _img_common_daojukuang07__4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/daojukuang/common_daojukuang07_03");
	        }
	        return _img_common_daojukuang07__4;
	     }   
	  }
	  /// <summary>
	  /// Repeats the img_suipian path under shoutongjiangli with its own cache field.
	  /// </summary>
	  public UEGUI.UEImage img_suipian_1
	  {
	     get
	     {
	        if (_img_suipian_1 == null)
	        {
	           _img_suipian_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/daojukuang/suipian");
	        }
	        return _img_suipian_1;
	     }   
	  }
	  /// <summary>
	  /// Repeats the txt_shuliang_h30 path under shoutongjiangli with its own cache field.
	  /// </summary>
	  public UEGUI.UETMPText txt_shuliang_h30_1
	  {
	     get
	     {
	        if (_txt_shuliang_h30_1 == null)
	        {
	           _txt_shuliang_h30_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/daojukuang/shuliang_h30");
	        }
	        return _txt_shuliang_h30_1;
	     }   
	  }
	  /// <summary>
	  /// Title text for shoutongjiangli, a sibling of its daojukuang node. txt_title_h34_1 is the
	  /// tongguanjiangli counterpart.
	  /// </summary>
	  public UEGUI.UETMPText txt_title_h34
	  {
	     get
	     {
	        if (_txt_title_h34 == null)
	        {
	           _txt_title_h34 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/shoutongjiangli/title_h34");
	        }
	        return _txt_title_h34;
	     }   
	  }
	  /// <summary>
	  /// First of four tongguanjiangli image properties, __5 through __8, that all use one path
	  /// string. The same holds for img_suipian_2 through _5 and txt_shuliang_h30_2 through _5.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang07__5
	  {
	     get
	     {
	        if (_img_common_daojukuang07__5 == null)
	        {
	           _img_common_daojukuang07__5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/common_daojukuang07_03");
	        }
	        return _img_common_daojukuang07__5;
	     }   
	  }
	  /// <summary>
	  /// First of four properties over the tongguanjiangli suipian path.
	  /// </summary>
	  public UEGUI.UEImage img_suipian_2
	  {
	     get
	     {
	        if (_img_suipian_2 == null)
	        {
	           _img_suipian_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/suipian");
	        }
	        return _img_suipian_2;
	     }   
	  }
	  /// <summary>
	  /// First of four properties over the tongguanjiangli shuliang_h30 path.
	  /// </summary>
	  public UEGUI.UETMPText txt_shuliang_h30_2
	  {
	     get
	     {
	        if (_txt_shuliang_h30_2 == null)
	        {
	           _txt_shuliang_h30_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/shuliang_h30");
	        }
	        return _txt_shuliang_h30_2;
	     }   
	  }
	  /// <summary>
	  /// Second property over the tongguanjiangli common_daojukuang07_03 path, cached separately
	  /// from __5.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang07__6
	  {
	     get
	     {
	        if (_img_common_daojukuang07__6 == null)
	        {
	           _img_common_daojukuang07__6 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/common_daojukuang07_03");
	        }
	        return _img_common_daojukuang07__6;
	     }   
	  }
	  /// <summary>
	  /// Second property over the tongguanjiangli suipian path.
	  /// </summary>
	  public UEGUI.UEImage img_suipian_3
	  {
	     get
	     {
	        if (_img_suipian_3 == null)
	        {
	           _img_suipian_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/suipian");
	        }
	        return _img_suipian_3;
	     }   
	  }
	  /// <summary>
	  /// Second property over the tongguanjiangli shuliang_h30 path.
	  /// </summary>
	  public UEGUI.UETMPText txt_shuliang_h30_3
	  {
	     get
	     {
	        if (_txt_shuliang_h30_3 == null)
	        {
	           _txt_shuliang_h30_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/shuliang_h30");
	        }
	        return _txt_shuliang_h30_3;
	     }   
	  }
	  /// <summary>
	  /// Third property over the tongguanjiangli common_daojukuang07_03 path.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang07__7
	  {
	     get
	     {
	        if (_img_common_daojukuang07__7 == null)
	        {
	           _img_common_daojukuang07__7 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/common_daojukuang07_03");
	        }
	        return _img_common_daojukuang07__7;
	     }   
	  }
	  /// <summary>
	  /// Third property over the tongguanjiangli suipian path.
	  /// </summary>
	  public UEGUI.UEImage img_suipian_4
	  {
	     get
	     {
	        if (_img_suipian_4 == null)
	        {
	           _img_suipian_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/suipian");
	        }
	        return _img_suipian_4;
	     }   
	  }
	  /// <summary>
	  /// Third property over the tongguanjiangli shuliang_h30 path.
	  /// </summary>
	  public UEGUI.UETMPText txt_shuliang_h30_4
	  {
	     get
	     {
	        if (_txt_shuliang_h30_4 == null)
	        {
	           _txt_shuliang_h30_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/shuliang_h30");
	        }
	        return _txt_shuliang_h30_4;
	     }   
	  }
	  /// <summary>
	  /// Fourth and last property over the tongguanjiangli common_daojukuang07_03 path.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang07__8
	  {
	     get
	     {
	        if (_img_common_daojukuang07__8 == null)
	        {
	           _img_common_daojukuang07__8 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/common_daojukuang07_03");
	        }
	        return _img_common_daojukuang07__8;
	     }   
	  }
	  /// <summary>
	  /// Fourth property over the tongguanjiangli suipian path.
	  /// </summary>
	  public UEGUI.UEImage img_suipian_5
	  {
	     get
	     {
	        if (_img_suipian_5 == null)
	        {
	           _img_suipian_5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/suipian");
	        }
	        return _img_suipian_5;
	     }   
	  }
	  /// <summary>
	  /// Fourth property over the tongguanjiangli shuliang_h30 path, closing the repeated group.
	  /// </summary>
	  public UEGUI.UETMPText txt_shuliang_h30_5
	  {
	     get
	     {
	        if (_txt_shuliang_h30_5 == null)
	        {
	           _txt_shuliang_h30_5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/daojukuang/shuliang_h30");
	        }
	        return _txt_shuliang_h30_5;
	     }   
	  }
	  /// <summary>
	  /// Title text for tongguanjiangli. The unsuffixed txt_title_h34 is the one under
	  /// shoutongjiangli.
	  /// </summary>
	  public UEGUI.UETMPText txt_title_h34_1
	  {
	     get
	     {
	        if (_txt_title_h34_1 == null)
	        {
	           _txt_title_h34_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/jiangli/tongguanjiangli/title_h34");
	        }
	        return _txt_title_h34_1;
	     }   
	  }
	  /// <summary>
	  /// Start of the zhanlitiaozheng/tiaozheng sub-group, which holds this image, zhanli_h38 and
	  /// the jia and jian buttons.
	  /// </summary>
	  public UEGUI.UEImage img_tiaozhengdi
	  {
	     get
	     {
	        if (_img_tiaozhengdi == null)
	        {
	           _img_tiaozhengdi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/zhanlitiaozheng/tiaozheng/tiaozhengdi");
	        }
	        return _img_tiaozhengdi;
	     }   
	  }
	  /// <summary>
	  /// zhanli_h38 sits inside tiaozheng, one level deeper than txt_zhanli_h44. Each needs its own
	  /// path.
	  /// </summary>
	  public UEGUI.UETMPText txt_zhanli_h38
	  {
	     get
	     {
	        if (_txt_zhanli_h38 == null)
	        {
	           _txt_zhanli_h38 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/zhanlitiaozheng/tiaozheng/zhanli_h38");
	        }
	        return _txt_zhanli_h38;
	     }   
	  }
	  /// <summary>
	  /// Button wired to On_ClickBtn_jia in OnCreate, located inside tiaozheng.
	  /// </summary>
	  public UEGUI.UEButton btn_jia
	  {
	     get
	     {
	        if (_btn_jia == null)
	        {
	           _btn_jia = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/left/fangjian_suoming/zhanlitiaozheng/tiaozheng/jia");
	        }
	        return _btn_jia;
	     }   
	  }
	  /// <summary>
	  /// Button wired to On_ClickBtn_jian, a sibling of jia. Its clicks go to a separate handler.
	  /// </summary>
	  public UEGUI.UEButton btn_jian
	  {
	     get
	     {
	        if (_btn_jian == null)
	        {
	           _btn_jian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/left/fangjian_suoming/zhanlitiaozheng/tiaozheng/jian");
	        }
	        return _btn_jian;
	     }   
	  }
	  /// <summary>
	  /// Text directly under zhanlitiaozheng, one level above txt_zhanli_h38 inside tiaozheng.
	  /// </summary>
	  public UEGUI.UETMPText txt_zhanli_h44
	  {
	     get
	     {
	        if (_txt_zhanli_h44 == null)
	        {
	           _txt_zhanli_h44 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/zhanlitiaozheng/zhanli_h44");
	        }
	        return _txt_zhanli_h44;
	     }   
	  }
	  /// <summary>
	  /// Second text directly under zhanlitiaozheng, next to txt_zhanli_h44.
	  /// </summary>
	  public UEGUI.UETMPText txt_xianzhi_h34
	  {
	     get
	     {
	        if (_txt_xianzhi_h34 == null)
	        {
	           _txt_xianzhi_h34 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/zhanlitiaozheng/xianzhi_h34");
	        }
	        return _txt_xianzhi_h34;
	     }   
	  }
	  /// <summary>
	  /// First node of the guanqia sub-branch. guanqia also holds kuang01, kuang02, biaoqian01,
	  /// biaoqian02 and the guanqia_s42 button.
	  /// </summary>
	  public UEGUI.UEImage img_guanka
	  {
	     get
	     {
	        if (_img_guanka == null)
	        {
	           _img_guanka = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/guanka");
	        }
	        return _img_guanka;
	     }   
	  }
	  /// <summary>
	  /// Image directly under guanqia, declared before kuang01 without effect on lookup.
	  /// </summary>
	  public UEGUI.UEImage img_kuang02
	  {
	     get
	     {
	        if (_img_kuang02 == null)
	        {
	           _img_kuang02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/kuang02");
	        }
	        return _img_kuang02;
	     }   
	  }
	  /// <summary>
	  /// Image directly under guanqia, resolved independently of kuang02.
	  /// </summary>
	  public UEGUI.UEImage img_kuang01
	  {
	     get
	     {
	        if (_img_kuang01 == null)
	        {
	           _img_kuang01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/kuang01");
	        }
	        return _img_kuang01;
	     }   
	  }
	  /// <summary>
	  /// Here the parent segment is biaoqian02 while the image node is biaoqiand02. Both spellings
	  /// must match the prefab for the lookup to succeed.
	  /// </summary>
	  public UEGUI.UEImage img_biaoqiand02
	  {
	     get
	     {
	        if (_img_biaoqiand02 == null)
	        {
	           _img_biaoqiand02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/biaoqian02/biaoqiand02");
	        }
	        return _img_biaoqiand02;
	     }   
	  }
	  /// <summary>
	  /// Text inside biaoqian02, a sibling of img_biaoqiand02.
	  /// </summary>
	  public UEGUI.UETMPText txt_kunnan_h30
	  {
	     get
	     {
	        if (_txt_kunnan_h30 == null)
	        {
	           _txt_kunnan_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/biaoqian02/kunnan_h30");
	        }
	        return _txt_kunnan_h30;
	     }   
	  }
	  /// <summary>
	  /// Same parent-and-child spelling split as biaoqian02: the parent is biaoqian01 and the image
	  /// node is biaoqiand01.
	  /// </summary>
	  public UEGUI.UEImage img_biaoqiand01
	  {
	     get
	     {
	        if (_img_biaoqiand01 == null)
	        {
	           _img_biaoqiand01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/biaoqian01/biaoqiand01");
	        }
	        return _img_biaoqiand01;
	     }   
	  }
	  /// <summary>
	  /// Text inside biaoqian01, the counterpart of txt_kunnan_h30 under biaoqian02.
	  /// </summary>
	  public UEGUI.UETMPText txt_jiandan_h30
	  {
	     get
	     {
	        if (_txt_jiandan_h30 == null)
	        {
	           _txt_jiandan_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/biaoqian01/jiandan_h30");
	        }
	        return _txt_jiandan_h30;
	     }   
	  }
	  /// <summary>
	  /// The only button under guanqia. The _s42 suffix is part of the node name and carries into
	  /// the handler name On_ClickBtn_guanqia_s42.
	  /// </summary>
	  public UEGUI.UEButton btn_guanqia_s42
	  {
	     get
	     {
	        if (_btn_guanqia_s42 == null)
	        {
	           _btn_guanqia_s42 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/left/fangjian_suoming/guanqia/guanqia_s42");
	        }
	        return _btn_guanqia_s42;
	     }   
	  }
	  /// <summary>
	  /// Image directly under fangjian_suoming, spelled fangjian_titlie exactly as the path
	  /// requires.
	  /// </summary>
	  public UEGUI.UEImage img_fangjian_titlie
	  {
	     get
	     {
	        if (_img_fangjian_titlie == null)
	        {
	           _img_fangjian_titlie = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/left/fangjian_suoming/fangjian_titlie");
	        }
	        return _img_fangjian_titlie;
	     }   
	  }
	  /// <summary>
	  /// Text directly under fangjian_suoming, a sibling of img_fangjian_titlie.
	  /// </summary>
	  public UEGUI.UETMPText txt_fangjianname_h34
	  {
	     get
	     {
	        if (_txt_fangjianname_h34 == null)
	        {
	           _txt_fangjianname_h34 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/fangjian_suoming/fangjianname_h34");
	        }
	        return _txt_fangjianname_h34;
	     }   
	  }
	  /// <summary>
	  /// Container for the center branch. It holds the pt1 and pt2 subtrees, whose internal layout
	  /// is the same.
	  /// </summary>
	  public UEGUI.UEContainer cont_center
	  {
	     get
	     {
	        if (_cont_center == null)
	        {
	           _cont_center = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center");
	        }
	        return _cont_center;
	     }   
	  }
	  /// <summary>
	  /// jiaose under pt1/wanjiaxinxi. It is also a parent: xinxidi, xingiji, wuxing_big, pinzhi
	  /// and name_h30 below are addressed through it.
	  /// </summary>
	  public UEGUI.UEImage img_jiaose
	  {
	     get
	     {
	        if (_img_jiaose == null)
	        {
	           _img_jiaose = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose");
	        }
	        return _img_jiaose;
	     }   
	  }
	  /// <summary>
	  /// Image under pt1 zhanli; txt_zhanlizhi_h44 is its sibling text.
	  /// </summary>
	  public UEGUI.UEImage img_zhanlidi
	  {
	     get
	     {
	        if (_img_zhanlidi == null)
	        {
	           _img_zhanlidi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/zhanli/zhanlidi");
	        }
	        return _img_zhanlidi;
	     }   
	  }
	  /// <summary>
	  /// Text under pt1 zhanli. The pt2 version is txt_zhanlizhi_h44_1.
	  /// </summary>
	  public UEGUI.UETMPText txt_zhanlizhi_h44
	  {
	     get
	     {
	        if (_txt_zhanlizhi_h44 == null)
	        {
	           _txt_zhanlizhi_h44 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/zhanli/zhanlizhi_h44");
	        }
	        return _txt_zhanlizhi_h44;
	     }   
	  }
	  /// <summary>
	  /// Image directly under pt1 wanjiaxinxi; img_wanjiadi_1 is the pt2 match.
	  /// </summary>
	  public UEGUI.UEImage img_wanjiadi
	  {
	     get
	     {
	        if (_img_wanjiadi == null)
	        {
	           _img_wanjiadi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/wanjiadi");
	        }
	        return _img_wanjiadi;
	     }   
	  }
	  /// <summary>
	  /// Image directly under pt1 wanjiaxinxi, next to the wanjianame_h30 text.
	  /// </summary>
	  public UEGUI.UEImage img_wifi
	  {
	     get
	     {
	        if (_img_wifi == null)
	        {
	           _img_wifi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/wifi");
	        }
	        return _img_wifi;
	     }   
	  }
	  /// <summary>
	  /// Text directly under pt1 wanjiaxinxi; the pt2 copy is txt_wanjianame_h30_1.
	  /// </summary>
	  public UEGUI.UETMPText txt_wanjianame_h30
	  {
	     get
	     {
	        if (_txt_wanjianame_h30 == null)
	        {
	           _txt_wanjianame_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/wanjianame_h30");
	        }
	        return _txt_wanjianame_h30;
	     }   
	  }
	  /// <summary>
	  /// Start of the pt1 chuzhan group, which contains chuzhandi, chuzhan_h30 and the
	  /// shangzhenxinxi subtree.
	  /// </summary>
	  public UEGUI.UEImage img_chuzhandi
	  {
	     get
	     {
	        if (_img_chuzhandi == null)
	        {
	           _img_chuzhandi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/chuzhandi");
	        }
	        return _img_chuzhandi;
	     }   
	  }
	  /// <summary>
	  /// Text under pt1 chuzhan, a sibling of chuzhandi and shangzhenxinxi.
	  /// </summary>
	  public UEGUI.UETMPText txt_chuzhan_h30
	  {
	     get
	     {
	        if (_txt_chuzhan_h30 == null)
	        {
	           _txt_chuzhan_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/chuzhan_h30");
	        }
	        return _txt_chuzhan_h30;
	     }   
	  }
	  /// <summary>
	  /// First property of the pt1 shangzhenxinxi set. img_common_daojukuang06__4 resolves the same
	  /// path.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang06_03
	  {
	     get
	     {
	        if (_img_common_daojukuang06_03 == null)
	        {
	           _img_common_daojukuang06_03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/daojukuang/common_daojukuang06_03");
	        }
	        return _img_common_daojukuang06_03;
	     }   
	  }
	  /// <summary>
	  /// Image under pt1 shangzhenxinxi; img_Role01_1 uses the identical path.
	  /// </summary>
	  public UEGUI.UEImage img_Role01
	  {
	     get
	     {
	        if (_img_Role01 == null)
	        {
	           _img_Role01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/Role01");
	        }
	        return _img_Role01;
	     }   
	  }
	  /// <summary>
	  /// Image under the pt1 shangzhenxinxi xingji node, parent of the six xiaoxing images.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxingdi
	  {
	     get
	     {
	        if (_img_xiaoxingdi == null)
	        {
	           _img_xiaoxingdi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxingdi");
	        }
	        return _img_xiaoxingdi;
	     }   
	  }
	  /// <summary>
	  /// First of six images under the pt1 xingji, numbered 01 to 06 in their node names.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing01
	  {
	     get
	     {
	        if (_img_xiaoxing01 == null)
	        {
	           _img_xiaoxing01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing01");
	        }
	        return _img_xiaoxing01;
	     }   
	  }
	  /// <summary>
	  /// Second xiaoxing image under the pt1 xingji.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing02
	  {
	     get
	     {
	        if (_img_xiaoxing02 == null)
	        {
	           _img_xiaoxing02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing02");
	        }
	        return _img_xiaoxing02;
	     }   
	  }
	  /// <summary>
	  /// Third xiaoxing image under the pt1 xingji.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing03
	  {
	     get
	     {
	        if (_img_xiaoxing03 == null)
	        {
	           _img_xiaoxing03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing03");
	        }
	        return _img_xiaoxing03;
	     }   
	  }
	  /// <summary>
	  /// Fourth xiaoxing image under the pt1 xingji.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing04
	  {
	     get
	     {
	        if (_img_xiaoxing04 == null)
	        {
	           _img_xiaoxing04 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing04");
	        }
	        return _img_xiaoxing04;
	     }   
	  }
	  /// <summary>
	  /// Fifth xiaoxing image under the pt1 xingji.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing05
	  {
	     get
	     {
	        if (_img_xiaoxing05 == null)
	        {
	           _img_xiaoxing05 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing05");
	        }
	        return _img_xiaoxing05;
	     }   
	  }
	  /// <summary>
	  /// Sixth and last xiaoxing image under the pt1 xingji.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing06
	  {
	     get
	     {
	        if (_img_xiaoxing06 == null)
	        {
	           _img_xiaoxing06 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing06");
	        }
	        return _img_xiaoxing06;
	     }   
	  }
	  /// <summary>
	  /// Image under shangzhenxinxi/pinzhi in pt1, distinct from img_pinzhi01_big under
	  /// jiaose/pinzhi.
	  /// </summary>
	  public UEGUI.UEImage img_pinzhi01_xiao
	  {
	     get
	     {
	        if (_img_pinzhi01_xiao == null)
	        {
	           _img_pinzhi01_xiao = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/pinzhi/pinzhi01_xiao");
	        }
	        return _img_pinzhi01_xiao;
	     }   
	  }
	  /// <summary>
	  /// Image under shangzhenxinxi/wuxing in pt1; the larger counterpart is img_huo_big under
	  /// jiaose/wuxing_big.
	  /// </summary>
	  public UEGUI.UEImage img_huo
	  {
	     get
	     {
	        if (_img_huo == null)
	        {
	           _img_huo = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/wuxing/huo");
	        }
	        return _img_huo;
	     }   
	  }
	  /// <summary>
	  /// Start of a second pt1 shangzhenxinxi set that repeats the paths of
	  /// img_common_daojukuang06_03 through img_huo one for one, each with its own cache.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang06__4
	  {
	     get
	     {
	        if (_img_common_daojukuang06__4 == null)
	        {
	           _img_common_daojukuang06__4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/daojukuang/common_daojukuang06_03");
	        }
	        return _img_common_daojukuang06__4;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_Role01, looked up separately on first read.
	  /// </summary>
	  public UEGUI.UEImage img_Role01_1
	  {
	     get
	     {
	        if (_img_Role01_1 == null)
	        {
	           _img_Role01_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/Role01");
	        }
	        return _img_Role01_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxingdi.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxingdi_1
	  {
	     get
	     {
	        if (_img_xiaoxingdi_1 == null)
	        {
	           _img_xiaoxingdi_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxingdi");
	        }
	        return _img_xiaoxingdi_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing01.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing01_1
	  {
	     get
	     {
	        if (_img_xiaoxing01_1 == null)
	        {
	           _img_xiaoxing01_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing01");
	        }
	        return _img_xiaoxing01_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing02.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing02_1
	  {
	     get
	     {
	        if (_img_xiaoxing02_1 == null)
	        {
	           _img_xiaoxing02_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing02");
	        }
	        return _img_xiaoxing02_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing03.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing03_1
	  {
	     get
	     {
	        if (_img_xiaoxing03_1 == null)
	        {
	           _img_xiaoxing03_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing03");
	        }
	        return _img_xiaoxing03_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing04.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing04_1
	  {
	     get
	     {
	        if (_img_xiaoxing04_1 == null)
	        {
	           _img_xiaoxing04_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing04");
	        }
	        return _img_xiaoxing04_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing05.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing05_1
	  {
	     get
	     {
	        if (_img_xiaoxing05_1 == null)
	        {
	           _img_xiaoxing05_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing05");
	        }
	        return _img_xiaoxing05_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing06.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing06_1
	  {
	     get
	     {
	        if (_img_xiaoxing06_1 == null)
	        {
	           _img_xiaoxing06_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing06");
	        }
	        return _img_xiaoxing06_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_pinzhi01_xiao.
	  /// </summary>
	  public UEGUI.UEImage img_pinzhi01_xiao_1
	  {
	     get
	     {
	        if (_img_pinzhi01_xiao_1 == null)
	        {
	           _img_pinzhi01_xiao_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/pinzhi/pinzhi01_xiao");
	        }
	        return _img_pinzhi01_xiao_1;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_huo, closing the second pt1 shangzhenxinxi set.
	  /// </summary>
	  public UEGUI.UEImage img_huo_1
	  {
	     get
	     {
	        if (_img_huo_1 == null)
	        {
	           _img_huo_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/chuzhan/shangzhenxinxi/wuxing/huo");
	        }
	        return _img_huo_1;
	     }   
	  }
	  /// <summary>
	  /// First node reached through jiaose in pt1; the following star, element and quality images
	  /// share the jiaose parent.
	  /// </summary>
	  public UEGUI.UEImage img_xinxidi
	  {
	     get
	     {
	        if (_img_xinxidi == null)
	        {
	           _img_xinxidi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xinxidi");
	        }
	        return _img_xinxidi;
	     }   
	  }
	  /// <summary>
	  /// The parent segment here is xingiji, while the small star images under shangzhenxinxi sit
	  /// in xingji. These are two distinct path segments.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big01
	  {
	     get
	     {
	        if (_img_xing_big01 == null)
	        {
	           _img_xing_big01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xingiji/xing_big01");
	        }
	        return _img_xing_big01;
	     }   
	  }
	  /// <summary>
	  /// Second xing_big image under the pt1 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big02
	  {
	     get
	     {
	        if (_img_xing_big02 == null)
	        {
	           _img_xing_big02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xingiji/xing_big02");
	        }
	        return _img_xing_big02;
	     }   
	  }
	  /// <summary>
	  /// Third xing_big image under the pt1 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big03
	  {
	     get
	     {
	        if (_img_xing_big03 == null)
	        {
	           _img_xing_big03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xingiji/xing_big03");
	        }
	        return _img_xing_big03;
	     }   
	  }
	  /// <summary>
	  /// Fourth xing_big image under the pt1 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big04
	  {
	     get
	     {
	        if (_img_xing_big04 == null)
	        {
	           _img_xing_big04 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xingiji/xing_big04");
	        }
	        return _img_xing_big04;
	     }   
	  }
	  /// <summary>
	  /// Fifth xing_big image under the pt1 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big05
	  {
	     get
	     {
	        if (_img_xing_big05 == null)
	        {
	           _img_xing_big05 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xingiji/xing_big05");
	        }
	        return _img_xing_big05;
	     }   
	  }
	  /// <summary>
	  /// Sixth xing_big image under the pt1 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big06
	  {
	     get
	     {
	        if (_img_xing_big06 == null)
	        {
	           _img_xing_big06 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/xingiji/xing_big06");
	        }
	        return _img_xing_big06;
	     }   
	  }
	  /// <summary>
	  /// Image under jiaose/wuxing_big in pt1; it is not the same node as img_huo under
	  /// shangzhenxinxi/wuxing.
	  /// </summary>
	  public UEGUI.UEImage img_huo_big
	  {
	     get
	     {
	        if (_img_huo_big == null)
	        {
	           _img_huo_big = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/wuxing_big/huo_big");
	        }
	        return _img_huo_big;
	     }   
	  }
	  /// <summary>
	  /// Image under jiaose/pinzhi in pt1, a different parent from the pinzhi node under
	  /// shangzhenxinxi.
	  /// </summary>
	  public UEGUI.UEImage img_pinzhi01_big
	  {
	     get
	     {
	        if (_img_pinzhi01_big == null)
	        {
	           _img_pinzhi01_big = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/pinzhi/pinzhi01_big");
	        }
	        return _img_pinzhi01_big;
	     }   
	  }
	  /// <summary>
	  /// Text under pt1 jiaose; txt_name_h30_1 is the pt2 copy.
	  /// </summary>
	  public UEGUI.UETMPText txt_name_h30
	  {
	     get
	     {
	        if (_txt_name_h30 == null)
	        {
	           _txt_name_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/jiaose/name_h30");
	        }
	        return _txt_name_h30;
	     }   
	  }
	  /// <summary>
	  /// pt1 button wired to On_ClickBtn_tichu. The pt2 button of the same node name goes to
	  /// On_ClickBtn_tichu_1, so each slot has its own handler.
	  /// </summary>
	  public UEGUI.UEButton btn_tichu
	  {
	     get
	     {
	        if (_btn_tichu == null)
	        {
	           _btn_tichu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/tichu");
	        }
	        return _btn_tichu;
	     }   
	  }
	  /// <summary>
	  /// Text child of the pt1 tichu button. It takes the next free txt_Text suffix after the four
	  /// bottonright labels.
	  /// </summary>
	  public UEGUI.UETMPText txt_Text_4
	  {
	     get
	     {
	        if (_txt_Text_4 == null)
	        {
	           _txt_Text_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/tichu/Text");
	        }
	        return _txt_Text_4;
	     }   
	  }
	  /// <summary>
	  /// Image directly under pt1 wanjiaxinxi; img_yizhunbei_1 is the pt2 match.
	  /// </summary>
	  public UEGUI.UEImage img_yizhunbei
	  {
	     get
	     {
	        if (_img_yizhunbei == null)
	        {
	           _img_yizhunbei = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/yizhunbei");
	        }
	        return _img_yizhunbei;
	     }   
	  }
	  /// <summary>
	  /// First of two images under pt1 liaotiaotishi, together with the liaotian_h30 text.
	  /// </summary>
	  public UEGUI.UEImage img_liaotiantankuang01
	  {
	     get
	     {
	        if (_img_liaotiantankuang01 == null)
	        {
	           _img_liaotiantankuang01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/liaotiaotishi/liaotiantankuang01");
	        }
	        return _img_liaotiantankuang01;
	     }   
	  }
	  /// <summary>
	  /// Second image under pt1 liaotiaotishi.
	  /// </summary>
	  public UEGUI.UEImage img_liaotiantankuang02
	  {
	     get
	     {
	        if (_img_liaotiantankuang02 == null)
	        {
	           _img_liaotiantankuang02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/liaotiaotishi/liaotiantankuang02");
	        }
	        return _img_liaotiantankuang02;
	     }   
	  }
	  /// <summary>
	  /// Text under pt1 liaotiaotishi; the pt2 copy is txt_liaotian_h30_1.
	  /// </summary>
	  public UEGUI.UETMPText txt_liaotian_h30
	  {
	     get
	     {
	        if (_txt_liaotian_h30 == null)
	        {
	           _txt_liaotian_h30 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt1/wanjiaxinxi/liaotiaotishi/liaotian_h30");
	        }
	        return _txt_liaotian_h30;
	     }   
	  }
	  /// <summary>
	  /// yaoqing sits directly under pt1, not under wanjiaxinxi like the other pt1 nodes. It is
	  /// wired to On_ClickBtn_yaoqing.
	  /// </summary>
	  public UEGUI.UEButton btn_yaoqing
	  {
	     get
	     {
	        if (_btn_yaoqing == null)
	        {
	           _btn_yaoqing = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/center/pt1/yaoqing");
	        }
	        return _btn_yaoqing;
	     }   
	  }
	  /// <summary>
	  /// img_jiaose_1 begins the pt2 block. From here each path is its pt1 counterpart with pt1
	  /// replaced by pt2.
	  /// </summary>
	  public UEGUI.UEImage img_jiaose_1
	  {
	     get
	     {
	        if (_img_jiaose_1 == null)
	        {
	           _img_jiaose_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose");
	        }
	        return _img_jiaose_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_zhanlidi.
	  /// </summary>
	  public UEGUI.UEImage img_zhanlidi_1
	  {
	     get
	     {
	        if (_img_zhanlidi_1 == null)
	        {
	           _img_zhanlidi_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/zhanli/zhanlidi");
	        }
	        return _img_zhanlidi_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of txt_zhanlizhi_h44.
	  /// </summary>
	  public UEGUI.UETMPText txt_zhanlizhi_h44_1
	  {
	     get
	     {
	        if (_txt_zhanlizhi_h44_1 == null)
	        {
	           _txt_zhanlizhi_h44_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/zhanli/zhanlizhi_h44");
	        }
	        return _txt_zhanlizhi_h44_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_wanjiadi.
	  /// </summary>
	  public UEGUI.UEImage img_wanjiadi_1
	  {
	     get
	     {
	        if (_img_wanjiadi_1 == null)
	        {
	           _img_wanjiadi_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/wanjiadi");
	        }
	        return _img_wanjiadi_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_wifi.
	  /// </summary>
	  public UEGUI.UEImage img_wifi_1
	  {
	     get
	     {
	        if (_img_wifi_1 == null)
	        {
	           _img_wifi_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/wifi");
	        }
	        return _img_wifi_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of txt_wanjianame_h30.
	  /// </summary>
	  public UEGUI.UETMPText txt_wanjianame_h30_1
	  {
	     get
	     {
	        if (_txt_wanjianame_h30_1 == null)
	        {
	           _txt_wanjianame_h30_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/wanjianame_h30");
	        }
	        return _txt_wanjianame_h30_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_chuzhandi, opening the pt2 chuzhan group.
	  /// </summary>
	  public UEGUI.UEImage img_chuzhandi_1
	  {
	     get
	     {
	        if (_img_chuzhandi_1 == null)
	        {
	           _img_chuzhandi_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/chuzhandi");
	        }
	        return _img_chuzhandi_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of txt_chuzhan_h30.
	  /// </summary>
	  public UEGUI.UETMPText txt_chuzhan_h30_1
	  {
	     get
	     {
	        if (_txt_chuzhan_h30_1 == null)
	        {
	           _txt_chuzhan_h30_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/chuzhan_h30");
	        }
	        return _txt_chuzhan_h30_1;
	     }   
	  }
	  /// <summary>
	  /// First pt2 shangzhenxinxi set, with the _2 suffix on its other members.
	  /// img_common_daojukuang06__6 resolves the same path.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang06__5
	  {
	     get
	     {
	        if (_img_common_daojukuang06__5 == null)
	        {
	           _img_common_daojukuang06__5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/daojukuang/common_daojukuang06_03");
	        }
	        return _img_common_daojukuang06__5;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_Role01; img_Role01_3 shares this path.
	  /// </summary>
	  public UEGUI.UEImage img_Role01_2
	  {
	     get
	     {
	        if (_img_Role01_2 == null)
	        {
	           _img_Role01_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/Role01");
	        }
	        return _img_Role01_2;
	     }   
	  }
	  /// <summary>
	  /// pt2 xingji background image, parent of the xiaoxing _2 images.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxingdi_2
	  {
	     get
	     {
	        if (_img_xiaoxingdi_2 == null)
	        {
	           _img_xiaoxingdi_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxingdi");
	        }
	        return _img_xiaoxingdi_2;
	     }   
	  }
	  /// <summary>
	  /// First small star image in pt2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing01_2
	  {
	     get
	     {
	        if (_img_xiaoxing01_2 == null)
	        {
	           _img_xiaoxing01_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing01");
	        }
	        return _img_xiaoxing01_2;
	     }   
	  }
	  /// <summary>
	  /// Second small star image in pt2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing02_2
	  {
	     get
	     {
	        if (_img_xiaoxing02_2 == null)
	        {
	           _img_xiaoxing02_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing02");
	        }
	        return _img_xiaoxing02_2;
	     }   
	  }
	  /// <summary>
	  /// Third small star image in pt2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing03_2
	  {
	     get
	     {
	        if (_img_xiaoxing03_2 == null)
	        {
	           _img_xiaoxing03_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing03");
	        }
	        return _img_xiaoxing03_2;
	     }   
	  }
	  /// <summary>
	  /// Fourth small star image in pt2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing04_2
	  {
	     get
	     {
	        if (_img_xiaoxing04_2 == null)
	        {
	           _img_xiaoxing04_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing04");
	        }
	        return _img_xiaoxing04_2;
	     }   
	  }
	  /// <summary>
	  /// Fifth small star image in pt2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing05_2
	  {
	     get
	     {
	        if (_img_xiaoxing05_2 == null)
	        {
	           _img_xiaoxing05_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing05");
	        }
	        return _img_xiaoxing05_2;
	     }   
	  }
	  /// <summary>
	  /// Sixth small star image in pt2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing06_2
	  {
	     get
	     {
	        if (_img_xiaoxing06_2 == null)
	        {
	           _img_xiaoxing06_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing06");
	        }
	        return _img_xiaoxing06_2;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_pinzhi01_xiao.
	  /// </summary>
	  public UEGUI.UEImage img_pinzhi01_xiao_2
	  {
	     get
	     {
	        if (_img_pinzhi01_xiao_2 == null)
	        {
	           _img_pinzhi01_xiao_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/pinzhi/pinzhi01_xiao");
	        }
	        return _img_pinzhi01_xiao_2;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_huo.
	  /// </summary>
	  public UEGUI.UEImage img_huo_2
	  {
	     get
	     {
	        if (_img_huo_2 == null)
	        {
	           _img_huo_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/wuxing/huo");
	        }
	        return _img_huo_2;
	     }   
	  }
	  /// <summary>
	  /// Second pt2 shangzhenxinxi set (_3 suffix, with __6 here). It repeats the paths of the
	  /// __5/_2 set one for one, each with its own cache.
	  /// </summary>
	  public UEGUI.UEImage img_common_daojukuang06__6
	  {
	     get
	     {
	        if (_img_common_daojukuang06__6 == null)
	        {
	           _img_common_daojukuang06__6 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/daojukuang/common_daojukuang06_03");
	        }
	        return _img_common_daojukuang06__6;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_Role01_2.
	  /// </summary>
	  public UEGUI.UEImage img_Role01_3
	  {
	     get
	     {
	        if (_img_Role01_3 == null)
	        {
	           _img_Role01_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/Role01");
	        }
	        return _img_Role01_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxingdi_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxingdi_3
	  {
	     get
	     {
	        if (_img_xiaoxingdi_3 == null)
	        {
	           _img_xiaoxingdi_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxingdi");
	        }
	        return _img_xiaoxingdi_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing01_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing01_3
	  {
	     get
	     {
	        if (_img_xiaoxing01_3 == null)
	        {
	           _img_xiaoxing01_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing01");
	        }
	        return _img_xiaoxing01_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing02_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing02_3
	  {
	     get
	     {
	        if (_img_xiaoxing02_3 == null)
	        {
	           _img_xiaoxing02_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing02");
	        }
	        return _img_xiaoxing02_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing03_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing03_3
	  {
	     get
	     {
	        if (_img_xiaoxing03_3 == null)
	        {
	           _img_xiaoxing03_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing03");
	        }
	        return _img_xiaoxing03_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing04_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing04_3
	  {
	     get
	     {
	        if (_img_xiaoxing04_3 == null)
	        {
	           _img_xiaoxing04_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing04");
	        }
	        return _img_xiaoxing04_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing05_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing05_3
	  {
	     get
	     {
	        if (_img_xiaoxing05_3 == null)
	        {
	           _img_xiaoxing05_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing05");
	        }
	        return _img_xiaoxing05_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_xiaoxing06_2.
	  /// </summary>
	  public UEGUI.UEImage img_xiaoxing06_3
	  {
	     get
	     {
	        if (_img_xiaoxing06_3 == null)
	        {
	           _img_xiaoxing06_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/xingji/xiaoxing06");
	        }
	        return _img_xiaoxing06_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_pinzhi01_xiao_2.
	  /// </summary>
	  public UEGUI.UEImage img_pinzhi01_xiao_3
	  {
	     get
	     {
	        if (_img_pinzhi01_xiao_3 == null)
	        {
	           _img_pinzhi01_xiao_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/pinzhi/pinzhi01_xiao");
	        }
	        return _img_pinzhi01_xiao_3;
	     }   
	  }
	  /// <summary>
	  /// Same path as img_huo_2, closing the second pt2 shangzhenxinxi set.
	  /// </summary>
	  public UEGUI.UEImage img_huo_3
	  {
	     get
	     {
	        if (_img_huo_3 == null)
	        {
	           _img_huo_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/chuzhan/shangzhenxinxi/wuxing/huo");
	        }
	        return _img_huo_3;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_xinxidi, reached through pt2 jiaose.
	  /// </summary>
	  public UEGUI.UEImage img_xinxidi_1
	  {
	     get
	     {
	        if (_img_xinxidi_1 == null)
	        {
	           _img_xinxidi_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xinxidi");
	        }
	        return _img_xinxidi_1;
	     }   
	  }
	  /// <summary>
	  /// First large star image under pt2 jiaose/xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big01_1
	  {
	     get
	     {
	        if (_img_xing_big01_1 == null)
	        {
	           _img_xing_big01_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xingiji/xing_big01");
	        }
	        return _img_xing_big01_1;
	     }   
	  }
	  /// <summary>
	  /// Second large star image under pt2 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big02_1
	  {
	     get
	     {
	        if (_img_xing_big02_1 == null)
	        {
	           _img_xing_big02_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xingiji/xing_big02");
	        }
	        return _img_xing_big02_1;
	     }   
	  }
	  /// <summary>
	  /// Third large star image under pt2 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big03_1
	  {
	     get
	     {
	        if (_img_xing_big03_1 == null)
	        {
	           _img_xing_big03_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xingiji/xing_big03");
	        }
	        return _img_xing_big03_1;
	     }   
	  }
	  /// <summary>
	  /// Fourth large star image under pt2 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big04_1
	  {
	     get
	     {
	        if (_img_xing_big04_1 == null)
	        {
	           _img_xing_big04_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xingiji/xing_big04");
	        }
	        return _img_xing_big04_1;
	     }   
	  }
	  /// <summary>
	  /// Fifth large star image under pt2 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big05_1
	  {
	     get
	     {
	        if (_img_xing_big05_1 == null)
	        {
	           _img_xing_big05_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xingiji/xing_big05");
	        }
	        return _img_xing_big05_1;
	     }   
	  }
	  /// <summary>
	  /// Sixth large star image under pt2 xingiji.
	  /// </summary>
	  public UEGUI.UEImage img_xing_big06_1
	  {
	     get
	     {
	        if (_img_xing_big06_1 == null)
	        {
	           _img_xing_big06_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/xingiji/xing_big06");
	        }
	        return _img_xing_big06_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_huo_big.
	  /// </summary>
	  public UEGUI.UEImage img_huo_big_1
	  {
	     get
	     {
	        if (_img_huo_big_1 == null)
	        {
	           _img_huo_big_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/wuxing_big/huo_big");
	        }
	        return _img_huo_big_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_pinzhi01_big.
	  /// </summary>
	  public UEGUI.UEImage img_pinzhi01_big_1
	  {
	     get
	     {
	        if (_img_pinzhi01_big_1 == null)
	        {
	           _img_pinzhi01_big_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/pinzhi/pinzhi01_big");
	        }
	        return _img_pinzhi01_big_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of txt_name_h30.
	  /// </summary>
	  public UEGUI.UETMPText txt_name_h30_1
	  {
	     get
	     {
	        if (_txt_name_h30_1 == null)
	        {
	           _txt_name_h30_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/jiaose/name_h30");
	        }
	        return _txt_name_h30_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 tichu button. It is wired to On_ClickBtn_tichu_1, not the pt1 handler, so a click
	  /// identifies its slot by which handler runs.
	  /// </summary>
	  public UEGUI.UEButton btn_tichu_1
	  {
	     get
	     {
	        if (_btn_tichu_1 == null)
	        {
	           _btn_tichu_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/tichu");
	        }
	        return _btn_tichu_1;
	     }   
	  }
	  /// <summary>
	  /// Text child of the pt2 tichu button, the last of the txt_Text series.
	  /// </summary>
	  public UEGUI.UETMPText txt_Text_5
	  {
	     get
	     {
	        if (_txt_Text_5 == null)
	        {
	           _txt_Text_5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/tichu/Text");
	        }
	        return _txt_Text_5;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_yizhunbei.
	  /// </summary>
	  public UEGUI.UEImage img_yizhunbei_1
	  {
	     get
	     {
	        if (_img_yizhunbei_1 == null)
	        {
	           _img_yizhunbei_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/yizhunbei");
	        }
	        return _img_yizhunbei_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_liaotiantankuang01.
	  /// </summary>
	  public UEGUI.UEImage img_liaotiantankuang01_1
	  {
	     get
	     {
	        if (_img_liaotiantankuang01_1 == null)
	        {
	           _img_liaotiantankuang01_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/liaotiaotishi/liaotiantankuang01");
	        }
	        return _img_liaotiantankuang01_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of img_liaotiantankuang02.
	  /// </summary>
	  public UEGUI.UEImage img_liaotiantankuang02_1
	  {
	     get
	     {
	        if (_img_liaotiantankuang02_1 == null)
	        {
	           _img_liaotiantankuang02_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/liaotiaotishi/liaotiantankuang02");
	        }
	        return _img_liaotiantankuang02_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 counterpart of txt_liaotian_h30.
	  /// </summary>
	  public UEGUI.UETMPText txt_liaotian_h30_1
	  {
	     get
	     {
	        if (_txt_liaotian_h30_1 == null)
	        {
	           _txt_liaotian_h30_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pt2/wanjiaxinxi/liaotiaotishi/liaotian_h30");
	        }
	        return _txt_liaotian_h30_1;
	     }   
	  }
	  /// <summary>
	  /// pt2 yaoqing button, directly under pt2 like its pt1 twin, and wired to
	  /// On_ClickBtn_yaoqing_1.
	  /// </summary>
	  public UEGUI.UEButton btn_yaoqing_1
	  {
	     get
	     {
	        if (_btn_yaoqing_1 == null)
	        {
	           _btn_yaoqing_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/center/pt2/yaoqing");
	        }
	        return _btn_yaoqing_1;
	     }   
	  }
	  /// <summary>
	  /// Creation hook that binds all thirteen buttons to their handlers. Because each registration
	  /// reads a button property, the lookups for those buttons run here, not on first click;
	  /// images and texts are still looked up only when first read.
	  /// </summary>
	  protected override bool OnCreate()
	  {
	      // Runs the base setup before any button property is read. Its bool result is discarded.
	      base.OnCreate();
	      // This is the first read of btn_back, so its path lookup and caching happen at this
	      // point.
	      btn_back.AddClickAction(On_ClickBtn_back);
	      btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
	      // The four bottonright buttons are registered in their declaration order: tiaozheng,
	      // kaizhan, quxiao, zhunbei.
	      btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
	      btn_kaizhan.AddClickAction(On_ClickBtn_kaizhan);
	      btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
	      btn_zhunbei.AddClickAction(On_ClickBtn_zhunbei);
	      // The two tiaozheng buttons inside left/fangjian_suoming/zhanlitiaozheng get separate
	      // handlers.
	      btn_jia.AddClickAction(On_ClickBtn_jia);
	      btn_jian.AddClickAction(On_ClickBtn_jian);
	      btn_guanqia_s42.AddClickAction(On_ClickBtn_guanqia_s42);
	      // Registration for the pt1 slot: tichu and yaoqing go to the unsuffixed handlers.
	      btn_tichu.AddClickAction(On_ClickBtn_tichu);
	      btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
	      // Registration for the pt2 slot: tichu_1 and yaoqing_1 go to the _1 handlers, so logic
	      // shared by both slots has to be reached from both.
	      btn_tichu_1.AddClickAction(On_ClickBtn_tichu_1);
	      btn_yaoqing_1.AddClickAction(On_ClickBtn_yaoqing_1);
	      // Always reports success, whatever the base call returned.
	      return true;
	  }
	  /// <summary>
	  /// Receives the clicked button's GameObject as btnGo. The body is empty, so a click does
	  /// nothing unless a derived class overrides this method.
	  /// </summary>
	  public virtual void On_ClickBtn_back(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_helpbtn clicks; an override supplies the behaviour.
	  /// </summary>
	  public virtual void On_ClickBtn_helpbtn(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_tiaozheng under bottonright, separate from the
	  /// zhanlitiaozheng buttons.
	  /// </summary>
	  public virtual void On_ClickBtn_tiaozheng(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_kaizhan clicks.
	  /// </summary>
	  public virtual void On_ClickBtn_kaizhan(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_quxiao clicks; btnGo is that button's GameObject.
	  /// </summary>
	  public virtual void On_ClickBtn_quxiao(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_zhunbei clicks.
	  /// </summary>
	  public virtual void On_ClickBtn_zhunbei(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_jia; its partner btn_jian has its own method below.
	  /// </summary>
	  public virtual void On_ClickBtn_jia(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for btn_jian clicks.
	  /// </summary>
	  public virtual void On_ClickBtn_jian(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for the guanqia_s42 button under left/fangjian_suoming/guanqia.
	  /// </summary>
	  public virtual void On_ClickBtn_guanqia_s42(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for the pt1 tichu button only; pt2 uses On_ClickBtn_tichu_1.
	  /// </summary>
	  public virtual void On_ClickBtn_tichu(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for the pt1 yaoqing button only.
	  /// </summary>
	  public virtual void On_ClickBtn_yaoqing(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for the pt2 tichu button, the counterpart of On_ClickBtn_tichu.
	  /// </summary>
	  public virtual void On_ClickBtn_tichu_1(GameObject btnGo)
	  {
	   
	  }
	  /// <summary>
	  /// Empty virtual target for the pt2 yaoqing button, the last handler registered in OnCreate.
	  /// </summary>
	  public virtual void On_ClickBtn_yaoqing_1(GameObject btnGo)
	  {
	   
	  }
	}
}
