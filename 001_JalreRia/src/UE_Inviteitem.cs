/*
 * Binds an invite list item to a UI object and gives access to its child widgets through lookups
 * that are cached once found. Create first stores the GameObject and its Transform through
 * SetObjUI, then OnCreate attaches On_ClickBtn_yaoqing to the yaoqing button's click. Every widget
 * getter searches relative to m_uiTrans on its first read and keeps the result, so the transform
 * must be set before any widget is touched. The widgets sit under two roots, wanjiaxinxi and
 * kong_tishi.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{   
    public class UE_Inviteitem : IMsgPipe
    {
       public GameObject m_objUI;
       /// <summary>
       /// Root for every widget path below; only SetObjUI assigns it, so it stays null until a
       /// non-null object is supplied.
       /// </summary>
       protected Transform m_uiTrans;
	   private UEGUI.UEImage _img_XinxiPanel;
	   public UEGUI.UEImage img_XinxiPanel
	   {
			get
			{
				// A failed lookup leaves the field null, so the next read searches again instead
				// of caching the miss; every getter in this class follows the same pattern.
				if( _img_XinxiPanel == null)
				{
					_img_XinxiPanel = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/XinxiPanel");
				}
				return _img_XinxiPanel;
			}
		}
	   private UEGUI.UEImage _img_common_daojukuang06_02;
	   public UEGUI.UEImage img_common_daojukuang06_02
	   {
			get
			{
				if( _img_common_daojukuang06_02 == null)
				{
					_img_common_daojukuang06_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/daojukuang/common_daojukuang06_02");
				}
				return _img_common_daojukuang06_02;
			}
		}
	   private UEGUI.UEImage _img_Role01;
	   public UEGUI.UEImage img_Role01
	   {
			get
			{
				if( _img_Role01 == null)
				{
					_img_Role01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/Role01");
				}
				return _img_Role01;
			}
		}
	   private UEGUI.UEImage _img_wifi;
	   public UEGUI.UEImage img_wifi
	   {
			get
			{
				if( _img_wifi == null)
				{
					_img_wifi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/wifi");
				}
				return _img_wifi;
			}
		}
	   private UEGUI.UETMPText _txt_zaixian_h30;
	   public UEGUI.UETMPText txt_zaixian_h30
	   {
			get
			{
				if( _txt_zaixian_h30 == null)
				{
					_txt_zaixian_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wanjiaxinxi/zaixian_h30");
				}
				return _txt_zaixian_h30;
			}
		}
	   private UEGUI.UEImage _img_zhanli_di;
	   public UEGUI.UEImage img_zhanli_di
	   {
			get
			{
				if( _img_zhanli_di == null)
				{
					_img_zhanli_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/zhanli_di");
				}
				return _img_zhanli_di;
			}
		}
	   private UEGUI.UETMPText _txt_zhanli_h38;
	   public UEGUI.UETMPText txt_zhanli_h38
	   {
			get
			{
				if( _txt_zhanli_h38 == null)
				{
					_txt_zhanli_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wanjiaxinxi/zhanli_h38");
				}
				return _txt_zhanli_h38;
			}
		}
	   private UEGUI.UEImage _img_zhanli_icon;
	   public UEGUI.UEImage img_zhanli_icon
	   {
			get
			{
				if( _img_zhanli_icon == null)
				{
					_img_zhanli_icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/zhanli_icon");
				}
				return _img_zhanli_icon;
			}
		}
	   private UEGUI.UETMPText _txt_dengji_h34;
	   public UEGUI.UETMPText txt_dengji_h34
	   {
			get
			{
				if( _txt_dengji_h34 == null)
				{
					_txt_dengji_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wanjiaxinxi/dengji_h34");
				}
				return _txt_dengji_h34;
			}
		}
	   private UEGUI.UETMPText _txt_name_h34;
	   public UEGUI.UETMPText txt_name_h34
	   {
			get
			{
				if( _txt_name_h34 == null)
				{
					_txt_name_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("wanjiaxinxi/name_h34");
				}
				return _txt_name_h34;
			}
		}
	   private UEGUI.UEImage _img_line;
	   public UEGUI.UEImage img_line
	   {
			get
			{
				if( _img_line == null)
				{
					_img_line = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wanjiaxinxi/line");
				}
				return _img_line;
			}
		}
	   private UEGUI.UEButton _btn_yaoqing;
	   public UEGUI.UEButton btn_yaoqing
	   {
			get
			{
				if( _btn_yaoqing == null)
				{
					_btn_yaoqing = m_uiTrans.FindUEComponent<UEGUI.UEButton>("wanjiaxinxi/yaoqing");
				}
				return _btn_yaoqing;
			}
		}
	   private UEGUI.UEImage _img_tishizhuangshi;
	   public UEGUI.UEImage img_tishizhuangshi
	   {
			get
			{
				if( _img_tishizhuangshi == null)
				{
					// The last two widgets live under kong_tishi rather than wanjiaxinxi, so they
					// resolve from a separate subtree of the same root.
					_img_tishizhuangshi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("kong_tishi/tishizhuangshi");
				}
				return _img_tishizhuangshi;
			}
		}
	   private UEGUI.UETMPText _txt_tishi_h34;
	   public UEGUI.UETMPText txt_tishi_h34
	   {
			get
			{
				if( _txt_tishi_h34 == null)
				{
					_txt_tishi_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("kong_tishi/tishi_h34");
				}
				return _txt_tishi_h34;
			}
		}
		
		/// <summary>
		/// A null argument only logs an error and keeps whatever object and transform were bound
		/// before.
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
		/// Order matters: SetObjUI must run before OnCreate, because OnCreate reads btn_yaoqing and
		/// that lookup goes through m_uiTrans. The result is whatever OnCreate returns.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}
      
		protected virtual bool OnCreate()
        {
            // Reading btn_yaoqing here makes its first lookup and caches it, and the handler is
            // then attached to that cached button.
            btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
            
            return true;
        }

        /// <summary>
        /// Empty here; the click registered in OnCreate lands on this virtual method, so subclasses
        /// supply the behaviour by overriding it.
        /// </summary>
        public virtual void On_ClickBtn_yaoqing(GameObject btnGo)
        {
        }
        
    }
    
}
