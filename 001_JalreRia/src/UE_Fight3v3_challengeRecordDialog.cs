/*
 * Wraps a UGUIBase dialog with a guanbi button, a miaoshu_di image, a paiming text and a vertical
 * tiaozhanjilu scroll view. Unlike the other dialogs, its OnCreate does not call base.OnCreate. It
 * guards its single click registration with bCreate, removing the earlier handler before adding it
 * again.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia {
public class UE_Fight3v3_challengeRecordDialog : UGUIBase
{
    private UETMPButton _btn_guanbi;
    public UETMPButton btn_guanbi
    {
        get
        {
            if(_btn_guanbi == null) {
                _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
            }
            return _btn_guanbi;
        }
    }

    private UEImage _img_miaoshu_di;
    public UEImage img_miaoshu_di
    {
        get
        {
            if(_img_miaoshu_di == null) {
                _img_miaoshu_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/miaoshu_di");
            }
            return _img_miaoshu_di;
        }
    }

    private UEScrollView_Vertical _cont_tiaozhanjiluScrollView;
    public UEScrollView_Vertical cont_tiaozhanjiluScrollView
    {
        get
        {
            if(_cont_tiaozhanjiluScrollView == null) {
                // The node name contains a dot. Transform.Find splits paths only on '/', so
                // 'tiaozhanjilu.ScrollView' is matched as a single child name. Find returns null
                // when that child is absent, and the chained GetComponent then throws.
                _cont_tiaozhanjiluScrollView = m_uiTrans.Find("safetyarea/center/tiaozhanjilu.ScrollView").GetComponent<UEScrollView_Vertical>();
            }
            return _cont_tiaozhanjiluScrollView;
        }
    }

    /// <summary>
    /// Per-instance flag, set by the first OnCreate and never cleared.
    /// </summary>
    private bool bCreate = false;
    /// <summary>
    /// This overrides UGUIBase's OnCreate, so it runs whichever type the caller uses.
    /// </summary>
    protected override bool OnCreate()
    {
        if(bCreate) {//这里的重复主要是为了节省常驻ui效率
            btn_guanbi.RemoveClickAction(On_ClickBtn_guanbi);
        }
        bCreate = true;

    
        btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
        return true;
    }

    public virtual void On_ClickBtn_guanbi(GameObject btnGo)
    {

    }

    /// <summary>
    /// The backing field is public, so outside code can assign it. Once it is non-null, the getter
    /// returns it without doing a lookup.
    /// </summary>
    public UETMPText _txt_paiming;
    public UETMPText txt_paiming
    {
        get
        {
            if(_txt_paiming == null) {
                _txt_paiming = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/paiming");
            }
            return _txt_paiming;
        }
    }

}

}
