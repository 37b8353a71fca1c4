/*
 * Binds a prefab-built chat-area panel to typed handles for its images, texts and two buttons, and
 * routes the buttons' clicks to overridable handlers. SetObjUI stores the root object and its
 * transform. Every property below looks up its component lazily, by a slash-separated path
 * relative to that transform, and then caches it. Create must run first: it sets the root and then
 * calls OnCreate, which fetches both buttons through their properties and registers On_btn_01 and
 * On_btn__2 as their click actions.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
public class  UE_cont_chatarea :  IMsgPipe  
{
    public GameObject m_objUI = null;
    /// <summary>
    /// Base transform for every path lookup below, so no property may be read before SetObjUI has
    /// set it.
    /// </summary>
    protected Transform m_uiTrans = null;
    /// <summary>
    /// Each backing field starts null and is filled on the first read of its property. If the
    /// lookup returns null, the next read searches again. A cached reference is not cleared when
    /// SetObjUI later switches to another root.
    /// </summary>
    private UEImage _img_bg_conmunication = null;
    public UEImage img_bg_conmunication
    {
        get
        {
            if(_img_bg_conmunication == null)
            {
                _img_bg_conmunication = m_uiTrans.FindUEComponent<UEImage>("bg_conmunication");
            }
            return _img_bg_conmunication;
        }
    }
    private UEContainer _cont_commun_content = null;
    public UEContainer cont_commun_content
    {
        get
        {
            if(_cont_commun_content == null)
            {
                _cont_commun_content = m_uiTrans.FindUEComponent<UEContainer>("bg_conmunication/commun_content");
            }
            return _cont_commun_content;
        }
    }
    private UEImage _img_bg_label01 = null;
    public UEImage img_bg_label01
    {
        get
        {
            if(_img_bg_label01 == null)
            {
                _img_bg_label01 = m_uiTrans.FindUEComponent<UEImage>("bg_conmunication/commun_content/bg_label01");
            }
            return _img_bg_label01;
        }
    }
    private UEText _txt_channelname = null;
    public UEText txt_channelname
    {
        get
        {
            if(_txt_channelname == null)
            {
                _txt_channelname = m_uiTrans.FindUEComponent<UEText>("bg_conmunication/commun_content/bg_label01/txt_channelname");
            }
            return _txt_channelname;
        }
    }
    private UEText _txt_notempty_text = null;
    public UEText txt_notempty_text
    {
        get
        {
            if(_txt_notempty_text == null)
            {
                _txt_notempty_text = m_uiTrans.FindUEComponent<UEText>("bg_conmunication/commun_content/txt_notempty_text");
            }
            return _txt_notempty_text;
        }
    }
    private UEText _txt_empty_text = null;
    public UEText txt_empty_text
    {
        get
        {
            if(_txt_empty_text == null)
            {
                _txt_empty_text = m_uiTrans.FindUEComponent<UEText>("bg_conmunication/commun_content/txt_empty_text");
            }
            return _txt_empty_text;
        }
    }
    private UEImage _img_btn_help = null;
    public UEImage img_btn_help
    {
        get
        {
            if(_img_btn_help == null)
            {
                _img_btn_help = m_uiTrans.FindUEComponent<UEImage>("bg_conmunication/commun_content/img_btn_help");
            }
            return _img_btn_help;
        }
    }
    /// <summary>
    /// Lives under buttongroup_trumpet; its background and highlight images are the unsuffixed
    /// properties that follow.
    /// </summary>
    private UEButton _btn_01 = null;
    public UEButton btn_01
    {
        get
        {
            if(_btn_01 == null)
            {
                _btn_01 = m_uiTrans.FindUEComponent<UEButton>("buttongroup_trumpet/btn_01");
            }
            return _btn_01;
        }
    }
    private UEImage _img_background = null;
    public UEImage img_background
    {
        get
        {
            if(_img_background == null)
            {
                _img_background = m_uiTrans.FindUEComponent<UEImage>("buttongroup_trumpet/btn_01/background");
            }
            return _img_background;
        }
    }
    private UEImage _img_highlight = null;
    public UEImage img_highlight
    {
        get
        {
            if(_img_highlight == null)
            {
                _img_highlight = m_uiTrans.FindUEComponent<UEImage>("buttongroup_trumpet/btn_01/highlight");
            }
            return _img_highlight;
        }
    }
    /// <summary>
    /// Its path also ends in btn_01, but under buttongroup_voice, so the "_1" image properties
    /// below belong to this button, not to btn_01.
    /// </summary>
    private UEButton _btn__2 = null;
    public UEButton btn__2
    {
        get
        {
            if(_btn__2 == null)
            {
                _btn__2 = m_uiTrans.FindUEComponent<UEButton>("buttongroup_voice/btn_01");
            }
            return _btn__2;
        }
    }
    private UEImage _img_background_1 = null;
    public UEImage img_background_1
    {
        get
        {
            if(_img_background_1 == null)
            {
                _img_background_1 = m_uiTrans.FindUEComponent<UEImage>("buttongroup_voice/btn_01/background");
            }
            return _img_background_1;
        }
    }
    private UEImage _img_highlight_1 = null;
    public UEImage img_highlight_1
    {
        get
        {
            if(_img_highlight_1 == null)
            {
                _img_highlight_1 = m_uiTrans.FindUEComponent<UEImage>("buttongroup_voice/btn_01/highlight");
            }
            return _img_highlight_1;
        }
    }
    /// <summary>
    /// When given null, it only logs an error and keeps any earlier root and transform unchanged.
    /// </summary>
    public virtual void SetObjUI(GameObject objUI)
    {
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
    /// <summary>
    /// The result is whatever OnCreate returns, so a false from an override reports a failed setup.
    /// </summary>
    public virtual bool Create( GameObject objUI )
    {
        SetObjUI( objUI );
        return  OnCreate();
    }
    /// <summary>
    /// Reading btn_01 and btn__2 here triggers their first lookups. The base version always returns
    /// true; overrides may add steps before returning.
    /// </summary>
    protected virtual  bool OnCreate() 
    { 
        btn_01.AddClickAction( On_btn_01 );
        btn__2.AddClickAction( On_btn__2 );
        return true;
    }
    /// <summary>
    /// The handler is registered as a delegate to this virtual method, so a subclass override is
    /// the one that runs on each click.
    /// </summary>
    public virtual void On_btn_01( GameObject obj )
    {
    }
    public virtual void On_btn__2( GameObject obj )
    {
    }
}
}
