/*
 * Binds a UI object to typed handles for the battle combo display: a combo-time slider with its
 * fill, caption and hit images, and three number areas of hundreds, tens and units digit images.
 * SetObjUI stores the root object and its transform, and every lazy getter resolves its element by
 * a slash path under that transform, so SetObjUI must run before any getter. Create chains
 * SetObjUI and OnCreate, and OnCreate wires the slider's value change to the overridable
 * On_slider.
 */
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_ugui_battle_combo : IMsgPipe
	{
		/// <summary>
		/// Root object set by SetObjUI; it stays null until a non-null object is passed in.
		/// </summary>
		public GameObject m_objUI;
		//ui的根节点，可以用来做显示隐藏。
		protected Transform m_uiTrans;
		/// <summary>
		/// Each backing field starts null and is filled on the first access of its getter; if the
		/// lookup yields null, the next access searches again.
		/// </summary>
		private UEContainer _cont_A;
		//A节点
		public UEContainer cont_A { get {    if (null == _cont_A)    {        _cont_A = m_uiTrans.FindComponent<UEContainer>("A");    }    return _cont_A; } }
		private UEContainer _cont_combotime;
		//combotime节点
		public UEContainer cont_combotime { get {    if (null == _cont_combotime)    {        _cont_combotime = m_uiTrans.FindComponent<UEContainer>("A/combotime");    }    return _cont_combotime; } }
		private UESlider _slider;
		//slider
		public UESlider slider { get {    if (null == _slider)    {        _slider = m_uiTrans.FindComponent<UESlider>("A/combotime/slider");    }    return _slider; } }
		private UEImage _fill;
		//fill
		public UEImage fill { get {    if (null == _fill)    {        _fill = m_uiTrans.FindComponent<UEImage>("A/combotime/slider/fillarea/fill");    }    return _fill; } }
		private UEImage _image_txt;
		//img_txt
		public UEImage image_txt { get {    if (null == _image_txt)    {        _image_txt = m_uiTrans.FindComponent<UEImage>("A/container/img_txt");    }    return _image_txt; } }
		private UEImage _bg_up;
		//bg_up
		public UEImage bg_up { get {    if (null == _bg_up)    {        _bg_up = m_uiTrans.FindComponent<UEImage>("A/container/bg_up");    }    return _bg_up; } }
		private UEContainer _container;
		//container节点
		public UEContainer container { get {    if (null == _container)    {        _container = m_uiTrans.FindComponent<UEContainer>("A/container");    }    return _container; } }
		private UEImage _img_text_hit;
		//img_text_hit
		public UEImage img_text_hit { get {    if (null == _img_text_hit)    {        _img_text_hit = m_uiTrans.FindComponent<UEImage>("A/container/img_text_hit");    }    return _img_text_hit; } }
		private UEContainer _cont_numberarea01;
		//numberarea01节点
		public UEContainer cont_numberarea01 { get {    if (null == _cont_numberarea01)    {        _cont_numberarea01 = m_uiTrans.FindComponent<UEContainer>("A/container/numberarea01");    }    return _cont_numberarea01; } }
		/// <summary>
		/// numberarea01 holds one image per place value: hundreds, tens and units.
		/// </summary>
		private UEImage _img_num_hundreds;
		//img_num_hundreds
		public UEImage img_num_hundreds { get {    if (null == _img_num_hundreds)    {        _img_num_hundreds = m_uiTrans.FindComponent<UEImage>("A/container/numberarea01/img_num_hundreds");    }    return _img_num_hundreds; } }
		private UEImage _img_num_ten;
		//img_num_ten
		public UEImage img_num_ten { get {    if (null == _img_num_ten)    {        _img_num_ten = m_uiTrans.FindComponent<UEImage>("A/container/numberarea01/img_num_ten");    }    return _img_num_ten; } }
		private UEImage _img_num_unit;
		//img_num_unit
		public UEImage img_num_unit { get {    if (null == _img_num_unit)    {        _img_num_unit = m_uiTrans.FindComponent<UEImage>("A/container/numberarea01/img_num_unit");    }    return _img_num_unit; } }
		private UEContainer _cont_numberarea02;
		//numberarea02节点
		public UEContainer cont_numberarea02 { get {    if (null == _cont_numberarea02)    {        _cont_numberarea02 = m_uiTrans.FindComponent<UEContainer>("A/container/numberarea02");    }    return _cont_numberarea02; } }
		/// <summary>
		/// The second number area reuses the child names of the first, so the _1 suffix keeps these
		/// handles apart while their paths differ only in numberarea02.
		/// </summary>
		private UEImage _img_num_hundreds_1;
		//img_num_hundreds
		public UEImage img_num_hundreds_1 { get {    if (null == _img_num_hundreds_1)    {        _img_num_hundreds_1 = m_uiTrans.FindComponent<UEImage>("A/container/numberarea02/img_num_hundreds");    }    return _img_num_hundreds_1; } }
		private UEImage _img_num_ten_1;
		//img_num_ten
		public UEImage img_num_ten_1 { get {    if (null == _img_num_ten_1)    {        _img_num_ten_1 = m_uiTrans.FindComponent<UEImage>("A/container/numberarea02/img_num_ten");    }    return _img_num_ten_1; } }
		private UEImage _img_num_unit_1;
		//img_num_unit
		public UEImage img_num_unit_1 { get {    if (null == _img_num_unit_1)    {        _img_num_unit_1 = m_uiTrans.FindComponent<UEImage>("A/container/numberarea02/img_num_unit");    }    return _img_num_unit_1; } }
		private UEContainer _cont_numberarea03;
		//numberarea03节点
		public UEContainer cont_numberarea03 { get {    if (null == _cont_numberarea03)    {        _cont_numberarea03 = m_uiTrans.FindComponent<UEContainer>("A/container/numberarea03");    }    return _cont_numberarea03; } }
		private UEImage _img_old_hundreds;
		//img_old_hundreds
		public UEImage img_old_hundreds { get {    if (null == _img_old_hundreds)    {        _img_old_hundreds = m_uiTrans.FindComponent<UEImage>("A/container/numberarea03/img_old_hundreds");    }    return _img_old_hundreds; } }
		/// <summary>
		/// Each new digit image is a child of the matching old digit image in numberarea03, so its
		/// path runs through img_old_hundreds, and the tens and units below nest the same way.
		/// </summary>
		private UEImage _img_new_hundreds;
		//img_new_hundreds
		public UEImage img_new_hundreds { get {    if (null == _img_new_hundreds)    {        _img_new_hundreds = m_uiTrans.FindComponent<UEImage>("A/container/numberarea03/img_old_hundreds/img_new_hundreds");    }    return _img_new_hundreds; } }
		private UEImage _img_old_ten;
		//img_old_ten
		public UEImage img_old_ten { get {    if (null == _img_old_ten)    {        _img_old_ten = m_uiTrans.FindComponent<UEImage>("A/container/numberarea03/img_old_ten");    }    return _img_old_ten; } }
		private UEImage _img_new_ten;
		//img_new_ten
		public UEImage img_new_ten { get {    if (null == _img_new_ten)    {        _img_new_ten = m_uiTrans.FindComponent<UEImage>("A/container/numberarea03/img_old_ten/img_new_ten");    }    return _img_new_ten; } }
		private UEImage _img_old_unit;
		//img_old_unit
		public UEImage img_old_unit { get {    if (null == _img_old_unit)    {        _img_old_unit = m_uiTrans.FindComponent<UEImage>("A/container/numberarea03/img_old_unit");    }    return _img_old_unit; } }
		private UEImage _img_new_unit;
		//img_new_unit
		public UEImage img_new_unit { get {    if (null == _img_new_unit)    {        _img_new_unit = m_uiTrans.FindComponent<UEImage>("A/container/numberarea03/img_old_unit/img_new_unit");    }    return _img_new_unit; } }
		//设置UI的GameObject
		public virtual void SetObjUI(GameObject objUI)
		{
			// On null, only an error is logged; m_objUI and m_uiTrans keep whatever they held
			// before.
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
		//创建GameOjbect,可以通过UIDesigner创建的prefab直接给进来
		public virtual bool Create(GameObject objUI)
		{
			// OnCreate runs even when SetObjUI rejected a null object, and its slider lookup then
			// depends on the earlier m_uiTrans.
			SetObjUI(objUI);
			// Create returns OnCreate's result, which is true here; an override decides what a
			// caller sees.
			return OnCreate();
		}
		/// <summary>
		/// Reading slider resolves it through its lazy getter and registers On_slider; because
		/// On_slider is virtual, the delegate calls a subclass's override.
		/// </summary>
		protected virtual bool OnCreate()
		{
			// slider
			slider.AddValueChangedAction(On_slider);

			// No failure path exists here, so Create succeeds once the handler is registered.
			return true;
		}
		// slider
		public virtual void On_slider(float value)
		{
		}
	}
}
