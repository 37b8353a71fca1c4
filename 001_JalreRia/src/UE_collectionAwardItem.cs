/*
 * Wraps a UI GameObject that holds images, several texts, a button with its label, icon images and
 * a container, each exposed as a property. Each property finds its component by path on first read
 * and caches it. Create stores the object through SetObjUI and then calls OnCreate, which connects
 * the lingqu button's click to On_ClickBtn_lingqu. That handler is empty here, so a click has no
 * effect unless a subclass overrides it.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using JalreRia;
using ProtoBuf;


namespace JalreRia
{
	public class UE_collectionAwardItem : IMsgPipe
	{
	    public GameObject m_objUI;
	    protected Transform m_uiTrans;

	    UEImage _img_common_XinxiPanel01;
	    public UEImage img_common_XinxiPanel01
		{
		    get
		    {
				if (_img_common_XinxiPanel01 == null)
				{
					_img_common_XinxiPanel01 = m_uiTrans.FindUEComponent<UEImage>("common_XinxiPanel01");
				}
				return _img_common_XinxiPanel01;
			}
		}

	    UEImage _img_line_shu;
	    public UEImage img_line_shu
		{
		    get
		    {
				if (_img_line_shu == null)
				{
					_img_line_shu = m_uiTrans.FindUEComponent<UEImage>("line_shu");
				}
				return _img_line_shu;
			}
		}

	    UETMPText _txt_title_h38;
	    public UETMPText txt_title_h38
		{
		    get
		    {
				if (_txt_title_h38 == null)
				{
					_txt_title_h38 = m_uiTrans.FindUEComponent<UETMPText>("title_h38");
				}
				return _txt_title_h38;
			}
		}

	    UETMPText _txt_renwuneirong_h30;
	    public UETMPText txt_renwuneirong_h30
		{
		    get
		    {
				if (_txt_renwuneirong_h30 == null)
				{
					_txt_renwuneirong_h30 = m_uiTrans.FindUEComponent<UETMPText>("renwuneirong_h30");
				}
				return _txt_renwuneirong_h30;
			}
		}

	    UETMPButton _btn_lingqu;
	    public UETMPButton btn_lingqu
		{
		    get
		    {
				if (_btn_lingqu == null)
				{
					_btn_lingqu = m_uiTrans.FindUEComponent<UETMPButton>("lingqu");
				}
				return _btn_lingqu;
			}
		}

	    UETMPText _txt_Text;
	    public UETMPText txt_Text
		{
		    get
		    {
				if (_txt_Text == null)
				{
					// This is looked up as a child of the lingqu button, so it is found only when
					// Text is nested under that button.
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("lingqu/Text");
				}
				return _txt_Text;
			}
		}

	    UETMPText _txt_weidacheng_h38;
	    public UETMPText txt_weidacheng_h38
		{
		    get
		    {
				if (_txt_weidacheng_h38 == null)
				{
					_txt_weidacheng_h38 = m_uiTrans.FindUEComponent<UETMPText>("weidacheng_h38");
				}
				return _txt_weidacheng_h38;
			}
		}

	    UEImage _img_icon_di;
	    public UEImage img_icon_di
		{
		    get
		    {
				if (_img_icon_di == null)
				{
					_img_icon_di = m_uiTrans.FindUEComponent<UEImage>("icon_di");
				}
				return _img_icon_di;
			}
		}

	    UEImage _img_icon_renwu_baoxiang;
	    public UEImage img_icon_renwu_baoxiang
		{
		    get
		    {
				if (_img_icon_renwu_baoxiang == null)
				{
					_img_icon_renwu_baoxiang = m_uiTrans.FindUEComponent<UEImage>("icon_renwu_baoxiang");
				}
				return _img_icon_renwu_baoxiang;
			}
		}

	    UEContainer _cont_pt;
	    public UEContainer cont_pt
		{
		    get
		    {
				if (_cont_pt == null)
				{
					_cont_pt = m_uiTrans.FindUEComponent<UEContainer>("pt");
				}
				return _cont_pt;
			}
		}
	    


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
	    /// Create returns OnCreate's result, which is true here; that result does not show whether
	    /// SetObjUI accepted the object.
	    /// </summary>
	    public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
		    // Reading btn_lingqu here triggers its first lookup, which needs m_uiTrans to have
		    // been set already by SetObjUI inside Create.
		    btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
		    
		    return true;
		}
		/// <summary>
		/// Takes a GameObject parameter, matching the handler passed to AddClickAction in OnCreate;
		/// the body is empty.
		/// </summary>
		public virtual void On_ClickBtn_lingqu(GameObject btnGo)
		{

		}
	}
}
