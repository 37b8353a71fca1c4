/*
 * Wraps one battle-pass store entry: it lazily finds and caches the buttons, images and TMP labels
 * under the shangpin_neirong hierarchy and wires three buttons to overridable click handlers.
 * Create stores the root object and then calls OnCreate, which registers the handlers and uses
 * bCreate so that a repeated Create first removes the registrations made by the earlier call. Each
 * cached property is found once through m_uiTrans and then reused, so the root must be set before
 * any property is read. The click handlers and OnUpdate are empty virtual hooks for subclasses.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
public class UE_battlePassStoreItem_base : IMsgPipe
{
    public GameObject m_objUI;
    protected Transform m_uiTrans;
    /// <summary>
    /// Becomes true after the first OnCreate; it tells later OnCreate calls that click handlers are
    /// already registered.
    /// </summary>
    private bool bCreate;
    //shangpin_neirong/shangpin_di
    private UETMPButton _btn_shangpin_di;
    /// <summary>
    /// Main entry button; its click goes to On_ClickBtn_shangpin_di once OnCreate has run.
    /// </summary>
    public UETMPButton btn_shangpin_di
    {
        get
        {
            if (_btn_shangpin_di == null)
            {
                _btn_shangpin_di = m_uiTrans.FindUEComponent<UETMPButton>("shangpin_neirong/shangpin_di");
            }
            return _btn_shangpin_di;
        }
    }
    //shangpin_neirong/daojukuang/DJK_yuan_xiao3
    private UEImage _img_DJK_yuan_xiao3;
    public UEImage img_DJK_yuan_xiao3
    {
        get
        {
            if (_img_DJK_yuan_xiao3 == null)
            {
                _img_DJK_yuan_xiao3 = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/daojukuang/DJK_yuan_xiao3");
            }
            return _img_DJK_yuan_xiao3;
        }
    }
    //shangpin_neirong/126_size90
    private UEImage _img_126_size90;
    public UEImage img_126_size90
    {
        get
        {
            if (_img_126_size90 == null)
            {
                _img_126_size90 = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/126_size90");
            }
            return _img_126_size90;
        }
    }
    //shangpin_neirong/jiaose/jiaose_background/wj_sunwukong_size90
    private UEImage _img_wj_sunwukong_size90;
    public UEImage img_wj_sunwukong_size90
    {
        get
        {
            if (_img_wj_sunwukong_size90 == null)
            {
                _img_wj_sunwukong_size90 = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/jiaose/jiaose_background/wj_sunwukong_size90");
            }
            return _img_wj_sunwukong_size90;
        }
    }
    //shangpin_neirong/jiaose/suipian_size80
    private UEImage _img_suipian_size80;
    public UEImage img_suipian_size80
    {
        get
        {
            if (_img_suipian_size80 == null)
            {
                _img_suipian_size80 = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/jiaose/suipian_size80");
            }
            return _img_suipian_size80;
        }
    }
    //shangpin_neirong/jiaose/shuliang_h24
    private UETMPText _txt_shuliang_h24;
    public UETMPText txt_shuliang_h24
    {
        get
        {
            if (_txt_shuliang_h24 == null)
            {
                _txt_shuliang_h24 = m_uiTrans.FindUEComponent<UETMPText>("shangpin_neirong/jiaose/shuliang_h24");
            }
            return _txt_shuliang_h24;
        }
    }
    //shangpin_neirong/jiage/jiage_h34
    private UETMPText _txt_jiage_h34;
    public UETMPText txt_jiage_h34
    {
        get
        {
            if (_txt_jiage_h34 == null)
            {
                _txt_jiage_h34 = m_uiTrans.FindUEComponent<UETMPText>("shangpin_neirong/jiage/jiage_h34");
            }
            return _txt_jiage_h34;
        }
    }
    //shangpin_neirong/jiage/7_size40
    private UEImage _img_7_size40;
    public UEImage img_7_size40
    {
        get
        {
            if (_img_7_size40 == null)
            {
                _img_7_size40 = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/jiage/7_size40");
            }
            return _img_7_size40;
        }
    }
    //shangpin_neirong/daojuming_h30
    private UETMPText _txt_daojuming_h30;
    public UETMPText txt_daojuming_h30
    {
        get
        {
            if (_txt_daojuming_h30 == null)
            {
                _txt_daojuming_h30 = m_uiTrans.FindUEComponent<UETMPText>("shangpin_neirong/daojuming_h30");
            }
            return _txt_daojuming_h30;
        }
    }
    //shangpin_neirong/daojuzhezhao
    private UEImage _img_daojuzhezhao;
    public UEImage img_daojuzhezhao
    {
        get
        {
            if (_img_daojuzhezhao == null)
            {
                _img_daojuzhezhao = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/daojuzhezhao");
            }
            return _img_daojuzhezhao;
        }
    }
    //shangpin_neirong/biaoqian_xuanzhuan10
    private UEContainer _con_biaoqian_xuanzhuan10;
    /// <summary>
    /// Resolves a UEContainer, not a text component, holding the discount tag's background image
    /// and the dazhe_h34 label.
    /// </summary>
    public UEContainer txt_biaoqian_xuanzhuan10
    {
        get
        {
            if (_con_biaoqian_xuanzhuan10 == null)
            {
                _con_biaoqian_xuanzhuan10 = m_uiTrans.FindUEComponent<UEContainer>("shangpin_neirong/biaoqian_xuanzhuan10");
            }
            return _con_biaoqian_xuanzhuan10;
        }
    }
    //shangpin_neirong/biaoqian_xuanzhuan10/biaoqian_di
    private UEImage _img_biaoqian_di;
    public UEImage img_biaoqian_di
    {
        get
        {
            if (_img_biaoqian_di == null)
            {
                _img_biaoqian_di = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/biaoqian_xuanzhuan10/biaoqian_di");
            }
            return _img_biaoqian_di;
        }
    }
    //shangpin_neirong/biaoqian_xuanzhuan10/dazhe_h34
    private UETMPText _txt_dazhe_h34;
    public UETMPText txt_dazhe_h34
    {
        get
        {
            if (_txt_dazhe_h34 == null)
            {
                _txt_dazhe_h34 = m_uiTrans.FindUEComponent<UETMPText>("shangpin_neirong/biaoqian_xuanzhuan10/dazhe_h34");
            }
            return _txt_dazhe_h34;
        }
    }
    //shangpin_neirong/keduihuan/keduihuan_di
    private UEImage _img_keduihuan_di;
    public UEImage img_keduihuan_di
    {
        get
        {
            if (_img_keduihuan_di == null)
            {
                _img_keduihuan_di = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/keduihuan/keduihuan_di");
            }
            return _img_keduihuan_di;
        }
    }
    //shangpin_neirong/keduihuan/shuliang_h24
    private UETMPText _txt_shuliang_h24_1;
    /// <summary>
    /// Same child name as txt_shuliang_h24 but under keduihuan instead of jiaose; the _1 suffix
    /// keeps the two cached fields apart.
    /// </summary>
    public UETMPText txt_shuliang_h24_1
    {
        get
        {
            if (_txt_shuliang_h24_1 == null)
            {
                _txt_shuliang_h24_1 = m_uiTrans.FindUEComponent<UETMPText>("shangpin_neirong/keduihuan/shuliang_h24");
            }
            return _txt_shuliang_h24_1;
        }
    }
    //shangpin_neirong/shouqin/shouqin
    private UETMPButton _btn_shouqin;
    public UETMPButton btn_shouqin
    {
        get
        {
            if (_btn_shouqin == null)
            {
                _btn_shouqin = m_uiTrans.FindUEComponent<UETMPButton>("shangpin_neirong/shouqin/shouqin");
            }
            return _btn_shouqin;
        }
    }
    //shangpin_neirong/weijiesuo/weijiesuo_di_img
    private UETMPButton _btn_weijiesuo_di_img;
    public UETMPButton btn_weijiesuo_di_img
    {
        get
        {
            if (_btn_weijiesuo_di_img == null)
            {
                _btn_weijiesuo_di_img = m_uiTrans.FindUEComponent<UETMPButton>("shangpin_neirong/weijiesuo/weijiesuo_di_img");
            }
            return _btn_weijiesuo_di_img;
        }
    }
    //shangpin_neirong/weijiesuo/shuoming_h22
    private UETMPText _txt_shuoming_h22;
    public UETMPText txt_shuoming_h22
    {
        get
        {
            if (_txt_shuoming_h22 == null)
            {
                _txt_shuoming_h22 = m_uiTrans.FindUEComponent<UETMPText>("shangpin_neirong/weijiesuo/shuoming_h22");
            }
            return _txt_shuoming_h22;
        }
    }
    //shangpin_neirong/weijiesuo/biaoqianzhezhao
    private UEImage _img_biaoqianzhezhao;
    public UEImage img_biaoqianzhezhao
    {
        get
        {
            if (_img_biaoqianzhezhao == null)
            {
                _img_biaoqianzhezhao = m_uiTrans.FindUEComponent<UEImage>("shangpin_neirong/weijiesuo/biaoqianzhezhao");
            }
            return _img_biaoqianzhezhao;
        }
    }

    /// <summary>
    /// Only the root references change here; component caches survive, so a new object reuses any
    /// buttons and labels already resolved from the earlier one.
    /// </summary>
    public virtual void SetObjUI(GameObject objUI)
    {
        if (objUI != null)
        {
            this.m_objUI = objUI;
            this.m_uiTrans = this.m_objUI.transform;
        }
        else
        {
            Debug.LogError("SetObjUI objUI == null");
        }
    }

    /// <summary>
    /// SetObjUI runs first because OnCreate reads the button properties, which look up children
    /// from m_uiTrans.
    /// </summary>
    public virtual bool Create(GameObject objUI)
    {
        this.SetObjUI(objUI);
        return OnCreate();
    }

    /// <summary>
    /// Calling Create twice on one instance goes through both branches: the first call only adds
    /// three handlers, and the second removes those three and adds them again, so each button still
    /// holds one of each.
    /// </summary>
    protected virtual bool OnCreate()
    {
        // Removal works with fresh method-group delegates because C# delegates bound to the same
        // instance and method compare equal.
        if(bCreate)
        {
            btn_shangpin_di.RemoveClickAction(On_ClickBtn_shangpin_di);
            btn_shouqin.RemoveClickAction(On_ClickBtn_shouqin);
            btn_weijiesuo_di_img.RemoveClickAction(On_ClickBtn_weijiesuo_di_img);
        }
        // Set before adding, so any later OnCreate takes the removal branch above.
        bCreate = true;
        // The method groups are bound through virtual dispatch, so a subclass override of a
        // handler is what gets called on click.
        btn_shangpin_di.AddClickAction(On_ClickBtn_shangpin_di);
        btn_shouqin.AddClickAction(On_ClickBtn_shouqin);
        btn_weijiesuo_di_img.AddClickAction(On_ClickBtn_weijiesuo_di_img);
        return true;
    }
    /// <summary>
    /// Empty per-frame hook for subclasses; nothing here calls it.
    /// </summary>
    public virtual void OnUpdate()
    {
    }

    /// <summary>
    /// Receives the clicked button's GameObject; the base version ignores the click, so behaviour
    /// comes only from overrides.
    /// </summary>
    public virtual void On_ClickBtn_shangpin_di(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler wired to the shouqin button in OnCreate; empty in the base class.
    /// </summary>
    public virtual void On_ClickBtn_shouqin(GameObject btnGo)
    {
    }
    /// <summary>
    /// Handler wired to the weijiesuo background button in OnCreate; empty in the base class.
    /// </summary>
    public virtual void On_ClickBtn_weijiesuo_di_img(GameObject btnGo)
    {
    }
}
}
