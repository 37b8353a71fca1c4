/*
 * Wraps a UGUIBase loading screen made of two mirrored panels and a bottom progress bar. leftNode
 * (under wode) and rightNode (under difang) each carry level, name, ranking, text_fight and
 * wj_lopngma widgets plus a vertical buddy scroll view. Animated parts are exposed as tween
 * components found with Transform.Find and GetComponent, while text, image and slider widgets come
 * from FindUEComponent. The only wiring OnCreate adds is a value-changed listener on the progress
 * slider. Every getter reads m_uiTrans, which this class never assigns.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia {
public class UE_Fight3v3_Loading : UGUIBase
{
    private UETweenScale _cont_center;
    public UETweenScale cont_center
    {
        get
        {
            if(_cont_center == null) {
                // Tween getters chain GetComponent onto Transform.Find, which returns null for a
                // missing path. Each of these paths must therefore exist in the prefab before its
                // getter is read, or the chained call throws.
                _cont_center = m_uiTrans.Find("safetyarea/center").GetComponent<UETweenScale>();
            }
            return _cont_center;
        }
    }

    private UETweenScale _cont_jindutiao;
    public UETweenScale cont_jindutiao
    {
        get
        {
            if(_cont_jindutiao == null) {
                // The same jindutiao node also holds the UESlider returned by slider_jindutiao.
                // The two getters return different components of one GameObject.
                _cont_jindutiao = m_uiTrans.Find("safetyarea/bottom/jindutiao").GetComponent<UETweenScale>();
            }
            return _cont_jindutiao;
        }
    }

    private UETweenPosition _img_guang02;
    public UETweenPosition img_guang02
    {
        get
        {
            if(_img_guang02 == null) {
                _img_guang02 = m_uiTrans.Find("safetyarea/center/guang02").GetComponent<UETweenPosition>();
            }
            return _img_guang02;
        }
    }

    private UETweenPosition _img_guang01;
    public UETweenPosition img_guang01
    {
        get
        {
            if(_img_guang01 == null) {
                _img_guang01 = m_uiTrans.Find("safetyarea/center/guang01").GetComponent<UETweenPosition>();
            }
            return _img_guang01;
        }
    }

    private UETweenPosition _img_s1;
    public UETweenPosition img_s1
    {
        get
        {
            if(_img_s1 == null) {
                _img_s1 = m_uiTrans.Find("safetyarea/center/s1").GetComponent<UETweenPosition>();
            }
            return _img_s1;
        }
    }

    private UETweenPosition _img_v1;
    public UETweenPosition img_v1
    {
        get
        {
            if(_img_v1 == null) {
                _img_v1 = m_uiTrans.Find("safetyarea/center/v1").GetComponent<UETweenPosition>();
            }
            return _img_v1;
        }
    }

    private UETweenPosition _img_s;
    public UETweenPosition img_s
    {
        get
        {
            if(_img_s == null) {
                // s and v sit under s1 and v1, and each of those parents has its own
                // UETweenPosition. These are therefore nested tweens on separate objects.
                _img_s = m_uiTrans.Find("safetyarea/center/s1/s").GetComponent<UETweenPosition>();
            }
            return _img_s;
        }
    }

    private UETweenPosition _img_v;
    public UETweenPosition img_v
    {
        get
        {
            if(_img_v == null) {
                _img_v = m_uiTrans.Find("safetyarea/center/v1/v").GetComponent<UETweenPosition>();
            }
            return _img_v;
        }
    }

    private UETweenPosition _cont_rightNode;
    public UETweenPosition cont_rightNode
    {
        get
        {
            if(_cont_rightNode == null) {
                _cont_rightNode = m_uiTrans.Find("safetyarea/center/rightNode").GetComponent<UETweenPosition>();
            }
            return _cont_rightNode;
        }
    }

    private UEText _txt_paiming_bai_num0_9;
    public UEText txt_paiming_bai_num0_9
    {
        get
        {
            if(_txt_paiming_bai_num0_9 == null) {
                // Right-panel widgets live under rightNode/difang. The left-panel versions below
                // use the same leaf names under leftNode/wode, so only the suffix on the property
                // name tells them apart.
                _txt_paiming_bai_num0_9 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/rightNode/difang/paiming_bai_num0_9");
            }
            return _txt_paiming_bai_num0_9;
        }
    }

    private UETMPText _txt_dengji_h38;
    public UETMPText txt_dengji_h38
    {
        get
        {
            if(_txt_dengji_h38 == null) {
                _txt_dengji_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/rightNode/difang/xinxi/dengji_h38");
            }
            return _txt_dengji_h38;
        }
    }

    private UETMPText _txt_mingzi_h38;
    public UETMPText txt_mingzi_h38
    {
        get
        {
            if(_txt_mingzi_h38 == null) {
                _txt_mingzi_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/rightNode/difang/xinxi/mingzi_h38");
            }
            return _txt_mingzi_h38;
        }
    }

    private UETMPText _txt_text_fight;
    public UETMPText txt_text_fight
    {
        get
        {
            if(_txt_text_fight == null) {
                _txt_text_fight = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/rightNode/difang/xinxi/text_fight");
            }
            return _txt_text_fight;
        }
    }

    private UEImage _img_wj_lopngma;
    public UEImage img_wj_lopngma
    {
        get
        {
            if(_img_wj_lopngma == null) {
                _img_wj_lopngma = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/rightNode/difang/xinxi/jiaose/wj_lopngma");
            }
            return _img_wj_lopngma;
        }
    }

    private UEScrollView_Vertical _cont_RightBuddyShowScrollView;
    public UEScrollView_Vertical cont_RightBuddyShowScrollView
    {
        get
        {
            if(_cont_RightBuddyShowScrollView == null) {
                _cont_RightBuddyShowScrollView = m_uiTrans.Find("safetyarea/center/rightNode/difang/RightBuddyShowScrollView").GetComponent<UEScrollView_Vertical>();
            }
            return _cont_RightBuddyShowScrollView;
        }
    }

    private UETweenPosition _cont_leftNode;
    public UETweenPosition cont_leftNode
    {
        get
        {
            if(_cont_leftNode == null) {
                _cont_leftNode = m_uiTrans.Find("safetyarea/center/leftNode").GetComponent<UETweenPosition>();
            }
            return _cont_leftNode;
        }
    }

    private UETMPText _txt_dengji_h38_2;
    public UETMPText txt_dengji_h38_2
    {
        get
        {
            if(_txt_dengji_h38_2 == null) {
                // Same leaf name as txt_dengji_h38, with only the leftNode/wode prefix differing.
                // The _2 suffix keeps the property distinct.
                _txt_dengji_h38_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leftNode/wode/xinxi/dengji_h38");
            }
            return _txt_dengji_h38_2;
        }
    }

    private UETMPText _txt_mingzi_h38_1;
    public UETMPText txt_mingzi_h38_1
    {
        get
        {
            if(_txt_mingzi_h38_1 == null) {
                _txt_mingzi_h38_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leftNode/wode/xinxi/mingzi_h38");
            }
            return _txt_mingzi_h38_1;
        }
    }

    private UEImage _img_text_image;
    public UEImage img_text_image
    {
        get
        {
            if(_img_text_image == null) {
                // Belongs to the left panel's xinxi group. The right panel has no matching image
                // getter.
                _img_text_image = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/leftNode/wode/xinxi/text_image");
            }
            return _img_text_image;
        }
    }

    private UEText _txt_paiming_bai_num0__10;
    public UEText txt_paiming_bai_num0__10
    {
        get
        {
            if(_txt_paiming_bai_num0__10 == null) {
                // The path ends in paiming_bai_num0_9, like the right panel's, although the
                // property carries the __10 suffix. Unlike the right panel's text, this one sits
                // inside xinxi rather than directly under the panel node.
                _txt_paiming_bai_num0__10 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/leftNode/wode/xinxi/paiming_bai_num0_9");
            }
            return _txt_paiming_bai_num0__10;
        }
    }

    private UETMPText _txt_text_fight_1;
    public UETMPText txt_text_fight_1
    {
        get
        {
            if(_txt_text_fight_1 == null) {
                _txt_text_fight_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/leftNode/wode/xinxi/text_fight");
            }
            return _txt_text_fight_1;
        }
    }

    private UEImage _img_wj_lopngma_1;
    public UEImage img_wj_lopngma_1
    {
        get
        {
            if(_img_wj_lopngma_1 == null) {
                _img_wj_lopngma_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/leftNode/wode/xinxi/jiaose/wj_lopngma");
            }
            return _img_wj_lopngma_1;
        }
    }

    private UEScrollView_Vertical _cont_LeftBuddyShowScrollView;
    public UEScrollView_Vertical cont_LeftBuddyShowScrollView
    {
        get
        {
            if(_cont_LeftBuddyShowScrollView == null) {
                // Sits directly under wode, outside xinxi, just as the right scroll view sits
                // directly under difang.
                _cont_LeftBuddyShowScrollView = m_uiTrans.Find("safetyarea/center/leftNode/wode/LeftBuddyShowScrollView").GetComponent<UEScrollView_Vertical>();
            }
            return _cont_LeftBuddyShowScrollView;
        }
    }

    private UESlider _slider_jindutiao;
    public UESlider slider_jindutiao
    {
        get
        {
            if(_slider_jindutiao == null) {
                // Found by FindUEComponent at the same node as the cont_jindutiao tween.
                // txt_jindu_h30 is a child of this node.
                _slider_jindutiao = m_uiTrans.FindUEComponent<UESlider>("safetyarea/bottom/jindutiao");
            }
            return _slider_jindutiao;
        }
    }

    private UETMPText _txt_jindu_h30;
    public UETMPText txt_jindu_h30
    {
        get
        {
            if(_txt_jindu_h30 == null) {
                _txt_jindu_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/jindutiao/jindu_h30");
            }
            return _txt_jindu_h30;
        }
    }

    protected override bool OnCreate()
    {
        // base.OnCreate runs first and its result is discarded. The override always returns true.
        base.OnCreate();
    
        // Only the progress slider is bound here; no tween is started or configured in this
        // method.
        slider_jindutiao.AddValueChangedAction(On_slider_jindutiao);
        return true;
    }

    /// <summary>
    /// Receives the slider's new value on each change. It is empty here, and the registered
    /// delegate dispatches to a derived override.
    /// </summary>
    public virtual void On_slider_jindutiao(float value)
    {

    }
}

}
