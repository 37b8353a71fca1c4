/*
 * Finds UI components inside one bound prefab instance by fixed child paths and caches them, then
 * wires three buttons and three mask buttons to handlers that derived classes can override.
 * SetObjUI stores the GameObject and its transform, and every lazy property searches from that
 * transform. Create first binds the object and then calls OnCreate, which registers the click
 * actions. When a different object is bound later, SetObjUI first unregisters the actions from the
 * old components and then empties every cache, so later reads resolve under the new transform.
 * Derived classes override the empty On_Click methods and may extend OnCreate.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;


namespace JalreRia
{
/// <summary>
/// Base class that holds the bound prefab, one lazily filled field per looked-up node, and the
/// click wiring. The child paths fall under three root nodes: tongyong, tesu and huodong. These
/// carry largely parallel children such as a btn/libaoi button, a ScrollView, title and keduihuan
/// texts, and a weijiesuo container. Members with no suffix mostly resolve under tongyong, those
/// ending in _1 mostly under tesu, and those ending in _2 mostly under huodong. The suffixes are
/// not uniform, so go by each path string.
/// </summary>
public class UE_moneyStoreItem_Base : IMsgPipe
{
	// 该UI加载的Prefab
	public GameObject m_objUI = null;
	// Prefab.transform
	protected Transform m_uiTrans = null;

	/// <summary>
	/// Every property below follows the same pattern: the backing field stays null until first
	/// read, then FindUEComponent fills it using a path relative to m_uiTrans. A lookup that
	/// returns null is not remembered, so the search runs again on the next read. Because each
	/// search starts from m_uiTrans, no property should be read before SetObjUI has assigned it.
	/// </summary>
	private UEContainer _cont_tongyong;
	public UEContainer cont_tongyong
	{
		get
		{
			if(_cont_tongyong == null)
			{
				_cont_tongyong = m_uiTrans.FindUEComponent<UEContainer>("tongyong");
			}
			return _cont_tongyong;
		}
	}

	/// <summary>
	/// One of the three click sources that OnCreate registers and SetObjUI unregisters. Its handler
	/// is On_ClickBtn_libaoi.
	/// </summary>
	private UETMPButton _btn_libaoi;
	public UETMPButton btn_libaoi
	{
		get
		{
			if(_btn_libaoi == null)
			{
				_btn_libaoi = m_uiTrans.FindUEComponent<UETMPButton>("tongyong/btn/libaoi");
			}
			return _btn_libaoi;
		}
	}

	private UEImage _img_54_size60;
	public UEImage img_54_size60
	{
		get
		{
			if(_img_54_size60 == null)
			{
				_img_54_size60 = m_uiTrans.FindUEComponent<UEImage>("tongyong/btn/content/54_size60");
			}
			return _img_54_size60;
		}
	}

	private UETMPText _txt_jiage_h38_t5;
	public UETMPText txt_jiage_h38_t5
	{
		get
		{
			if(_txt_jiage_h38_t5 == null)
			{
				_txt_jiage_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("tongyong/btn/content/jiage_h38_t5");
			}
			return _txt_jiage_h38_t5;
		}
	}

	private UEScrollView_horizontal _cont_ScrollView;
	public UEScrollView_horizontal cont_ScrollView
	{
		get
		{
			if(_cont_ScrollView == null)
			{
				_cont_ScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("tongyong/ScrollView");
			}
			return _cont_ScrollView;
		}
	}

	private UETMPText _txt_title_h38_t5;
	public UETMPText txt_title_h38_t5
	{
		get
		{
			if(_txt_title_h38_t5 == null)
			{
				_txt_title_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("tongyong/title_h38_t5");
			}
			return _txt_title_h38_t5;
		}
	}

	/// <summary>
	/// This text and txt_keduihuan_h18_t1 share the tongyong/keduihuan parent. The tesu and huodong
	/// subtrees repeat the same pair under their own keduihuan nodes.
	/// </summary>
	private UETMPText _txt_shuliang_h24_t1;
	public UETMPText txt_shuliang_h24_t1
	{
		get
		{
			if(_txt_shuliang_h24_t1 == null)
			{
				_txt_shuliang_h24_t1 = m_uiTrans.FindUEComponent<UETMPText>("tongyong/keduihuan/shuliang_h24_t1");
			}
			return _txt_shuliang_h24_t1;
		}
	}

	private UETMPText _txt_keduihuan_h18_t1;
	public UETMPText txt_keduihuan_h18_t1
	{
		get
		{
			if(_txt_keduihuan_h18_t1 == null)
			{
				_txt_keduihuan_h18_t1 = m_uiTrans.FindUEComponent<UETMPText>("tongyong/keduihuan/keduihuan_h18_t1");
			}
			return _txt_keduihuan_h18_t1;
		}
	}

	/// <summary>
	/// Typed as a clickable UETMPButton despite the img_ prefix. It and its counterparts under tesu
	/// and huodong all route to the single handler On_ClickImg_cmn_black11_mask.
	/// </summary>
	private UETMPButton _img_cmn_black11_mask;
	public UETMPButton img_cmn_black11_mask
	{
		get
		{
			if(_img_cmn_black11_mask == null)
			{
				_img_cmn_black11_mask = m_uiTrans.FindUEComponent<UETMPButton>("tongyong/cmn_black11_mask");
			}
			return _img_cmn_black11_mask;
		}
	}

	/// <summary>
	/// Parent of txt_shuoming_h28_t1. Each of the three subtrees has its own weijiesuo container
	/// holding a shuoming text.
	/// </summary>
	private UEContainer _cont_weijiesuo;
	public UEContainer cont_weijiesuo
	{
		get
		{
			if(_cont_weijiesuo == null)
			{
				_cont_weijiesuo = m_uiTrans.FindUEComponent<UEContainer>("tongyong/weijiesuo");
			}
			return _cont_weijiesuo;
		}
	}

	private UETMPText _txt_shuoming_h28_t1;
	public UETMPText txt_shuoming_h28_t1
	{
		get
		{
			if(_txt_shuoming_h28_t1 == null)
			{
				_txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("tongyong/weijiesuo/shuoming_h28_t1");
			}
			return _txt_shuoming_h28_t1;
		}
	}

	private UEImage _img_text_shouqin;
	public UEImage img_text_shouqin
	{
		get
		{
			if(_img_text_shouqin == null)
			{
				_img_text_shouqin = m_uiTrans.FindUEComponent<UEImage>("tongyong/text_shouqin");
			}
			return _img_text_shouqin;
		}
	}

	/// <summary>
	/// Lives under tongyong/biaoqian_free, while img_biaoqianzhezhao_1, which has the same leaf
	/// name, lives under tongyong/biaoqian_chaozhi. Here the suffix tells the two apart, not the
	/// subtree.
	/// </summary>
	private UEImage _img_biaoqianzhezhao;
	public UEImage img_biaoqianzhezhao
	{
		get
		{
			if(_img_biaoqianzhezhao == null)
			{
				_img_biaoqianzhezhao = m_uiTrans.FindUEComponent<UEImage>("tongyong/biaoqian_free/biaoqianzhezhao");
			}
			return _img_biaoqianzhezhao;
		}
	}

	private UEContainer _cont_biaoqian_free;
	public UEContainer cont_biaoqian_free
	{
		get
		{
			if(_cont_biaoqian_free == null)
			{
				_cont_biaoqian_free = m_uiTrans.FindUEComponent<UEContainer>("tongyong/biaoqian_free");
			}
			return _cont_biaoqian_free;
		}
	}

	private UEContainer _cont_biaoqian_chaozhi;
	public UEContainer cont_biaoqian_chaozhi
	{
		get
		{
			if(_cont_biaoqian_chaozhi == null)
			{
				_cont_biaoqian_chaozhi = m_uiTrans.FindUEComponent<UEContainer>("tongyong/biaoqian_chaozhi");
			}
			return _cont_biaoqian_chaozhi;
		}
	}

	/// <summary>
	/// The _1 suffix here marks the copy under tongyong/biaoqian_chaozhi, not the tesu subtree. The
	/// huodong copy is txt_dazhe_h34_t4_3.
	/// </summary>
	private UETMPText _txt_dazhe_h34_t4_1;
	public UETMPText txt_dazhe_h34_t4_1
	{
		get
		{
			if(_txt_dazhe_h34_t4_1 == null)
			{
				_txt_dazhe_h34_t4_1 = m_uiTrans.FindUEComponent<UETMPText>("tongyong/biaoqian_chaozhi/dazhe_h34_t4");
			}
			return _txt_dazhe_h34_t4_1;
		}
	}

	private UEImage _img_biaoqianzhezhao_1;
	public UEImage img_biaoqianzhezhao_1
	{
		get
		{
			if(_img_biaoqianzhezhao_1 == null)
			{
				_img_biaoqianzhezhao_1 = m_uiTrans.FindUEComponent<UEImage>("tongyong/biaoqian_chaozhi/biaoqianzhezhao");
			}
			return _img_biaoqianzhezhao_1;
		}
	}

	/// <summary>
	/// Root of the second subtree. tesu has no biaoqian_free or biaoqian_chaozhi containers, but
	/// adds a chaozhi container, an Image/zhuangshitu image and a tehuizhi number text.
	/// </summary>
	private UEContainer _cont_tesu;
	public UEContainer cont_tesu
	{
		get
		{
			if(_cont_tesu == null)
			{
				_cont_tesu = m_uiTrans.FindUEComponent<UEContainer>("tesu");
			}
			return _cont_tesu;
		}
	}

	private UETMPButton _btn_libaoi_1;
	public UETMPButton btn_libaoi_1
	{
		get
		{
			if(_btn_libaoi_1 == null)
			{
				_btn_libaoi_1 = m_uiTrans.FindUEComponent<UETMPButton>("tesu/btn/libaoi");
			}
			return _btn_libaoi_1;
		}
	}

	private UEImage _img_54_size60_1;
	public UEImage img_54_size60_1
	{
		get
		{
			if(_img_54_size60_1 == null)
			{
				_img_54_size60_1 = m_uiTrans.FindUEComponent<UEImage>("tesu/btn/content/54_size60");
			}
			return _img_54_size60_1;
		}
	}

	private UETMPText _txt_jiage_h38_t5_1;
	public UETMPText txt_jiage_h38_t5_1
	{
		get
		{
			if(_txt_jiage_h38_t5_1 == null)
			{
				_txt_jiage_h38_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("tesu/btn/content/jiage_h38_t5");
			}
			return _txt_jiage_h38_t5_1;
		}
	}

	private UEScrollView_horizontal _cont_ScrollView_1;
	public UEScrollView_horizontal cont_ScrollView_1
	{
		get
		{
			if(_cont_ScrollView_1 == null)
			{
				_cont_ScrollView_1 = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("tesu/ScrollView");
			}
			return _cont_ScrollView_1;
		}
	}

	private UEImage _img_zhuangshitu;
	public UEImage img_zhuangshitu
	{
		get
		{
			if(_img_zhuangshitu == null)
			{
				_img_zhuangshitu = m_uiTrans.FindUEComponent<UEImage>("tesu/Image/zhuangshitu");
			}
			return _img_zhuangshitu;
		}
	}

	/// <summary>
	/// Unlike every other text field in this class, this one is typed UEText rather than UETMPText.
	/// </summary>
	private UEText _txt_tehuizhi_num_04;
	public UEText txt_tehuizhi_num_04
	{
		get
		{
			if(_txt_tehuizhi_num_04 == null)
			{
				_txt_tehuizhi_num_04 = m_uiTrans.FindUEComponent<UEText>("tesu/chaozhi/tehuizhi_num_04");
			}
			return _txt_tehuizhi_num_04;
		}
	}

	/// <summary>
	/// The property is named img_chaozhi, but its path leaf is text_chaozhi under tesu/chaozhi.
	/// cont_chaozhi is its parent container.
	/// </summary>
	private UEImage _img_chaozhi;
	public UEImage img_chaozhi
	{
		get
		{
			if(_img_chaozhi == null)
			{
				_img_chaozhi = m_uiTrans.FindUEComponent<UEImage>("tesu/chaozhi/text_chaozhi");
			}
			return _img_chaozhi;
		}
	}

	private UETMPText _txt_title_h38_t5_1;
	public UETMPText txt_title_h38_t5_1
	{
		get
		{
			if(_txt_title_h38_t5_1 == null)
			{
				_txt_title_h38_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("tesu/title_h38_t5");
			}
			return _txt_title_h38_t5_1;
		}
	}

	private UETMPText _txt_shuliang_h24_t1_1;
	public UETMPText txt_shuliang_h24_t1_1
	{
		get
		{
			if(_txt_shuliang_h24_t1_1 == null)
			{
				_txt_shuliang_h24_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("tesu/keduihuan/shuliang_h24_t1");
			}
			return _txt_shuliang_h24_t1_1;
		}
	}

	private UETMPText _txt_shuoming_h28_t1_1;
	public UETMPText txt_shuoming_h28_t1_1
	{
		get
		{
			if(_txt_shuoming_h28_t1_1 == null)
			{
				_txt_shuoming_h28_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("tesu/weijiesuo/shuoming_h28_t1");
			}
			return _txt_shuoming_h28_t1_1;
		}
	}

	private UETMPButton _img_cmn_black11_mask_1;
	public UETMPButton img_cmn_black11_mask_1
	{
		get
		{
			if(_img_cmn_black11_mask_1 == null)
			{
				_img_cmn_black11_mask_1 = m_uiTrans.FindUEComponent<UETMPButton>("tesu/cmn_black11_mask");
			}
			return _img_cmn_black11_mask_1;
		}
	}

	private UEContainer _cont_weijiesuo_1;
	public UEContainer cont_weijiesuo_1
	{
		get
		{
			if(_cont_weijiesuo_1 == null)
			{
				_cont_weijiesuo_1 = m_uiTrans.FindUEComponent<UEContainer>("tesu/weijiesuo");
			}
			return _cont_weijiesuo_1;
		}
	}

	private UETMPText _txt_keduihuan_h18_t1_1;
	public UETMPText txt_keduihuan_h18_t1_1
	{
		get
		{
			if(_txt_keduihuan_h18_t1_1 == null)
			{
				_txt_keduihuan_h18_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("tesu/keduihuan/keduihuan_h18_t1");
			}
			return _txt_keduihuan_h18_t1_1;
		}
	}

	private UEImage _img_text_shouqin_1;
	public UEImage img_text_shouqin_1
	{
		get
		{
			if(_img_text_shouqin_1 == null)
			{
				_img_text_shouqin_1 = m_uiTrans.FindUEComponent<UEImage>("tesu/text_shouqin");
			}
			return _img_text_shouqin_1;
		}
	}

	private UEContainer _cont_chaozhi;
	public UEContainer cont_chaozhi
	{
		get
		{
			if(_cont_chaozhi == null)
			{
				_cont_chaozhi = m_uiTrans.FindUEComponent<UEContainer>("tesu/chaozhi");
			}
			return _cont_chaozhi;
		}
	}

	/// <summary>
	/// Root of the third subtree. Its members mostly carry _2, except txt_dazhe_h34_t4_3,
	/// cont_biaoqian_free1_2 and img_biaoqianzhezhao_3. Only this subtree holds the jiaose and
	/// icon_libao01 nodes.
	/// </summary>
	private UEContainer _cont_huodong;
	public UEContainer cont_huodong
	{
		get
		{
			if(_cont_huodong == null)
			{
				_cont_huodong = m_uiTrans.FindUEComponent<UEContainer>("huodong");
			}
			return _cont_huodong;
		}
	}

	private UEImage _img_54_size60_2;
	public UEImage img_54_size60_2
	{
		get
		{
			if(_img_54_size60_2 == null)
			{
				_img_54_size60_2 = m_uiTrans.FindUEComponent<UEImage>("huodong/btn/content/54_size60");
			}
			return _img_54_size60_2;
		}
	}

	private UETMPText _txt_jiage_h38_t5_2;
	public UETMPText txt_jiage_h38_t5_2
	{
		get
		{
			if(_txt_jiage_h38_t5_2 == null)
			{
				_txt_jiage_h38_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("huodong/btn/content/jiage_h38_t5");
			}
			return _txt_jiage_h38_t5_2;
		}
	}

	private UETMPButton _btn_libaoi_2;
	public UETMPButton btn_libaoi_2
	{
		get
		{
			if(_btn_libaoi_2 == null)
			{
				_btn_libaoi_2 = m_uiTrans.FindUEComponent<UETMPButton>("huodong/btn/libaoi");
			}
			return _btn_libaoi_2;
		}
	}

	private UEImage _img_drawing_half_tieshangongzhu_siz;
	public UEImage img_drawing_half_tieshangongzhu_siz
	{
		get
		{
			if(_img_drawing_half_tieshangongzhu_siz == null)
			{
				_img_drawing_half_tieshangongzhu_siz = m_uiTrans.FindUEComponent<UEImage>("huodong/jiaose/drawing_half_tieshangongzhu_siz");
			}
			return _img_drawing_half_tieshangongzhu_siz;
		}
	}

	private UEImage _img_icon_libao01;
	public UEImage img_icon_libao01
	{
		get
		{
			if(_img_icon_libao01 == null)
			{
				_img_icon_libao01 = m_uiTrans.FindUEComponent<UEImage>("huodong/icon_libao01");
			}
			return _img_icon_libao01;
		}
	}

	private UETMPText _txt_title_h38_t5_2;
	public UETMPText txt_title_h38_t5_2
	{
		get
		{
			if(_txt_title_h38_t5_2 == null)
			{
				_txt_title_h38_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("huodong/title_h38_t5");
			}
			return _txt_title_h38_t5_2;
		}
	}

	private UETMPText _txt_shuliang_h24_t1_2;
	public UETMPText txt_shuliang_h24_t1_2
	{
		get
		{
			if(_txt_shuliang_h24_t1_2 == null)
			{
				_txt_shuliang_h24_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("huodong/keduihuan/shuliang_h24_t1");
			}
			return _txt_shuliang_h24_t1_2;
		}
	}

	private UETMPText _txt_keduihuan_h18_t1_2;
	public UETMPText txt_keduihuan_h18_t1_2
	{
		get
		{
			if(_txt_keduihuan_h18_t1_2 == null)
			{
				_txt_keduihuan_h18_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("huodong/keduihuan/keduihuan_h18_t1");
			}
			return _txt_keduihuan_h18_t1_2;
		}
	}

	private UEScrollView_horizontal _cont_ScrollView_2;
	public UEScrollView_horizontal cont_ScrollView_2
	{
		get
		{
			if(_cont_ScrollView_2 == null)
			{
				_cont_ScrollView_2 = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("huodong/ScrollView");
			}
			return _cont_ScrollView_2;
		}
	}

	private UEContainer _cont_weijiesuo_2;
	public UEContainer cont_weijiesuo_2
	{
		get
		{
			if(_cont_weijiesuo_2 == null)
			{
				_cont_weijiesuo_2 = m_uiTrans.FindUEComponent<UEContainer>("huodong/weijiesuo");
			}
			return _cont_weijiesuo_2;
		}
	}

	private UETMPText _txt_shuoming_h28_t1_2;
	public UETMPText txt_shuoming_h28_t1_2
	{
		get
		{
			if(_txt_shuoming_h28_t1_2 == null)
			{
				_txt_shuoming_h28_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("huodong/weijiesuo/shuoming_h28_t1");
			}
			return _txt_shuoming_h28_t1_2;
		}
	}

	/// <summary>
	/// Resolves huodong/biaoqian_free. The free1_2 suffix departs from the pattern of its sibling
	/// cont_biaoqian_chaozhi_2.
	/// </summary>
	private UEContainer _cont_biaoqian_free1_2;
	public UEContainer cont_biaoqian_free1_2
	{
		get
		{
			if(_cont_biaoqian_free1_2 == null)
			{
				_cont_biaoqian_free1_2 = m_uiTrans.FindUEComponent<UEContainer>("huodong/biaoqian_free");
			}
			return _cont_biaoqian_free1_2;
		}
	}

	private UEContainer _cont_biaoqian_chaozhi_2;
	public UEContainer cont_biaoqian_chaozhi_2
	{
		get
		{
			if(_cont_biaoqian_chaozhi_2 == null)
			{
				_cont_biaoqian_chaozhi_2 = m_uiTrans.FindUEComponent<UEContainer>("huodong/biaoqian_chaozhi");
			}
			return _cont_biaoqian_chaozhi_2;
		}
	}

	private UETMPButton _img_cmn_black11_mask_2;
	public UETMPButton img_cmn_black11_mask_2
	{
		get
		{
			if(_img_cmn_black11_mask_2 == null)
			{
				_img_cmn_black11_mask_2 = m_uiTrans.FindUEComponent<UETMPButton>("huodong/cmn_black11_mask");
			}
			return _img_cmn_black11_mask_2;
		}
	}

	private UEImage _img_text_shouqin_2;
	public UEImage img_text_shouqin_2
	{
		get
		{
			if(_img_text_shouqin_2 == null)
			{
				_img_text_shouqin_2 = m_uiTrans.FindUEComponent<UEImage>("huodong/text_shouqin");
			}
			return _img_text_shouqin_2;
		}
	}

	private UETMPText _txt_dazhe_h34_t4_3;
	public UETMPText txt_dazhe_h34_t4_3
	{
		get
		{
			if(_txt_dazhe_h34_t4_3 == null)
			{
				_txt_dazhe_h34_t4_3 = m_uiTrans.FindUEComponent<UETMPText>("huodong/biaoqian_chaozhi/dazhe_h34_t4");
			}
			return _txt_dazhe_h34_t4_3;
		}
	}

	/// <summary>
	/// img_biaoqianzhezhao_2 resolves under huodong/biaoqian_free and img_biaoqianzhezhao_3 under
	/// huodong/biaoqian_chaozhi, the same split as the unsuffixed and _1 pair under tongyong.
	/// </summary>
	private UEImage _img_biaoqianzhezhao_2;
	public UEImage img_biaoqianzhezhao_2
	{
		get
		{
			if(_img_biaoqianzhezhao_2 == null)
			{
				_img_biaoqianzhezhao_2 = m_uiTrans.FindUEComponent<UEImage>("huodong/biaoqian_free/biaoqianzhezhao");
			}
			return _img_biaoqianzhezhao_2;
		}
	}

	private UEImage _img_biaoqianzhezhao_3;
	public UEImage img_biaoqianzhezhao_3
	{
		get
		{
			if(_img_biaoqianzhezhao_3 == null)
			{
				_img_biaoqianzhezhao_3 = m_uiTrans.FindUEComponent<UEImage>("huodong/biaoqian_chaozhi/biaoqianzhezhao");
			}
			return _img_biaoqianzhezhao_3;
		}
	}

	/// <summary>
	/// Binds objUI as the root for all lookups. On the first binding it only stores the object and
	/// its transform. On any later non-null binding, including the same object again, it
	/// unregisters the six click actions and empties every cache. It never registers handlers
	/// itself, so after a rebinding the new components get handlers only if OnCreate runs. A null
	/// argument is logged and leaves the previous binding as it was.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
	{
		if(objUI != null)
		{
			// True only when an object was already bound, which is the only case that needs
			// unregistering and cache clearing.
			bool bChanged = false;
			if(m_objUI != null)
			{
				// Unregistering runs before m_uiTrans changes, so the getters return components
				// from the old tree, either cached or found there now. Doing this after the
				// assignment would look up, and detach from, nodes in the new tree instead.
				// Example: Create(A) then SetObjUI(B) removes the actions from A's buttons and
				// only then points m_uiTrans at B's transform.
				btn_libaoi.RemoveClickAction(On_ClickBtn_libaoi);
				btn_libaoi_1.RemoveClickAction(On_ClickBtn_libaoi_1);
				btn_libaoi_2.RemoveClickAction(On_ClickBtn_libaoi_2);
				img_cmn_black11_mask.RemoveClickAction(On_ClickImg_cmn_black11_mask);
				// The three masks were registered with the same handler, so the same method is
				// removed from each of them.
				img_cmn_black11_mask_1.RemoveClickAction(On_ClickImg_cmn_black11_mask);
				img_cmn_black11_mask_2.RemoveClickAction(On_ClickImg_cmn_black11_mask);
				bChanged = true;
			}
			// From here on, every getter whose field is empty resolves relative to the new
			// transform.
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
			// ui组件查找
			if(bChanged)
			{
				// Each cached field is reset so that the next read searches under the new object.
				// A field left out of this list would keep returning the component found under the
				// old object, so any new property needs a matching line here.
				this._cont_tongyong = null;
				this._btn_libaoi = null;
				this._img_54_size60 = null;
				this._txt_jiage_h38_t5 = null;
				this._cont_ScrollView = null;
				this._txt_title_h38_t5 = null;
				this._txt_shuliang_h24_t1 = null;
				this._txt_keduihuan_h18_t1 = null;
				this._img_cmn_black11_mask = null;
				this._cont_weijiesuo = null;
				this._txt_shuoming_h28_t1 = null;
				this._img_text_shouqin = null;
				this._img_biaoqianzhezhao = null;
				this._cont_biaoqian_free = null;
				this._cont_biaoqian_chaozhi = null;
				this._txt_dazhe_h34_t4_1 = null;
				this._img_biaoqianzhezhao_1 = null;
				this._cont_tesu = null;
				this._btn_libaoi_1 = null;
				this._img_54_size60_1 = null;
				this._txt_jiage_h38_t5_1 = null;
				this._cont_ScrollView_1 = null;
				this._img_zhuangshitu = null;
				this._txt_tehuizhi_num_04 = null;
				this._img_chaozhi = null;
				this._txt_title_h38_t5_1 = null;
				this._txt_shuliang_h24_t1_1 = null;
				this._txt_shuoming_h28_t1_1 = null;
				this._img_cmn_black11_mask_1 = null;
				this._cont_weijiesuo_1 = null;
				this._txt_keduihuan_h18_t1_1 = null;
				this._img_text_shouqin_1 = null;
				this._cont_chaozhi = null;
				this._cont_huodong = null;
				this._img_54_size60_2 = null;
				this._txt_jiage_h38_t5_2 = null;
				this._btn_libaoi_2 = null;
				this._img_drawing_half_tieshangongzhu_siz = null;
				this._img_icon_libao01 = null;
				this._txt_title_h38_t5_2 = null;
				this._txt_shuliang_h24_t1_2 = null;
				this._txt_keduihuan_h18_t1_2 = null;
				this._cont_ScrollView_2 = null;
				this._cont_weijiesuo_2 = null;
				this._txt_shuoming_h28_t1_2 = null;
				this._cont_biaoqian_free1_2 = null;
				this._cont_biaoqian_chaozhi_2 = null;
				this._img_cmn_black11_mask_2 = null;
				this._img_text_shouqin_2 = null;
				this._txt_dazhe_h34_t4_3 = null;
				this._img_biaoqianzhezhao_2 = null;
				this._img_biaoqianzhezhao_3 = null;
			}
		}
		else
		{
			// Only reports the error; m_objUI, m_uiTrans and the caches keep their previous
			// values.
			Debug.LogError("SetObjUI objUI == null");
		}
	}

	/// <summary>
	/// Binds the object, then registers handlers through OnCreate and returns OnCreate's result.
	/// OnCreate runs whatever SetObjUI did, so with a null objUI the registration uses whichever
	/// transform was bound before.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	/// <summary>
	/// Attaches the six click actions to components found under the bound transform. This base
	/// version always returns true, so only an override can make Create report false.
	/// </summary>
	protected virtual bool OnCreate()
	{
		this.btn_libaoi.AddClickAction(On_ClickBtn_libaoi);
		this.btn_libaoi_1.AddClickAction(On_ClickBtn_libaoi_1);
		this.btn_libaoi_2.AddClickAction(On_ClickBtn_libaoi_2);
		// All three mask buttons share one handler, matching the three removals in SetObjUI.
		this.img_cmn_black11_mask.AddClickAction(On_ClickImg_cmn_black11_mask);
		this.img_cmn_black11_mask_1.AddClickAction(On_ClickImg_cmn_black11_mask);
		this.img_cmn_black11_mask_2.AddClickAction(On_ClickImg_cmn_black11_mask);
		return true;
	}

	/// <summary>
	/// Empty hooks reached through the click actions that OnCreate registers. Overriding one is
	/// enough to react to its button, since the registration stays in this base class.
	/// </summary>
	public virtual void On_ClickBtn_libaoi(GameObject btnGo){}
	public virtual void On_ClickBtn_libaoi_1(GameObject btnGo){}
	public virtual void On_ClickBtn_libaoi_2(GameObject btnGo){}
	/// <summary>
	/// Shared by the masks under tongyong, tesu and huodong, so one override handles clicks from
	/// all three alike.
	/// </summary>
	public virtual void On_ClickImg_cmn_black11_mask(GameObject btnGo){}
}
}
