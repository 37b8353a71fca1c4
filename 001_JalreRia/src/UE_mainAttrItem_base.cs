/*
 * Binds a UI GameObject and finds two text components and one image component under its transform
 * by child name, caching each on first use. Create stores the object through SetObjUI and then
 * returns the result of the overridable OnCreate hook. The component getters search from
 * m_uiTrans, so SetObjUI must have received a non-null object before any of them is read.
 */
using UEGUI;
using UnityEngine;
namespace JalreRia
{
public class UE_mainAttrItem_base : IMsgPipe
{

    
    public GameObject m_objUI = null;
    protected Transform m_uiTrans = null;
    /// <summary>
    /// On null input only an error is logged, so any object bound earlier stays in use.
    /// </summary>
    public virtual void SetObjUI(GameObject objUI)
    {
        if(objUI != null)
        {
            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        else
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
        return true;

    }
    UETMPText _txt_gongjili01_h34_t2;
    public UETMPText txt_gongjili01_h34_t2
    {
        get
        {
            // A null result is not cached, so a failed lookup runs again on the next access.
            if (_txt_gongjili01_h34_t2 == null)
            {
                _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("gongjili01_h34_t2");
            }
            return _txt_gongjili01_h34_t2;
        }
    }
    UETMPText _txt_gongji_h30_t2;
    public UETMPText txt_gongji_h30_t2
    {
        get
        {
            if (_txt_gongji_h30_t2 == null)
            {
                _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("gongji_h30_t2");
            }
            return _txt_gongji_h30_t2;
        }
    }
    UEImage _img_cmn_icon_shuxing_gongji;
    public UEImage img_cmn_icon_shuxing_gongji
    {
        get
        {
            if (_img_cmn_icon_shuxing_gongji == null)
            {
                _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("cmn_icon_shuxing_gongji");
            }
            return _img_cmn_icon_shuxing_gongji;
        }
    }
}
}
