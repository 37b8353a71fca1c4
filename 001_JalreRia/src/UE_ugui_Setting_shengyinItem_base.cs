/*
 * Binds a settings row prefab to lazily found text, slider, image and button components, and
 * during Create wires the slider and two of the buttons to virtual handlers. Create stores the
 * root first because the accessors search under it, then registers the handlers, then returns the
 * result of OnCreate. The handlers here are empty, so a subclass overrides them to react to slider
 * changes and clicks.
 */
namespace JalreRia{
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;

public class UE_ugui_Setting_shengyinItem_base:IMsgPipe
{
        public GameObject m_objUI;
        protected Transform m_uiTrans;    
	private UEGUI.UETMPText _txt_title_h34;
	public 	UEGUI.UETMPText txt_title_h34
	{
		get
		{
			if(null == _txt_title_h34)
				_txt_title_h34 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "common_list/title_h34");
			return _txt_title_h34;
		}
	}

	/// <summary>
	/// Unlike the other backing fields, this one is public. A non-null value assigned from outside
	/// is returned as it is, and the lookup is skipped.
	/// </summary>
	public 	UEGUI.UESlider _sli_Slider;
	public 	UEGUI.UESlider sli_Slider
	{
		get
		{
			if(null == _sli_Slider)
				_sli_Slider = UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, "Slider");
			return _sli_Slider;
		}
	}

	/// <summary>
	/// Despite its btn_ prefix, this accessor resolves a UEImage, and Create wires no handler to
	/// it.
	/// </summary>
	private UEGUI.UEImage _btn_guanbishengyin;
	public 	UEGUI.UEImage btn_guanbishengyin
	{
		get
		{
			if(null == _btn_guanbishengyin)
				_btn_guanbishengyin = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "yinliangBtn/guanbishengyin");
			return _btn_guanbishengyin;
		}
	}

	private UEGUI.UETMPButton _btn_guanbi_open;
	public 	UEGUI.UETMPButton btn_guanbi_open
	{
		get
		{
			if(null == _btn_guanbi_open)
				_btn_guanbi_open = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "kaiguan/guanbi_open");
			return _btn_guanbi_open;
		}
	}

	private UEGUI.UETMPButton _btn_guanbi_close;
	public 	UEGUI.UETMPButton btn_guanbi_close
	{
		get
		{
			if(null == _btn_guanbi_close)
				_btn_guanbi_close = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "kaiguan/guanbi_close");
			return _btn_guanbi_close;
		}
	}



        #region LifeCircle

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

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);

			// Each registration reads its accessor, which triggers the lookup under m_uiTrans.
			// Because the handlers are virtual, a subclass override receives the events.
			sli_Slider.AddValueChangedAction(sliderValueChange);
			btn_guanbi_open.AddClickAction(On_ClickBtn_guanbi_open);
			btn_guanbi_close.AddClickAction(On_ClickBtn_guanbi_close);

            return OnCreate();
        }
        
        protected virtual bool OnCreate()
        {
            return true;
        }

        public virtual void Hide()
        {
        }

        public virtual void OnDestroy()
        {
        }
	#endregion

	public	virtual void sliderValueChange(float num){
	}

	public	virtual void On_ClickBtn_guanbi_open(GameObject btnGo){
	}

	public	virtual void On_ClickBtn_guanbi_close(GameObject btnGo){
	}
}
}
