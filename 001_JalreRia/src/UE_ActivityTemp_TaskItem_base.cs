/*
 * Binds a task-item UI prefab to typed component accessors and wires its three buttons to
 * overridable click handlers. A caller passes the root GameObject to Create. Create stores the
 * object and its transform through SetObjUI, then runs OnCreate to attach the handlers. Each
 * accessor resolves its component by a path relative to that stored transform on first use, so
 * accessors only work after SetObjUI has succeeded. Subclasses override the empty On_ClickBtn
 * methods to react to clicks.
 */
namespace JalreRia
{ 
	public class UE_ActivityTemp_TaskItem_base: global::IMsgPipe
	{
		public UnityEngine.GameObject m_objUI;

		protected UnityEngine.Transform m_uiTrans;

        #region UI控件变量
        private UEGUI.UEImage _img_icon_jingji_01;
		/// <summary>
		/// Lookup is lazy: the path is resolved against m_uiTrans on first read and the result is
		/// kept. A null result is not cached, so the search repeats on each read until it finds the
		/// component. The other accessors below follow this pattern.
		/// </summary>
		public UEGUI.UEImage img_icon_jingji_01
		{
			get
			{
                if (_img_icon_jingji_01 == null)
                {
					_img_icon_jingji_01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("renwu_icon/icon_jingji_01");
                }
				return _img_icon_jingji_01;
			}
		}
		private UEGUI.UETMPText _txt_renwuneirong_h38_t5;
		public UEGUI.UETMPText txt_renwuneirong_h38_t5
		{
			get
			{
                if (_txt_renwuneirong_h38_t5 == null)
                {
					_txt_renwuneirong_h38_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("renwuneirong_h38_t5");
                }
				return _txt_renwuneirong_h38_t5;
			}
		}
		private UEGUI.UETMPText _txt_title_h34_t5;
		public UEGUI.UETMPText txt_title_h34_t5
		{
			get
			{
                if (_txt_title_h34_t5 == null)
                {
					_txt_title_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("title_h34_t5");
                }
				return _txt_title_h34_t5;
			}
		}
		private UEGUI.UEScrollView _scv_daojuScrollView;
		public UEGUI.UEScrollView scv_daojuScrollView
		{
			get
			{
                if (_scv_daojuScrollView == null)
                {
					_scv_daojuScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("daoju.ScrollView");
                }
				return _scv_daojuScrollView;
			}
		}
		private UEGUI.UETMPButton _btn_qianwang_2nd01;
		public UEGUI.UETMPButton btn_qianwang_2nd01
		{
			get
			{
                if (_btn_qianwang_2nd01 == null)
                {
					_btn_qianwang_2nd01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("qianwang_2nd01");
                }
				return _btn_qianwang_2nd01;
			}
		}
		private UEGUI.UETMPButton _btn_lingqu_2nd01;
		public UEGUI.UETMPButton btn_lingqu_2nd01
		{
			get
			{
                if (_btn_lingqu_2nd01 == null)
                {
					_btn_lingqu_2nd01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("lingqu_2nd01");
                }
				return _btn_lingqu_2nd01;
			}
		}
		private UEGUI.UEContainer _con_hongdian;
		public UEGUI.UEContainer con_hongdian
		{
			get
			{
                if (_con_hongdian == null)
                {
					// This path is nested under the lingqu_2nd01 button, so the container is
					// searched for inside that button's hierarchy.
					_con_hongdian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("lingqu_2nd01/hongdian");
                }
				return _con_hongdian;
			}
		}
		private UEGUI.UETMPButton _btn_yilingqu_2nd01;
		public UEGUI.UETMPButton btn_yilingqu_2nd01
		{
			get
			{
                if (_btn_yilingqu_2nd01 == null)
                {
					_btn_yilingqu_2nd01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("yilingqu_2nd01");
                }
				return _btn_yilingqu_2nd01;
			}
		}
		#endregion
        /// <summary>
        /// On null input it only logs an error, and the previously stored object and transform stay
        /// in place.
        /// </summary>
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
		}

		/// <summary>
		/// OnCreate runs even when SetObjUI rejected a null object, and Create returns OnCreate's
		/// result.
		/// </summary>
		public virtual bool Create(UnityEngine.GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

        /// <summary>
        /// The first OnCreate sets this and nothing clears it, so later calls know handlers are
        /// already attached.
        /// </summary>
        bool bCreate = false;
		protected virtual bool OnCreate()
        {
			// On a repeated call the handlers are removed before being added again, so each button
			// keeps one registration instead of gaining another per call.
			if (bCreate)
            {
				btn_qianwang_2nd01.RemoveClickAction(On_ClickBtn_qianwang_2nd01);
				btn_lingqu_2nd01.RemoveClickAction(On_ClickBtn_lingqu_2nd01);
				btn_yilingqu_2nd01.RemoveClickAction(On_ClickBtn_yilingqu_2nd01);
			}
			bCreate = true;
			btn_qianwang_2nd01.AddClickAction(On_ClickBtn_qianwang_2nd01);
			btn_lingqu_2nd01.AddClickAction(On_ClickBtn_lingqu_2nd01);
			btn_yilingqu_2nd01.AddClickAction(On_ClickBtn_yilingqu_2nd01);
			return true;
		}
        #region Click方法
        public virtual void On_ClickBtn_qianwang_2nd01(UnityEngine.GameObject btnGo)
        {
		}
        public virtual void On_ClickBtn_lingqu_2nd01(UnityEngine.GameObject btnGo)
        {
		}
        public virtual void On_ClickBtn_yilingqu_2nd01(UnityEngine.GameObject btnGo)
        {
		}
        #endregion
    }
}
