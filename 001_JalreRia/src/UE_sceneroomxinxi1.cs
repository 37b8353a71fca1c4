using UnityEngine;
using GFramework;
using UEGUI;
using DG.Tweening;
using LitJson;

namespace JalreRia
{
/// <summary>
/// Holds one UI hierarchy and exposes its parts as typed properties. Each property finds its
/// component by a slash-separated path relative to m_uiTrans the first time it is read, then keeps
/// the result in a private backing field so later reads skip the search. Because every search
/// starts from m_uiTrans, SetObjUI or Create must run with a non-null object before any property is
/// read. A wrong path does not show up at creation; it only shows when that property is first read.
/// </summary>
public class UE_sceneroomxinxi1 : IMsgPipe
{
    /// <summary>
    /// Root object of the hierarchy; within this class it is set only through SetObjUI. It is
    /// public and can be assigned directly, but that leaves m_uiTrans and every cached component
    /// pointing at the previous hierarchy.
    /// </summary>
    public GameObject m_objUI;
    /// <summary>
    /// Transform of m_objUI, stored once so every property lookup starts from the same root. All
    /// paths below are relative to it, so "p/pdi" means child "pdi" of child "p" of this transform.
    /// </summary>
    protected Transform m_uiTrans;
    /// <summary>
    /// Lazy accessor pattern shared by every property below: check the backing field, search once
    /// if it is empty, then return the field.
    /// </summary>
    public UEImage img_pdi
    {
        get
        {
            // The cache test is a null check, so if the search returns null the field stays null
            // and each later read repeats the search instead of remembering the miss. Example: the
            // first read of img_pdi runs the search and stores the image; the second read returns
            // the stored reference with no search.
            if (_img_pdi == null)
            {
                _img_pdi = m_uiTrans.FindUEComponent<UEImage>("p/pdi");
            }
            return _img_pdi;
        }
    }
    /// <summary>
    /// Filled on the first read of img_pdi. Nothing in this class resets it, so it keeps that first
    /// result even if SetObjUI later binds another hierarchy.
    /// </summary>
    private UEImage _img_pdi;
    public UEImage img_1p
    {
        get
        {
            if (_img_1p == null)
            {
                _img_1p = m_uiTrans.FindUEComponent<UEImage>("p/1p ");
            }
            return _img_1p;
        }
    }
    private UEImage _img_1p;
    public UEImage img_2p
    {
        get
        {
            if (_img_2p == null)
            {
                _img_2p = m_uiTrans.FindUEComponent<UEImage>("p/2p");
            }
            return _img_2p;
        }
    }
    private UEImage _img_2p;
    /// <summary>
    /// This image sits directly under the root, not under "p", so its path has a single segment.
    /// </summary>
    public UEImage img_xvweiyidai
    {
        get
        {
            if (_img_xvweiyidai == null)
            {
                _img_xvweiyidai = m_uiTrans.FindUEComponent<UEImage>("xvweiyidai");
            }
            return _img_xvweiyidai;
        }
    }
    private UEImage _img_xvweiyidai;
    /// <summary>
    /// Container for the first small character slot. Its children are found through their own full
    /// paths from the root, not through this container, so this property and its children are
    /// resolved and cached independently.
    /// </summary>
    public UEContainer cont_jiaose_xiao1
    {
        get
        {
            if (_cont_jiaose_xiao1 == null)
            {
                _cont_jiaose_xiao1 = m_uiTrans.FindUEComponent<UEContainer>("jiaose_xiao1");
            }
            return _cont_jiaose_xiao1;
        }
    }
    private UEContainer _cont_jiaose_xiao1;
    /// <summary>
    /// Children of jiaose_xiao1 start here. The jiaose_xiao2 group repeats the same child names, so
    /// its properties carry a _1 suffix, and the jiaose_big group uses _2 where a name repeats a
    /// third time.
    /// </summary>
    public UEImage img_kongdi
    {
        get
        {
            if (_img_kongdi == null)
            {
                _img_kongdi = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/kongdi");
            }
            return _img_kongdi;
        }
    }
    private UEImage _img_kongdi;
    /// <summary>
    /// The path passes through pinzhidi_yuan, but no property exposes that intermediate node
    /// itself.
    /// </summary>
    public UEImage img_jiaose_pinzhi_yuan06
    {
        get
        {
            if (_img_jiaose_pinzhi_yuan06 == null)
            {
                _img_jiaose_pinzhi_yuan06 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/pinzhidi_yuan/jiaose_pinzhi_yuan06");
            }
            return _img_jiaose_pinzhi_yuan06;
        }
    }
    private UEImage _img_jiaose_pinzhi_yuan06;
    /// <summary>
    /// The size50 image appears in both small slots, while the big slot uses a size60 image; each
    /// is resolved from its own path.
    /// </summary>
    public UEImage img_wj_longma_size50
    {
        get
        {
            if (_img_wj_longma_size50 == null)
            {
                _img_wj_longma_size50 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/jiaose/wj_longma_size50");
            }
            return _img_wj_longma_size50;
        }
    }
    private UEImage _img_wj_longma_size50;
    public UEImage img_xiaoxingdi
    {
        get
        {
            if (_img_xiaoxingdi == null)
            {
                _img_xiaoxingdi = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxingdi");
            }
            return _img_xiaoxingdi;
        }
    }
    private UEImage _img_xiaoxingdi;
    /// <summary>
    /// Six star images, xiaoxing01 to xiaoxing06, share the xingji parent with xiaoxingdi. Each has
    /// its own property and cache, with no array over them, so any code that touches all six must
    /// name each property.
    /// </summary>
    public UEImage img_xiaoxing01
    {
        get
        {
            if (_img_xiaoxing01 == null)
            {
                _img_xiaoxing01 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxing01");
            }
            return _img_xiaoxing01;
        }
    }
    private UEImage _img_xiaoxing01;
    public UEImage img_xiaoxing02
    {
        get
        {
            if (_img_xiaoxing02 == null)
            {
                _img_xiaoxing02 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxing02");
            }
            return _img_xiaoxing02;
        }
    }
    private UEImage _img_xiaoxing02;
    public UEImage img_xiaoxing03
    {
        get
        {
            if (_img_xiaoxing03 == null)
            {
                _img_xiaoxing03 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxing03");
            }
            return _img_xiaoxing03;
        }
    }
    private UEImage _img_xiaoxing03;
    public UEImage img_xiaoxing04
    {
        get
        {
            if (_img_xiaoxing04 == null)
            {
                _img_xiaoxing04 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxing04");
            }
            return _img_xiaoxing04;
        }
    }
    private UEImage _img_xiaoxing04;
    public UEImage img_xiaoxing05
    {
        get
        {
            if (_img_xiaoxing05 == null)
            {
                _img_xiaoxing05 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxing05");
            }
            return _img_xiaoxing05;
        }
    }
    private UEImage _img_xiaoxing05;
    public UEImage img_xiaoxing06
    {
        get
        {
            if (_img_xiaoxing06 == null)
            {
                _img_xiaoxing06 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/xingji/xiaoxing06");
            }
            return _img_xiaoxing06;
        }
    }
    private UEImage _img_xiaoxing06;
    public UEImage img_pinzhi01_xiao01
    {
        get
        {
            if (_img_pinzhi01_xiao01 == null)
            {
                _img_pinzhi01_xiao01 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/pinzhi_xiao01/pinzhi01_xiao01");
            }
            return _img_pinzhi01_xiao01;
        }
    }
    private UEImage _img_pinzhi01_xiao01;
    public UEImage img_huo_xiao
    {
        get
        {
            if (_img_huo_xiao == null)
            {
                _img_huo_xiao = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao1/wuxing_xiao/huo_xiao");
            }
            return _img_huo_xiao;
        }
    }
    private UEImage _img_huo_xiao;
    /// <summary>
    /// Second small slot. Its subtree uses the same relative paths as jiaose_xiao1, and only the
    /// first segment differs, e.g. "jiaose_xiao2/kongdi" versus "jiaose_xiao1/kongdi".
    /// </summary>
    public UEContainer cont_jiaose_xiao2
    {
        get
        {
            if (_cont_jiaose_xiao2 == null)
            {
                _cont_jiaose_xiao2 = m_uiTrans.FindUEComponent<UEContainer>("jiaose_xiao2");
            }
            return _cont_jiaose_xiao2;
        }
    }
    private UEContainer _cont_jiaose_xiao2;
    /// <summary>
    /// The _1 suffix only keeps the C# name distinct from img_kongdi; the child being looked up is
    /// still named "kongdi".
    /// </summary>
    public UEImage img_kongdi_1
    {
        get
        {
            if (_img_kongdi_1 == null)
            {
                _img_kongdi_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/kongdi");
            }
            return _img_kongdi_1;
        }
    }
    private UEImage _img_kongdi_1;
    public UEImage img_jiaose_pinzhi_yuan06_1
    {
        get
        {
            if (_img_jiaose_pinzhi_yuan06_1 == null)
            {
                _img_jiaose_pinzhi_yuan06_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/pinzhidi_yuan/jiaose_pinzhi_yuan06");
            }
            return _img_jiaose_pinzhi_yuan06_1;
        }
    }
    private UEImage _img_jiaose_pinzhi_yuan06_1;
    public UEImage img_wj_longma_size50_1
    {
        get
        {
            if (_img_wj_longma_size50_1 == null)
            {
                _img_wj_longma_size50_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/jiaose/wj_longma_size50");
            }
            return _img_wj_longma_size50_1;
        }
    }
    private UEImage _img_wj_longma_size50_1;
    public UEImage img_xiaoxingdi_1
    {
        get
        {
            if (_img_xiaoxingdi_1 == null)
            {
                _img_xiaoxingdi_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxingdi");
            }
            return _img_xiaoxingdi_1;
        }
    }
    private UEImage _img_xiaoxingdi_1;
    public UEImage img_xiaoxing01_1
    {
        get
        {
            if (_img_xiaoxing01_1 == null)
            {
                _img_xiaoxing01_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxing01");
            }
            return _img_xiaoxing01_1;
        }
    }
    private UEImage _img_xiaoxing01_1;
    public UEImage img_xiaoxing02_1
    {
        get
        {
            if (_img_xiaoxing02_1 == null)
            {
                _img_xiaoxing02_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxing02");
            }
            return _img_xiaoxing02_1;
        }
    }
    private UEImage _img_xiaoxing02_1;
    public UEImage img_xiaoxing03_1
    {
        get
        {
            if (_img_xiaoxing03_1 == null)
            {
                _img_xiaoxing03_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxing03");
            }
            return _img_xiaoxing03_1;
        }
    }
    private UEImage _img_xiaoxing03_1;
    public UEImage img_xiaoxing04_1
    {
        get
        {
            if (_img_xiaoxing04_1 == null)
            {
                _img_xiaoxing04_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxing04");
            }
            return _img_xiaoxing04_1;
        }
    }
    private UEImage _img_xiaoxing04_1;
    public UEImage img_xiaoxing05_1
    {
        get
        {
            if (_img_xiaoxing05_1 == null)
            {
                _img_xiaoxing05_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxing05");
            }
            return _img_xiaoxing05_1;
        }
    }
    private UEImage _img_xiaoxing05_1;
    public UEImage img_xiaoxing06_1
    {
        get
        {
            if (_img_xiaoxing06_1 == null)
            {
                _img_xiaoxing06_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/xingji/xiaoxing06");
            }
            return _img_xiaoxing06_1;
        }
    }
    private UEImage _img_xiaoxing06_1;
    public UEImage img_pinzhi01_xiao01_1
    {
        get
        {
            if (_img_pinzhi01_xiao01_1 == null)
            {
                _img_pinzhi01_xiao01_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/pinzhi_xiao01/pinzhi01_xiao01");
            }
            return _img_pinzhi01_xiao01_1;
        }
    }
    private UEImage _img_pinzhi01_xiao01_1;
    public UEImage img_huo_xiao_1
    {
        get
        {
            if (_img_huo_xiao_1 == null)
            {
                _img_huo_xiao_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose_xiao2/wuxing_xiao/huo_xiao");
            }
            return _img_huo_xiao_1;
        }
    }
    private UEImage _img_huo_xiao_1;
    /// <summary>
    /// fabaodi sits at the root, outside all three character slot containers.
    /// </summary>
    public UEImage img_fabaodi
    {
        get
        {
            if (_img_fabaodi == null)
            {
                _img_fabaodi = m_uiTrans.FindUEComponent<UEImage>("fabaodi");
            }
            return _img_fabaodi;
        }
    }
    private UEImage _img_fabaodi;
    /// <summary>
    /// The big slot is laid out differently from the two small ones. It has daojukuang instead of
    /// kongdi and pinzhidi_yuan, it places wj_longma_size60 directly under jiaose_big, and its
    /// quality and element images sit under differently named parents.
    /// </summary>
    public UEContainer cont_jiaose_big
    {
        get
        {
            if (_cont_jiaose_big == null)
            {
                _cont_jiaose_big = m_uiTrans.FindUEComponent<UEContainer>("jiaose_big");
            }
            return _cont_jiaose_big;
        }
    }
    private UEContainer _cont_jiaose_big;
    public UEImage img_common_daojukuang06_03
    {
        get
        {
            if (_img_common_daojukuang06_03 == null)
            {
                _img_common_daojukuang06_03 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/daojukuang/common_daojukuang06_03");
            }
            return _img_common_daojukuang06_03;
        }
    }
    private UEImage _img_common_daojukuang06_03;
    public UEImage img_wj_longma_size60
    {
        get
        {
            if (_img_wj_longma_size60 == null)
            {
                _img_wj_longma_size60 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/wj_longma_size60");
            }
            return _img_wj_longma_size60;
        }
    }
    private UEImage _img_wj_longma_size60;
    /// <summary>
    /// Same star-row layout as the small slots; the _2 suffix marks the third use of these names.
    /// </summary>
    public UEImage img_xiaoxingdi_2
    {
        get
        {
            if (_img_xiaoxingdi_2 == null)
            {
                _img_xiaoxingdi_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxingdi");
            }
            return _img_xiaoxingdi_2;
        }
    }
    private UEImage _img_xiaoxingdi_2;
    public UEImage img_xiaoxing01_2
    {
        get
        {
            if (_img_xiaoxing01_2 == null)
            {
                _img_xiaoxing01_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxing01");
            }
            return _img_xiaoxing01_2;
        }
    }
    private UEImage _img_xiaoxing01_2;
    public UEImage img_xiaoxing02_2
    {
        get
        {
            if (_img_xiaoxing02_2 == null)
            {
                _img_xiaoxing02_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxing02");
            }
            return _img_xiaoxing02_2;
        }
    }
    private UEImage _img_xiaoxing02_2;
    public UEImage img_xiaoxing03_2
    {
        get
        {
            if (_img_xiaoxing03_2 == null)
            {
                _img_xiaoxing03_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxing03");
            }
            return _img_xiaoxing03_2;
        }
    }
    private UEImage _img_xiaoxing03_2;
    public UEImage img_xiaoxing04_2
    {
        get
        {
            if (_img_xiaoxing04_2 == null)
            {
                _img_xiaoxing04_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxing04");
            }
            return _img_xiaoxing04_2;
        }
    }
    private UEImage _img_xiaoxing04_2;
    public UEImage img_xiaoxing05_2
    {
        get
        {
            if (_img_xiaoxing05_2 == null)
            {
                _img_xiaoxing05_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxing05");
            }
            return _img_xiaoxing05_2;
        }
    }
    private UEImage _img_xiaoxing05_2;
    public UEImage img_xiaoxing06_2
    {
        get
        {
            if (_img_xiaoxing06_2 == null)
            {
                _img_xiaoxing06_2 = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/xingji/xiaoxing06");
            }
            return _img_xiaoxing06_2;
        }
    }
    private UEImage _img_xiaoxing06_2;
    /// <summary>
    /// Not a copy of img_pinzhi01_xiao01: the path here is "pinzhi/pinzhi01_xiao". Renaming nodes
    /// in one slot type therefore does not carry over to the other, and each path must be edited
    /// separately.
    /// </summary>
    public UEImage img_pinzhi01_xiao
    {
        get
        {
            if (_img_pinzhi01_xiao == null)
            {
                _img_pinzhi01_xiao = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/pinzhi/pinzhi01_xiao");
            }
            return _img_pinzhi01_xiao;
        }
    }
    private UEImage _img_pinzhi01_xiao;
    /// <summary>
    /// Likewise the path is "wuxing/huo", not "wuxing_xiao/huo_xiao" as in the two small slots.
    /// </summary>
    public UEImage img_huo
    {
        get
        {
            if (_img_huo == null)
            {
                _img_huo = m_uiTrans.FindUEComponent<UEImage>("jiaose_big/wuxing/huo");
            }
            return _img_huo;
        }
    }
    private UEImage _img_huo;
    public UEImage img_common_fengexian_line
    {
        get
        {
            if (_img_common_fengexian_line == null)
            {
                _img_common_fengexian_line = m_uiTrans.FindUEComponent<UEImage>("common_fengexian_line");
            }
            return _img_common_fengexian_line;
        }
    }
    private UEImage _img_common_fengexian_line;
    /// <summary>
    /// Six images sit under the "wifi" node, three with an R in the name and three without. Each is
    /// cached on its own, and nothing in this class chooses between them.
    /// </summary>
    public UEImage img_wifiR01
    {
        get
        {
            if (_img_wifiR01 == null)
            {
                _img_wifiR01 = m_uiTrans.FindUEComponent<UEImage>("wifi/wifiR01");
            }
            return _img_wifiR01;
        }
    }
    private UEImage _img_wifiR01;
    public UEImage img_wifiR02
    {
        get
        {
            if (_img_wifiR02 == null)
            {
                _img_wifiR02 = m_uiTrans.FindUEComponent<UEImage>("wifi/wifiR02");
            }
            return _img_wifiR02;
        }
    }
    private UEImage _img_wifiR02;
    public UEImage img_wifiR03
    {
        get
        {
            if (_img_wifiR03 == null)
            {
                _img_wifiR03 = m_uiTrans.FindUEComponent<UEImage>("wifi/wifiR03");
            }
            return _img_wifiR03;
        }
    }
    private UEImage _img_wifiR03;
    public UEImage img_wifi01
    {
        get
        {
            if (_img_wifi01 == null)
            {
                _img_wifi01 = m_uiTrans.FindUEComponent<UEImage>("wifi/wifi01");
            }
            return _img_wifi01;
        }
    }
    private UEImage _img_wifi01;
    public UEImage img_wifi02
    {
        get
        {
            if (_img_wifi02 == null)
            {
                _img_wifi02 = m_uiTrans.FindUEComponent<UEImage>("wifi/wifi02");
            }
            return _img_wifi02;
        }
    }
    private UEImage _img_wifi02;
    public UEImage img_wifi03
    {
        get
        {
            if (_img_wifi03 == null)
            {
                _img_wifi03 = m_uiTrans.FindUEComponent<UEImage>("wifi/wifi03");
            }
            return _img_wifi03;
        }
    }
    private UEImage _img_wifi03;
    /// <summary>
    /// Text nodes use UETMPText instead of UEImage. The generic argument selects which component
    /// type is requested from the node at that path.
    /// </summary>
    public UETMPText txt_name_h28
    {
        get
        {
            if (_txt_name_h28 == null)
            {
                _txt_name_h28 = m_uiTrans.FindUEComponent<UETMPText>("name_h28");
            }
            return _txt_name_h28;
        }
    }
    private UETMPText _txt_name_h28;
    public UEImage img_icon_fangzhu
    {
        get
        {
            if (_img_icon_fangzhu == null)
            {
                _img_icon_fangzhu = m_uiTrans.FindUEComponent<UEImage>("icon_fangzhu");
            }
            return _img_icon_fangzhu;
        }
    }
    private UEImage _img_icon_fangzhu;
    /// <summary>
    /// The combat-power text and icon_zhanli_xiao are separate root-level nodes, so the text and
    /// its icon are found and cached independently.
    /// </summary>
    public UETMPText txt_zhanli_h28
    {
        get
        {
            if (_txt_zhanli_h28 == null)
            {
                _txt_zhanli_h28 = m_uiTrans.FindUEComponent<UETMPText>("zhanli_h28");
            }
            return _txt_zhanli_h28;
        }
    }
    private UETMPText _txt_zhanli_h28;
    public UEImage img_icon_zhanli_xiao
    {
        get
        {
            if (_img_icon_zhanli_xiao == null)
            {
                _img_icon_zhanli_xiao = m_uiTrans.FindUEComponent<UEImage>("icon_zhanli_xiao");
            }
            return _img_icon_zhanli_xiao;
        }
    }
    private UEImage _img_icon_zhanli_xiao;
    /// <summary>
    /// weizhunbei and zhunbei are separate root-level images with separate caches. Nothing in this
    /// class switches between them.
    /// </summary>
    public UEImage img_weizhunbei
    {
        get
        {
            if (_img_weizhunbei == null)
            {
                _img_weizhunbei = m_uiTrans.FindUEComponent<UEImage>("weizhunbei");
            }
            return _img_weizhunbei;
        }
    }
    private UEImage _img_weizhunbei;
    public UEImage img_zhunbei
    {
        get
        {
            if (_img_zhunbei == null)
            {
                _img_zhunbei = m_uiTrans.FindUEComponent<UEImage>("zhunbei");
            }
            return _img_zhunbei;
        }
    }
    private UEImage _img_zhunbei;



    /// <summary>
    /// Binds this wrapper to a hierarchy. On null it logs an error and returns, keeping any earlier
    /// m_objUI and m_uiTrans, so a null call after a valid one leaves the old binding active. It
    /// does not clear the cached component fields, so rebinding to a new object after properties
    /// were read still returns components from the first hierarchy.
    /// </summary>
    public virtual void SetObjUI(GameObject objUI)
    {
        if (objUI != null)
        {
            m_objUI = objUI;
            // The transform is taken once here; properties read this field rather than m_objUI.
            m_uiTrans = m_objUI.transform;
        }
        else
        {
            // Logging does not throw, so when called from Create, execution carries on into
            // OnCreate.
            Debug.LogError("SetObjUI objUI == null");
        }
    }

    /// <summary>
    /// Setup entry point: binds the object, runs the OnCreate hook and returns its result. SetObjUI
    /// reports no failure, so when objUI is null OnCreate still runs and the base class still
    /// returns true. Callers cannot tell a null bind from a good one by this return value.
    /// </summary>
    public virtual bool Create(GameObject objUI)
    {
        SetObjUI(objUI);
        return OnCreate();
    }

    /// <summary>
    /// Hook for subclasses, called by Create right after SetObjUI, so an override can read the lazy
    /// properties once m_uiTrans is set. The base version does nothing and returns true.
    /// </summary>
    protected virtual bool OnCreate() { return true; }
}
}
