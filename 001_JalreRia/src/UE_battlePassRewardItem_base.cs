/*
 * Gives lazy, cached access to the parts of one battle-pass reward entry's UI hierarchy. Every
 * property resolves a child of m_uiTrans by a fixed path on first read and keeps the result in its
 * backing field. The list holds three reward slots (freejiangli, haohuajiangli, haohuajiangli2),
 * each exposed as a container, an itemNode Transform and an effect Transform with the same child
 * names under different parents. A yinyue group adds a count label, a mask image and its
 * container. Create must run with a non-null object before any property is read, because every
 * lookup starts from m_uiTrans.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
public class UE_battlePassRewardItem_base : IMsgPipe
{
    /// <summary>
    /// Root object handed to SetObjUI; m_uiTrans is its transform and the starting point of every
    /// path lookup below.
    /// </summary>
    public GameObject m_objUI;
    protected Transform m_uiTrans;
    //list
    private UEContainer _cont_list;
    /// <summary>
    /// Each getter caches only a non-null result, so a lookup that finds nothing is repeated on
    /// every read until the child exists.
    /// </summary>
    public UEContainer cont_list
    {
        get
        {
            if (_cont_list == null)
            {
                _cont_list = m_uiTrans.FindUEComponent<UEContainer>("list");
            }
            return _cont_list;
        }
    }
    //list/freejiangli
    private UEContainer _cont_freejiangli;
    public UEContainer cont_freejiangli
    {
        get
        {
            if (_cont_freejiangli == null)
            {
                _cont_freejiangli = m_uiTrans.FindUEComponent<UEContainer>("list/freejiangli");
            }
            return _cont_freejiangli;
        }
    }
    //list/freejiangli/itemNode
    private Transform _cont_freejiangliNode;
    /// <summary>
    /// The itemNode and effect members use Transform.Find rather than FindUEComponent, so they
    /// return the bare Transform; Unity treats a destroyed Transform as null, which sends the next
    /// read back to Find.
    /// </summary>
    public Transform cont_freejiangliNode
    {
        get
        {
            if(_cont_freejiangliNode == null)
            {
                _cont_freejiangliNode = m_uiTrans.Find("list/freejiangli/itemNode");
            }
            return _cont_freejiangliNode;
        }
    }
    //list/freejiangli/eff_battlePass_mainReward_01
    private Transform _eff_freejiangli;
    public Transform eff_freejiangli
    {
        get
        {
            if(_eff_freejiangli == null)
            {
                _eff_freejiangli = m_uiTrans.Find("list/freejiangli/eff_battlePass_mainReward_01");
            }
            return _eff_freejiangli;
        }
    }
    //list/haohuajiangli
    private UEContainer _cont_haohuajiangli;
    public UEContainer cont_haohuajiangli
    {
        get
        {
            if (_cont_haohuajiangli == null)
            {
                _cont_haohuajiangli = m_uiTrans.FindUEComponent<UEContainer>("list/haohuajiangli");
            }
            return _cont_haohuajiangli;
        }
    }
    //list/haohuajiangli/itemNode
    private Transform _cont_haohuajiangNode;
    public Transform cont_haohuajiangNode
    {
        get
        {
            if(_cont_haohuajiangNode == null)
            {
                _cont_haohuajiangNode = m_uiTrans.Find("list/haohuajiangli/itemNode");
            }
            return _cont_haohuajiangNode;
        }
    }
    //list/haohuajiangli/eff_battlePass_mainReward_01
    private Transform _eff_haohuajiangli;
    public Transform eff_haohuajiangli
    {
        get
        {
            if(_eff_haohuajiangli == null)
            {
                _eff_haohuajiangli = m_uiTrans.Find("list/haohuajiangli/eff_battlePass_mainReward_01");
            }
            return _eff_haohuajiangli;
        }
    }
    //list/haohuajiangli2
    private UEContainer _cont_haohuajiangli2;
    public UEContainer cont_haohuajiangli2
    {
        get
        {
            if (_cont_haohuajiangli2 == null)
            {
                _cont_haohuajiangli2 = m_uiTrans.FindUEComponent<UEContainer>("list/haohuajiangli2");
            }
            return _cont_haohuajiangli2;
        }
    }
    //list/haohuajiangli2/itemNode
    private Transform _cont_haohuajiangli2Node;
    public Transform cont_haohuajiangli2Node
    {
        get
        {
            if(_cont_haohuajiangli2Node == null)
            {
                _cont_haohuajiangli2Node = m_uiTrans.Find("list/haohuajiangli2/itemNode");
            }
            return _cont_haohuajiangli2Node;
        }
    }
    //list/haohuajiangli2/eff_battlePass_mainReward_01
    private Transform _eff_haohuajiangli2;
    public Transform eff_haohuajiangli2
    {
        get
        {
            if(_eff_haohuajiangli2 == null)
            {
                _eff_haohuajiangli2 = m_uiTrans.Find("list/haohuajiangli2/eff_battlePass_mainReward_01");
            }
            return _eff_haohuajiangli2;
        }
    }
    //list/xvlie_bai_num1_size50
    private UEText _txt_xvlie_bai_num1_size50;
    /// <summary>
    /// A text label directly under list, resolved as UEText, unlike the yinyue count label, which
    /// is resolved as UETMPText.
    /// </summary>
    public UEText txt_xvlie_bai_num1_size50
    {
        get
        {
            if (_txt_xvlie_bai_num1_size50 == null)
            {
                _txt_xvlie_bai_num1_size50 = m_uiTrans.FindUEComponent<UEText>("list/xvlie_bai_num1_size50");
            }
            return _txt_xvlie_bai_num1_size50;
        }
    }
    //yinyue
    private UEContainer _cont_yinyue;
    public UEContainer cont_yinyue
    {
        get
        {
            if (_cont_yinyue == null)
            {
                _cont_yinyue = m_uiTrans.FindUEComponent<UEContainer>("yinyue");
            }
            return _cont_yinyue;
        }
    }
    //yinyue/shuliang/shuliang_h34_t5
    private UETMPText _txt_shuliang_h34_t5;
    /// <summary>
    /// The path passes through the shuliang container (cont_shuliang), so this label lives inside
    /// that group.
    /// </summary>
    public UETMPText txt_shuliang_h34_t5
    {
        get
        {
            if (_txt_shuliang_h34_t5 == null)
            {
                _txt_shuliang_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("yinyue/shuliang/shuliang_h34_t5");
            }
            return _txt_shuliang_h34_t5;
        }
    }
    //yinyue/cmn_round_mask
    private UEImage _img_cmn_round_mask;
    public UEImage img_cmn_round_mask
    {
        get
        {
            if (_img_cmn_round_mask == null)
            {
                _img_cmn_round_mask = m_uiTrans.FindUEComponent<UEImage>("yinyue/cmn_round_mask");
            }
            return _img_cmn_round_mask;
        }
    }
    //yinyue/shuliang
    private UEContainer _cont_shuliang;
    public UEContainer cont_shuliang
    {
        get
        {
            if (_cont_shuliang == null)
            {
                _cont_shuliang = m_uiTrans.FindUEComponent<UEContainer>("yinyue/shuliang");
            }
            return _cont_shuliang;
        }
    }

    /// <summary>
    /// Sets only the root references; cached lookups are not cleared, so after switching to another
    /// object the properties already read keep pointing into the first hierarchy.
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
            // On null input the previous m_objUI and m_uiTrans stay as they were, and nothing is
            // thrown.
            Debug.LogError("SetObjUI objUI == null");
        }
    }

    /// <summary>
    /// Binds the UI object first so that OnCreate and any properties it reads resolve against it;
    /// the return value is whatever OnCreate returns.
    /// </summary>
    public virtual bool Create(GameObject objUI)
    {
        this.SetObjUI(objUI);
        return OnCreate();
    }

    /// <summary>
    /// Base hook does no setup and reports success; subclasses override it to fill the slots.
    /// </summary>
    protected virtual bool OnCreate()
    {
        
        return true;
    }
}
}
