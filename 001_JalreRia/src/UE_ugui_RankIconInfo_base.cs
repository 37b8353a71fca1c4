/*
 * Binds a prefab instance to typed accessors for its image, slider and text children, and looks
 * each child up only when its accessor is first read. Create stores the given GameObject and its
 * transform, then calls the OnCreate hook and returns its result. Every accessor searches under
 * that stored transform, so Create or SetObjUI must run before any accessor is read. The lifecycle
 * methods are empty virtual hooks: a subclass supplies the behaviour, and this class only holds
 * the lookups.
 */
namespace JalreRia{
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

public class UE_ugui_RankIconInfo_base:IMsgPipe
{
        /// <summary>
        /// Root object of the bound UI. Only SetObjUI sets it, and only when given a non-null
        /// object.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Cached transform of m_objUI and the root for every child lookup below. It stays null
        /// until SetObjUI receives a non-null object.
        /// </summary>
        protected Transform m_uiTrans;    
	private UEGUI.UEImage _img_common_daojukuang06_02;
	public 	UEGUI.UEImage img_common_daojukuang06_02
	{
		get
		{
			// Only a non-null result is kept. If the lookup finds nothing, the field stays null
			// and the search runs again on the next read.
			if(null == _img_common_daojukuang06_02)
				_img_common_daojukuang06_02 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "daojukuang/common_daojukuang06_02");
			return _img_common_daojukuang06_02;
		}
	}

	private UEGUI.UEImage _img_wj_sunwukong;
	public 	UEGUI.UEImage img_wj_sunwukong
	{
		get
		{
			if(null == _img_wj_sunwukong)
				_img_wj_sunwukong = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "wj_sunwukong");
			return _img_wj_sunwukong;
		}
	}

	private UEGUI.UEImage _img_pinzhi01_big;
	public 	UEGUI.UEImage img_pinzhi01_big
	{
		get
		{
			// The lookup string is passed exactly as written, including the percent sign in its
			// parent segment.
			if(null == _img_pinzhi01_big)
				_img_pinzhi01_big = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "pinzhi50%/pinzhi01_big");
			return _img_pinzhi01_big;
		}
	}

	private UEGUI.UESlider _slider_xueliang;
	public 	UEGUI.UESlider slider_xueliang
	{
		get
		{
			if(null == _slider_xueliang)
				_slider_xueliang = UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, "xueliang");
			return _slider_xueliang;
		}
	}

	private UEGUI.UETMPText _txt_xueliangzhi_h30;
	public 	UEGUI.UETMPText txt_xueliangzhi_h30
	{
		get
		{
			if(null == _txt_xueliangzhi_h30)
				_txt_xueliangzhi_h30 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "xueliang/xueliangzhi_h30");
			return _txt_xueliangzhi_h30;
		}
	}


	/// <summary>
	/// The six xing accessors follow one pattern under the shared parent xingji80%, and differ only
	/// in the last segment, xing01 through xing06.
	/// </summary>
	private UEGUI.UEImage _img_xing01;
	public 	UEGUI.UEImage img_xing01
	{
		get
		{
			if(null == _img_xing01)
				_img_xing01 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "xingji80%/xing01");
			return _img_xing01;
		}
	}

	private UEGUI.UEImage _img_xing02;
	public 	UEGUI.UEImage img_xing02
	{
		get
		{
			if(null == _img_xing02)
				_img_xing02 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "xingji80%/xing02");
			return _img_xing02;
		}
	}

	private UEGUI.UEImage _img_xing03;
	public 	UEGUI.UEImage img_xing03
	{
		get
		{
			if(null == _img_xing03)
				_img_xing03 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "xingji80%/xing03");
			return _img_xing03;
		}
	}

	private UEGUI.UEImage _img_xing04;
	public 	UEGUI.UEImage img_xing04
	{
		get
		{
			if(null == _img_xing04)
				_img_xing04 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "xingji80%/xing04");
			return _img_xing04;
		}
	}

	private UEGUI.UEImage _img_xing05;
	public 	UEGUI.UEImage img_xing05
	{
		get
		{
			if(null == _img_xing05)
				_img_xing05 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "xingji80%/xing05");
			return _img_xing05;
		}
	}

	private UEGUI.UEImage _img_xing06;
	public 	UEGUI.UEImage img_xing06
	{
		get
		{
			if(null == _img_xing06)
				_img_xing06 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "xingji80%/xing06");
			return _img_xing06;
		}
	}


	private UEGUI.UEImage _img_huo;
	public 	UEGUI.UEImage img_huo
	{
		get
		{
			if(null == _img_huo)
				_img_huo = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "wuxing/huo");
			return _img_huo;
		}
	}


	/// <summary>
	/// These three text accessors share the parent yingxiongfen and differ only in the child name
	/// after the slash.
	/// </summary>
	private UEGUI.UETMPText _txt_yingxiongzhi_h30;
	public 	UEGUI.UETMPText txt_yingxiongzhi_h30
	{
		get
		{
			if(null == _txt_yingxiongzhi_h30)
				_txt_yingxiongzhi_h30 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "yingxiongfen/yingxiongzhi_h30");
			return _txt_yingxiongzhi_h30;
		}
	}

	private UEGUI.UETMPText _txt_yingxiongzhi_text_h30;
	public 	UEGUI.UETMPText txt_yingxiongzhi_text_h30
	{
		get
		{
			if(null == _txt_yingxiongzhi_text_h30)
				_txt_yingxiongzhi_text_h30 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "yingxiongfen/yingxiongzhi_text_h30");
			return _txt_yingxiongzhi_text_h30;
		}
	}

	private UEGUI.UETMPText _txt_yingxiongzhiAdd_text_h30;
	public 	UEGUI.UETMPText txt_yingxiongzhiAdd_text_h30
	{
		get
		{
			if(null == _txt_yingxiongzhiAdd_text_h30)
				_txt_yingxiongzhiAdd_text_h30 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "yingxiongfen/yingxiongzhiAdd_text_h30");
			return _txt_yingxiongzhiAdd_text_h30;
		}
	}



        #region LifeCircle

        /// <summary>
        /// A null argument is only logged. Any earlier m_objUI and m_uiTrans stay in place, so an
        /// earlier binding keeps working, while a first call with null leaves both fields null.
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
        /// Binding runs before OnCreate so that overrides can already read the accessors. The
        /// return value is whatever OnCreate returns, even when the binding step was skipped
        /// because of null input.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);

            return OnCreate();
        }
        
        /// <summary>
        /// The default hook reports success, so Create returns true unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }

        /// <summary>
        /// Empty hook for subclasses. Nothing here clears the cached component fields.
        /// </summary>
        public virtual void Hide()
        {
        }

        public virtual void OnDestroy()
        {
        }
        #endregion
}
}
