/*
 * Describes a result screen whose widgets all live under safetyarea/center/shengli and are exposed
 * as cached components. Each getter searches its path under m_uiTrans on the first read and stores
 * the result in a private field. OnCreate runs the base creation and then binds the jiesuandi
 * button to its click handler. That handler is empty here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;
using TMPro;
using Spine;

namespace JalreRia
{
    public class UE_ugui_westernjounryvictory : UGUIBase
    {
        // UI子物体组件字段
        UEContainer _cont_safetyarea;
        UEContainer _cont_center;
        UEButton _btn_jiesuandi;
        UEImage _img_shenglidi;
        UEContainer _cont_diaoluo;
        UEImage _img_common_daojukuang07_02;
        UEImage _img_suipian;
        UETMPText _txt_shuzi_h30;
        UEImage _img_common_daojukuang07__3;
        UEImage _img_suipian_1;
        UETMPText _txt_shuzi_h30_1;
        UETMPText _txt_shoutong_h30;
        UETMPText _txt_tishi_h28;
        UEImage _img_guanqia;
        UETMPText _txt_guanqianame_h38;
        UEImage _img_shengli;
        UETMPText _txt_guanqianame_h381;

        // UI子物件属性
        public UEContainer cont_safetyarea{ get { if ( _cont_safetyarea == null ) _cont_safetyarea = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea" ); return _cont_safetyarea; } }
        public UEContainer cont_center{ get { if ( _cont_center == null ) _cont_center = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea/center" ); return _cont_center; } }
        /// <summary>
        /// jiesuandi is the only control this class connects to a handler; every other member is a
        /// lookup with no bound action.
        /// </summary>
        public UEButton btn_jiesuandi{ get { if ( _btn_jiesuandi == null ) _btn_jiesuandi = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "safetyarea/center/shengli/jiesuandi" ); return _btn_jiesuandi; } }
        public UEImage img_shenglidi{ get { if ( _img_shenglidi == null ) _img_shenglidi = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/shenglidi" ); return _img_shenglidi; } }
        /// <summary>
        /// diaoluo is a container directly under shengli and is exposed without any child lookups
        /// of its own.
        /// </summary>
        public UEContainer cont_diaoluo{ get { if ( _cont_diaoluo == null ) _cont_diaoluo = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea/center/shengli/diaoluo" ); return _cont_diaoluo; } }
        /// <summary>
        /// These lookups go two levels below shengli through shoutong/daojukuang, so moving or
        /// renaming either node breaks all of them together.
        /// </summary>
        public UEImage img_common_daojukuang07_02{ get { if ( _img_common_daojukuang07_02 == null ) _img_common_daojukuang07_02 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/shoutong/daojukuang/common_daojukuang07_02" ); return _img_common_daojukuang07_02; } }
        public UEImage img_suipian{ get { if ( _img_suipian == null ) _img_suipian = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/shoutong/daojukuang/suipian" ); return _img_suipian; } }
        public UETMPText txt_shuzi_h30{ get { if ( _txt_shuzi_h30 == null ) _txt_shuzi_h30 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/center/shengli/shoutong/daojukuang/shuzi_h30" ); return _txt_shuzi_h30; } }
        public UEImage img_common_daojukuang07__3{ get { if ( _img_common_daojukuang07__3 == null ) _img_common_daojukuang07__3 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/shoutong/daojukuang/common_daojukuang07_02" ); return _img_common_daojukuang07__3; } }
        public UEImage img_suipian_1{ get { if ( _img_suipian_1 == null ) _img_suipian_1 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/shoutong/daojukuang/suipian" ); return _img_suipian_1; } }
        public UETMPText txt_shuzi_h30_1{ get { if ( _txt_shuzi_h30_1 == null ) _txt_shuzi_h30_1 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/center/shengli/shoutong/daojukuang/shuzi_h30" ); return _txt_shuzi_h30_1; } }
        /// <summary>
        /// shoutong_h30 sits under shoutong itself rather than inside daojukuang, so it survives
        /// changes to the daojukuang node.
        /// </summary>
        public UETMPText txt_shoutong_h30{ get { if ( _txt_shoutong_h30 == null ) _txt_shoutong_h30 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/center/shengli/shoutong/shoutong_h30" ); return _txt_shoutong_h30; } }
        /// <summary>
        /// tishi_h28, guanqia and the other members that follow sit directly under shengli.
        /// </summary>
        public UETMPText txt_tishi_h28{ get { if ( _txt_tishi_h28 == null ) _txt_tishi_h28 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/center/shengli/tishi_h28" ); return _txt_tishi_h28; } }
        public UEImage img_guanqia{ get { if ( _img_guanqia == null ) _img_guanqia = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/guanqia" ); return _img_guanqia; } }
        public UETMPText txt_guanqianame_h38{ get { if ( _txt_guanqianame_h38 == null ) _txt_guanqianame_h38 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/center/shengli/guanqianame_h38" ); return _txt_guanqianame_h38; } }
        public UEImage img_shengli{ get { if ( _img_shengli == null ) _img_shengli = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/center/shengli/shengli" ); return _img_shengli; } }
        /// <summary>
        /// The path contains the node name with its space and parentheses, so the child's name must
        /// match these characters exactly.
        /// </summary>
        public UETMPText txt_guanqianame_h381{ get { if ( _txt_guanqianame_h381 == null ) _txt_guanqianame_h381 = UnityExtensions.FindUEComponent<UETMPText>( m_uiTrans, "safetyarea/center/shengli/guanqianame_h38 (1)" ); return _txt_guanqianame_h381; } }

        // 自定义函数
        protected override bool OnCreate()
        {
            // Base creation runs before the button is bound, and this method returns true whatever
            // the base returns.
            base.OnCreate();
            // Reading btn_jiesuandi here performs its first lookup, so the shengli hierarchy must
            // already be present.
            btn_jiesuandi.AddClickAction(On_ClickBtn_jiesuandi);

            return true;
        }

        /// <summary>
        /// Receives the clicked object and does nothing here unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_jiesuandi(GameObject btnGo){}
    }
}
