/*
 * Gives typed access to a naming popup: title, close button, text input, random button, two action
 * buttons and a cost area with icon and amount. Getters resolve elements lazily through
 * FindUEComponent by paths under bg_maincontent, except the background, which sits at the root.
 * OnCreate runs the base setup and then registers five handlers, four for clicks and one for input
 * changes, each an empty virtual method for subclasses to override.
 */
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_ugui_peripheral_naming : UGUIBase
	{
		/// <summary>
		/// Backing fields stay null until their getter first runs; a null lookup result is retried
		/// on the next access.
		/// </summary>
		private UEImage _img_background;
		//img_background
		public UEImage img_background { get {    if (null == _img_background)    {        _img_background = m_uiTrans.FindUEComponent<UEImage>("img_background");    }    return _img_background; } }
		private UEText _txt_titletext;
		//titletext
		public UEText txt_titletext { get {    if (null == _txt_titletext)    {        _txt_titletext = m_uiTrans.FindUEComponent<UEText>("bg_maincontent/titlecontent/titletext");    }    return _txt_titletext; } }
		private UEButton _btn_popup_close;
		//btn_popup_close
		public UEButton btn_popup_close { get {    if (null == _btn_popup_close)    {        _btn_popup_close = m_uiTrans.FindUEComponent<UEButton>("bg_maincontent/titlecontent/btn_popup_close");    }    return _btn_popup_close; } }
		/// <summary>
		/// The input field reports each change as a string to On_inputarea once OnCreate has
		/// registered it.
		/// </summary>
		private UEInputField _inputarea;
		//inputarea
		public UEInputField inputarea { get {    if (null == _inputarea)    {        _inputarea = m_uiTrans.FindUEComponent<UEInputField>("bg_maincontent/inputarea");    }    return _inputarea; } }
		/// <summary>
		/// The random button's clicks reach On_btn_random, which does nothing until a subclass
		/// overrides it.
		/// </summary>
		private UEButton _btn_random;
		//btn_random
		public UEButton btn_random { get {    if (null == _btn_random)    {        _btn_random = m_uiTrans.FindUEComponent<UEButton>("bg_maincontent/btn_random");    }    return _btn_random; } }
		private UEButton _btn_common_secondary;
		//btn_common_secondary
		public UEButton btn_common_secondary { get {    if (null == _btn_common_secondary)    {        _btn_common_secondary = m_uiTrans.FindUEComponent<UEButton>("bg_maincontent/down/btn_common_secondary");    }    return _btn_common_secondary; } }
		/// <summary>
		/// The cost area shares the down node with the two action buttons, so its icon and amount
		/// paths run through bg_maincontent/down/costarea.
		/// </summary>
		private UEContainer _cont_costarea;
		//costarea
		public UEContainer cont_costarea { get {    if (null == _cont_costarea)    {        _cont_costarea = m_uiTrans.FindUEComponent<UEContainer>("bg_maincontent/down/costarea");    }    return _cont_costarea; } }
		private UEImage _img_costicon;
		//img_costicon
		public UEImage img_costicon { get {    if (null == _img_costicon)    {        _img_costicon = m_uiTrans.FindUEComponent<UEImage>("bg_maincontent/down/costarea/img_costicon");    }    return _img_costicon; } }
		private UEText _txt_costnumber;
		//txt_costnumber
		public UEText txt_costnumber { get {    if (null == _txt_costnumber)    {        _txt_costnumber = m_uiTrans.FindUEComponent<UEText>("bg_maincontent/down/costarea/txt_costnumber");    }    return _txt_costnumber; } }
		private UEButton _btn_common_main;
		//btn_common_main
		public UEButton btn_common_main { get {    if (null == _btn_common_main)    {        _btn_common_main = m_uiTrans.FindUEComponent<UEButton>("bg_maincontent/down/btn_common_main");    }    return _btn_common_main; } }
		//界面创建的时候，通过OnCreate(GameObject args)，将UI传入，然后调用OnCreate()
		protected override bool OnCreate()
		{
			// ----------
			base.OnCreate();
			// btn_popup_close
			btn_popup_close.AddClickAction(On_btn_popup_close);
			// inputarea
			inputarea.AddValueChangedAction(On_inputarea);
			// btn_random
			btn_random.AddClickAction(On_btn_random);
			// btn_common_secondary
			btn_common_secondary.AddClickAction(On_btn_common_secondary);
			// btn_common_main
			btn_common_main.AddClickAction(On_btn_common_main);

			// True is returned regardless of base.OnCreate's result, which is discarded.
			return true;
		}
		// btn_popup_close
		public virtual void On_btn_popup_close(GameObject obj)
		{
		}
		// inputarea
		public virtual void On_inputarea(string value)
		{
		}
		// btn_random
		public virtual void On_btn_random(GameObject obj)
		{
		}
		// btn_common_secondary
		public virtual void On_btn_common_secondary(GameObject obj)
		{
		}
		// btn_common_main
		public virtual void On_btn_common_main(GameObject obj)
		{
		}
	}

}
