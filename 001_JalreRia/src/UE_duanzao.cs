/*
 * Binds a fixed UI hierarchy to typed accessors and wires up three click handlers. A caller passes
 * the root GameObject to Create, which stores its transform and then runs OnCreate. After that,
 * each property finds its widget on first read, using a slash path relative to that transform, and
 * keeps the result in a private field. Under duanzaotisheng the widgets fall into three
 * containers, dangqian, xiayiduan and fmanji, which share one child layout. Beside that group sit
 * a tishi group and the Forge button. The click handlers are empty virtual methods, so a subclass
 * that overrides them supplies the behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    /// <summary>
    /// The only state is the root object, its transform and one cached field per widget. The cached
    /// fields are never cleared, so calling SetObjUI with a different root does not refresh widgets
    /// already resolved from the earlier one.
    /// </summary>
    public class UE_duanzao : IMsgPipe
    {
        /// <summary>
        /// UI物体
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// UI物体的Trans
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Backing field for img_tishengdi, which stays null until the first read; every widget
        /// below repeats this pattern.
        /// </summary>
        UEImage _img_tishengdi;
        public UEImage img_tishengdi
        {
            get 
            {
                // The lookup runs only while the cache is null. A hit is stored and reused on
                // every later read, but a null result is not remembered, so the search repeats on
                // the next access.
                if (null == _img_tishengdi)
                {
                    // Depends on m_uiTrans, which SetObjUI assigns, so reading any widget property
                    // before Create or SetObjUI has supplied a root leaves this lookup with no
                    // transform to search from.
                    _img_tishengdi = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/tishengdi");
                }
                return _img_tishengdi; 
            }
        }
        /// <summary>
        /// The title text sits directly under duanzaotisheng, next to the background image and
        /// arrow icon, rather than inside any of the three containers.
        /// </summary>
        UETMPText _txt_title_s34;
        public UETMPText txt_title_s34
        {
            get 
            {
                if (null == _txt_title_s34)
                {
                    _txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/title_s34");
                }
                return _txt_title_s34; 
            }
        }
        UEImage _img_icon_jiantouo;
        public UEImage img_icon_jiantouo
        {
            get 
            {
                if (null == _img_icon_jiantouo)
                {
                    _img_icon_jiantouo = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/icon_jiantouo");
                }
                return _img_icon_jiantouo; 
            }
        }
        /// <summary>
        /// First of three containers with the same child layout: daojukuang_big/common_daojukuang7,
        /// a size20 icon, qianghuazhi holding qianghua_di01, icon_qianghua and dengji_h30, and
        /// name_h28.
        /// </summary>
        UEContainer _cont_dangqian;
        public UEContainer cont_dangqian
        {
            get 
            {
                if (null == _cont_dangqian)
                {
                    _cont_dangqian = m_uiTrans.FindUEComponent<UEContainer>("duanzaotisheng/dangqian");
                }
                return _cont_dangqian; 
            }
        }
        /// <summary>
        /// Unsuffixed names belong to dangqian, and the matching nodes in xiayiduan and fmanji get
        /// _1 and _2. The suffixes are needed because the child names repeat and only the container
        /// part of the path differs.
        /// </summary>
        UEImage _img_common_daojukuang7;
        public UEImage img_common_daojukuang7
        {
            get 
            {
                if (null == _img_common_daojukuang7)
                {
                    _img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/dangqian/daojukuang_big/common_daojukuang7");
                }
                return _img_common_daojukuang7; 
            }
        }
        /// <summary>
        /// Typed as UETMPButton so that OnCreate can attach On_ClickBtn_icon_shenbian1_linshi to
        /// it.
        /// </summary>
        UETMPButton _btn_icon_shenbian1_linshi;
        public UETMPButton btn_icon_shenbian1_linshi
        {
            get 
            {
                if (null == _btn_icon_shenbian1_linshi)
                {
                    _btn_icon_shenbian1_linshi = m_uiTrans.FindUEComponent<UETMPButton>("duanzaotisheng/dangqian/size20/icon_shenbian1_linshi");
                }
                return _btn_icon_shenbian1_linshi; 
            }
        }
        UEImage _img_qianghua_di01;
        public UEImage img_qianghua_di01
        {
            get 
            {
                if (null == _img_qianghua_di01)
                {
                    _img_qianghua_di01 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/dangqian/qianghuazhi/qianghua_di01");
                }
                return _img_qianghua_di01; 
            }
        }
        UEImage _img_icon_qianghua;
        public UEImage img_icon_qianghua
        {
            get 
            {
                if (null == _img_icon_qianghua)
                {
                    _img_icon_qianghua = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/dangqian/qianghuazhi/icon_qianghua");
                }
                return _img_icon_qianghua; 
            }
        }
        UETMPText _txt_dengji_h30;
        public UETMPText txt_dengji_h30
        {
            get 
            {
                if (null == _txt_dengji_h30)
                {
                    _txt_dengji_h30 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/dangqian/qianghuazhi/dengji_h30");
                }
                return _txt_dengji_h30; 
            }
        }
        UETMPText _txt_name_h28;
        public UETMPText txt_name_h28
        {
            get 
            {
                if (null == _txt_name_h28)
                {
                    _txt_name_h28 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/dangqian/name_h28");
                }
                return _txt_name_h28; 
            }
        }
        /// <summary>
        /// Second container. Its properties carry the _1 suffix and read the same relative paths as
        /// dangqian's, only under xiayiduan.
        /// </summary>
        UEContainer _cont_xiayiduan;
        public UEContainer cont_xiayiduan
        {
            get 
            {
                if (null == _cont_xiayiduan)
                {
                    _cont_xiayiduan = m_uiTrans.FindUEComponent<UEContainer>("duanzaotisheng/xiayiduan");
                }
                return _cont_xiayiduan; 
            }
        }
        UEImage _img_common_daojukuang7_1;
        public UEImage img_common_daojukuang7_1
        {
            get 
            {
                if (null == _img_common_daojukuang7_1)
                {
                    _img_common_daojukuang7_1 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/xiayiduan/daojukuang_big/common_daojukuang7");
                }
                return _img_common_daojukuang7_1; 
            }
        }
        /// <summary>
        /// Also a UETMPButton, receiving On_ClickBtn_icon_shenbian02_linshi. Its node name differs
        /// from the dangqian icon's, so the two paths are not interchangeable.
        /// </summary>
        UETMPButton _btn_icon_shenbian02_linshi;
        public UETMPButton btn_icon_shenbian02_linshi
        {
            get 
            {
                if (null == _btn_icon_shenbian02_linshi)
                {
                    _btn_icon_shenbian02_linshi = m_uiTrans.FindUEComponent<UETMPButton>("duanzaotisheng/xiayiduan/size20/icon_shenbian02_linshi");
                }
                return _btn_icon_shenbian02_linshi; 
            }
        }
        UEImage _img_qianghua_di01_1;
        public UEImage img_qianghua_di01_1
        {
            get 
            {
                if (null == _img_qianghua_di01_1)
                {
                    _img_qianghua_di01_1 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/xiayiduan/qianghuazhi/qianghua_di01");
                }
                return _img_qianghua_di01_1; 
            }
        }
        UEImage _img_icon_qianghua_1;
        public UEImage img_icon_qianghua_1
        {
            get 
            {
                if (null == _img_icon_qianghua_1)
                {
                    _img_icon_qianghua_1 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/xiayiduan/qianghuazhi/icon_qianghua");
                }
                return _img_icon_qianghua_1; 
            }
        }
        UETMPText _txt_dengji_h30_1;
        public UETMPText txt_dengji_h30_1
        {
            get 
            {
                if (null == _txt_dengji_h30_1)
                {
                    _txt_dengji_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/xiayiduan/qianghuazhi/dengji_h30");
                }
                return _txt_dengji_h30_1; 
            }
        }
        UETMPText _txt_name_h28_1;
        public UETMPText txt_name_h28_1
        {
            get 
            {
                if (null == _txt_name_h28_1)
                {
                    _txt_name_h28_1 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/xiayiduan/name_h28");
                }
                return _txt_name_h28_1; 
            }
        }
        /// <summary>
        /// Third container, with _2 suffixes. Unlike the other two containers, its size20 icon is
        /// fetched as a UEImage and gets no click handler.
        /// </summary>
        UEContainer _cont_fmanji;
        public UEContainer cont_fmanji
        {
            get 
            {
                if (null == _cont_fmanji)
                {
                    _cont_fmanji = m_uiTrans.FindUEComponent<UEContainer>("duanzaotisheng/fmanji");
                }
                return _cont_fmanji; 
            }
        }
        UEImage _img_common_daojukuang7_2;
        public UEImage img_common_daojukuang7_2
        {
            get 
            {
                if (null == _img_common_daojukuang7_2)
                {
                    _img_common_daojukuang7_2 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/fmanji/daojukuang_big/common_daojukuang7");
                }
                return _img_common_daojukuang7_2; 
            }
        }
        /// <summary>
        /// This node sits under fmanji, yet it carries _1 rather than _2. The suffix follows the
        /// property name img_icon_shenbian02_linshi, not the container.
        /// </summary>
        UEImage _img_icon_shenbian02_linshi_1;
        public UEImage img_icon_shenbian02_linshi_1
        {
            get 
            {
                if (null == _img_icon_shenbian02_linshi_1)
                {
                    _img_icon_shenbian02_linshi_1 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/fmanji/size20/icon_shenbian02_linshi");
                }
                return _img_icon_shenbian02_linshi_1; 
            }
        }
        UEImage _img_qianghua_di01_2;
        public UEImage img_qianghua_di01_2
        {
            get 
            {
                if (null == _img_qianghua_di01_2)
                {
                    _img_qianghua_di01_2 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/fmanji/qianghuazhi/qianghua_di01");
                }
                return _img_qianghua_di01_2; 
            }
        }
        UEImage _img_icon_qianghua_2;
        public UEImage img_icon_qianghua_2
        {
            get 
            {
                if (null == _img_icon_qianghua_2)
                {
                    _img_icon_qianghua_2 = m_uiTrans.FindUEComponent<UEImage>("duanzaotisheng/fmanji/qianghuazhi/icon_qianghua");
                }
                return _img_icon_qianghua_2; 
            }
        }
        UETMPText _txt_dengji_h30_2;
        public UETMPText txt_dengji_h30_2
        {
            get 
            {
                if (null == _txt_dengji_h30_2)
                {
                    _txt_dengji_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/fmanji/qianghuazhi/dengji_h30");
                }
                return _txt_dengji_h30_2; 
            }
        }
        UETMPText _txt_name_h28_2;
        public UETMPText txt_name_h28_2
        {
            get 
            {
                if (null == _txt_name_h28_2)
                {
                    _txt_name_h28_2 = m_uiTrans.FindUEComponent<UETMPText>("duanzaotisheng/fmanji/name_h28");
                }
                return _txt_name_h28_2; 
            }
        }
        /// <summary>
        /// The tishi group is a sibling of duanzaotisheng under the root, so its paths start at
        /// tishi.
        /// </summary>
        UEContainer _cont_tishi;
        public UEContainer cont_tishi
        {
            get 
            {
                if (null == _cont_tishi)
                {
                    _cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("tishi");
                }
                return _cont_tishi; 
            }
        }
        UEImage _img_xinxid_01;
        public UEImage img_xinxid_01
        {
            get 
            {
                if (null == _img_xinxid_01)
                {
                    _img_xinxid_01 = m_uiTrans.FindUEComponent<UEImage>("tishi/xinxid_01");
                }
                return _img_xinxid_01; 
            }
        }
        UETMPText _txt_duanzaoxianzhi_h28;
        public UETMPText txt_duanzaoxianzhi_h28
        {
            get 
            {
                if (null == _txt_duanzaoxianzhi_h28)
                {
                    _txt_duanzaoxianzhi_h28 = m_uiTrans.FindUEComponent<UETMPText>("tishi/duanzaoxianzhi_h28");
                }
                return _txt_duanzaoxianzhi_h28; 
            }
        }
        UETMPText _txt_dengji_h28;
        public UETMPText txt_dengji_h28
        {
            get 
            {
                if (null == _txt_dengji_h28)
                {
                    _txt_dengji_h28 = m_uiTrans.FindUEComponent<UETMPText>("tishi/dengji_h28");
                }
                return _txt_dengji_h28; 
            }
        }
        UETMPText _txt_tishibubzu_h28;
        public UETMPText txt_tishibubzu_h28
        {
            get 
            {
                if (null == _txt_tishibubzu_h28)
                {
                    _txt_tishibubzu_h28 = m_uiTrans.FindUEComponent<UETMPText>("tishi/tishibubzu_h28");
                }
                return _txt_tishibubzu_h28; 
            }
        }
        UETMPText _txt_shangxiantishi_h28;
        public UETMPText txt_shangxiantishi_h28
        {
            get 
            {
                if (null == _txt_shangxiantishi_h28)
                {
                    _txt_shangxiantishi_h28 = m_uiTrans.FindUEComponent<UETMPText>("tishi/shangxiantishi_h28");
                }
                return _txt_shangxiantishi_h28; 
            }
        }
        /// <summary>
        /// Forge and its Text child are direct children of the root. Forge is a UEButton rather
        /// than a UETMPButton like the two icons, yet it takes the same AddClickAction call.
        /// </summary>
        UEButton _btn_Forge;
        public UEButton btn_Forge
        {
            get 
            {
                if (null == _btn_Forge)
                {
                    _btn_Forge = m_uiTrans.FindUEComponent<UEButton>("Forge");
                }
                return _btn_Forge; 
            }
        }
        UETMPText _txt_Text;
        public UETMPText txt_Text
        {
            get 
            {
                if (null == _txt_Text)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("Forge/Text");
                }
                return _txt_Text; 
            }
        }
        /// <summary>
        /// 设置UI物体
        /// </summary>        
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument only logs. It leaves m_objUI and m_uiTrans as they were, whether
            // unset or pointing at an earlier root.
            if (objUI != null)
            {
                m_objUI = objUI;
                // All widget lookups search from this transform, so it must be assigned before any
                // property is read.
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// 创建界面脚本
        /// </summary>        
        public virtual bool Create(GameObject objUI)
        {
            // Runs even when objUI is null. In that case SetObjUI only logs, and OnCreate then
            // reads btn_Forge from the previous or unset transform.
            SetObjUI(objUI);
            // Create returns whatever OnCreate reports, which in the base is always true.
            return OnCreate();
        }
        /// <summary>
        /// 创建界面脚本
        /// </summary>        
        protected virtual bool OnCreate()
        {
            // Reading each button property here performs its first lookup. These three nodes are
            // therefore resolved and cached at creation, while the other widgets wait until first
            // use.
            btn_Forge.AddClickAction(On_ClickBtn_Forge);
            btn_icon_shenbian1_linshi.AddClickAction(On_ClickBtn_icon_shenbian1_linshi);
            // Each call to OnCreate calls AddClickAction again on the same cached buttons.
            btn_icon_shenbian02_linshi.AddClickAction(On_ClickBtn_icon_shenbian02_linshi);
            return true;
        }
        //Btn
        public virtual void On_ClickBtn_Forge(GameObject btnGo)
        {
        }
        /// <summary>
        /// Like On_ClickBtn_Forge and On_ClickBtn_icon_shenbian02_linshi, this handler is empty in
        /// the base class. Because OnCreate registers the virtual method, a subclass override is
        /// what runs on click.
        /// </summary>
        public virtual void On_ClickBtn_icon_shenbian1_linshi(GameObject btnGo)
        {
        }
        /// <summary>
        /// The btnGo parameter is not used by the base implementation.
        /// </summary>
        public virtual void On_ClickBtn_icon_shenbian02_linshi(GameObject btnGo)
        {
        }
    }
}
