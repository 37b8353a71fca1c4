/*
 * Describes a screen with a back button, a scroll view and an item container. Each one is found by
 * a path under the screen transform on first access and then cached. Creation runs the base
 * OnCreate before it registers the back button's click. The click handler is empty until a
 * subclass overrides it.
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
    public class UE_ugui_challenge_entrance : UGUIBase
    {
        // UI子物体组件字段
        UERawImage _rimg_tiaozhan;
        UEContainer _cont_safetyarea;
        UEContainer _cont_topleft;
        UEImage _img_YX_pinzhi01;
        UEButton _btn_back;
        UEContainer _cont_center;
        UEScrollView _scv_ScrollView;
        UEContainer _cont_challengeitem;

        // UI子物件属性
        public UERawImage rimg_tiaozhan{ get { if ( _rimg_tiaozhan == null ) _rimg_tiaozhan = UnityExtensions.FindUEComponent<UERawImage>( m_uiTrans, "tiaozhan" ); return _rimg_tiaozhan; } }
        /// <summary>
        /// Every property here resolves its path relative to m_uiTrans, which this class reads but
        /// never sets.
        /// </summary>
        public UEContainer cont_safetyarea{ get { if ( _cont_safetyarea == null ) _cont_safetyarea = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea" ); return _cont_safetyarea; } }
        public UEContainer cont_topleft{ get { if ( _cont_topleft == null ) _cont_topleft = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea/topleft" ); return _cont_topleft; } }
        public UEImage img_YX_pinzhi01{ get { if ( _img_YX_pinzhi01 == null ) _img_YX_pinzhi01 = UnityExtensions.FindUEComponent<UEImage>( m_uiTrans, "safetyarea/topleft/YX_pinzhi01" ); return _img_YX_pinzhi01; } }
        public UEButton btn_back{ get { if ( _btn_back == null ) _btn_back = UnityExtensions.FindUEComponent<UEButton>( m_uiTrans, "safetyarea/topleft/back" ); return _btn_back; } }
        public UEContainer cont_center{ get { if ( _cont_center == null ) _cont_center = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea/center" ); return _cont_center; } }
        /// <summary>
        /// The scroll view and the challengeitem container both sit under safetyarea/center/rukou,
        /// so renaming any node on that path breaks both lookups.
        /// </summary>
        public UEScrollView scv_ScrollView{ get { if ( _scv_ScrollView == null ) _scv_ScrollView = UnityExtensions.FindUEComponent<UEScrollView>( m_uiTrans, "safetyarea/center/rukou/ScrollView" ); return _scv_ScrollView; } }
        public UEContainer cont_challengeitem{ get { if ( _cont_challengeitem == null ) _cont_challengeitem = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans, "safetyarea/center/rukou/ScrollView/Viewport/Content/challengeitem" ); return _cont_challengeitem; } }

        // 自定义函数
        protected override bool OnCreate()
        {
            // Base creation runs first and its return value is not used; this override returns
            // true in every case.
            base.OnCreate();
            // Reading btn_back here performs its first lookup, so the hierarchy must already exist
            // when OnCreate runs.
            btn_back.AddClickAction(On_ClickBtn_back);

            return true;
        }

        /// <summary>
        /// Empty here, so pressing back does nothing unless a subclass overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo){}
    }
}
