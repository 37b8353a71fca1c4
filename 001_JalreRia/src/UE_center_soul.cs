/*
 * Binds a UI object hierarchy to typed accessors and gives each button in it a click hook.
 * SetObjUI stores the root object and its transform. Each property looks up its node by path under
 * that transform the first time it is read, then keeps it. Create calls SetObjUI and then
 * OnCreate, which reads every button property and registers the matching virtual On_ClickBtn_
 * handler. The handlers are empty here, so any behaviour comes from an overriding subclass. The
 * images and containers are never read during creation, so they are looked up only when other code
 * first uses them.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    // UE_center_soul
    public class UE_center_soul : IMsgPipe
    {
        /// <summary>
        /// Root object handed to SetObjUI. It is only assigned when a non-null object is passed, so
        /// a rejected call leaves the earlier value, or null, in place.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Transform of m_objUI and the base for every path lookup below. Only SetObjUI assigns it,
        /// so SetObjUI or Create must run before any accessor is read.
        /// </summary>
        protected Transform m_uiTrans;

        #region UINode进行访问微软式的属性封装
        /// <summary>
        /// btn_xing01
        /// </summary>
        UETMPButton _btn_xing01;
        /// <summary>
        /// Each accessor follows the same lazy pattern: it searches the path only while its backing
        /// field is null, and after that it returns the stored component. If a lookup yields null,
        /// the field stays null and the next read searches again. The stored reference is not
        /// cleared when SetObjUI is given a new root, so a second root does not reach nodes that
        /// were already resolved.
        /// </summary>
        public UETMPButton btn_xing01 { get { if (_btn_xing01 == null) { _btn_xing01 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_1/xing_big01/xing01"); } return _btn_xing01; } }
        /// <summary>
        /// img_shengxing_huxi01_light
        /// </summary>
        UEImage _img_shengxing_huxi01_light;
        /// <summary>
        /// Node next to btn_xing01 under FiveEle_1/xing_big01. OnCreate never reads it, so its
        /// first lookup happens wherever other code first uses it.
        /// </summary>
        public UEImage img_shengxing_huxi01_light { get { if (_img_shengxing_huxi01_light == null) { _img_shengxing_huxi01_light = m_uiTrans.FindUEComponent<UEImage>("FiveEle_1/xing_big01/shengxing_huxi01_light"); } return _img_shengxing_huxi01_light; } }
        /// <summary>
        /// img_shengxing_01
        /// </summary>
        UEImage _img_shengxing_01;
        /// <summary>
        /// Same parent node as the accessor above. It is resolved lazily the same way and is not
        /// touched during creation.
        /// </summary>
        public UEImage img_shengxing_01 { get { if (_img_shengxing_01 == null) { _img_shengxing_01 = m_uiTrans.FindUEComponent<UEImage>("FiveEle_1/xing_big01/shengxing_01"); } return _img_shengxing_01; } }
        /// <summary>
        /// img_xuanzhong_shengxing
        /// </summary>
        UEImage _img_xuanzhong_shengxing;
        /// <summary>
        /// Another image under FiveEle_1/xing_big01. Nothing in this class reads it.
        /// </summary>
        public UEImage img_xuanzhong_shengxing { get { if (_img_xuanzhong_shengxing == null) { _img_xuanzhong_shengxing = m_uiTrans.FindUEComponent<UEImage>("FiveEle_1/xing_big01/xuanzhong_shengxing"); } return _img_xuanzhong_shengxing; } }
        /// <summary>
        /// img_image
        /// </summary>
        UEImage _img_image;
        /// <summary>
        /// Under FiveEle_1 the node named img_image is read as a UEImage. Under FiveEle_3 the same
        /// child name is read as a UETMPButton (btn_img_image_1 and _2).
        /// </summary>
        public UEImage img_image { get { if (_img_image == null) { _img_image = m_uiTrans.FindUEComponent<UEImage>("FiveEle_1/xing_big01/img_image"); } return _img_image; } }
        /// <summary>
        /// cont_lian_duanxian
        /// </summary>
        UEContainer _cont_lian_duanxian;
        /// <summary>
        /// The child name lian_duanxian repeats under xing_big03 to xing_big06 of FiveEle_1. The
        /// accessors are suffixed in path order: none, _1, _2, _3.
        /// </summary>
        public UEContainer cont_lian_duanxian { get { if (_cont_lian_duanxian == null) { _cont_lian_duanxian = m_uiTrans.FindUEComponent<UEContainer>("FiveEle_1/xing_big03/lian_duanxian"); } return _cont_lian_duanxian; } }
        /// <summary>
        /// btn_xing01_1
        /// </summary>
        UETMPButton _btn_xing01_1;
        /// <summary>
        /// FiveEle_1 has no button lookup under xing_big02. The suffix therefore runs one behind
        /// the group number: _1 is xing_big03, _2 is xing_big04, _3 is xing_big05 and _4 is
        /// xing_big06.
        /// </summary>
        public UETMPButton btn_xing01_1 { get { if (_btn_xing01_1 == null) { _btn_xing01_1 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_1/xing_big03/xing01"); } return _btn_xing01_1; } }
        /// <summary>
        /// cont_xing_xiao
        /// </summary>
        UEContainer _cont_xing_xiao;
        /// <summary>
        /// xing_xiao appears under xing_big04 and xing_big05. The unsuffixed accessor is the
        /// xing_big04 one.
        /// </summary>
        public UEContainer cont_xing_xiao { get { if (_cont_xing_xiao == null) { _cont_xing_xiao = m_uiTrans.FindUEComponent<UEContainer>("FiveEle_1/xing_big04/xing_xiao"); } return _cont_xing_xiao; } }
        /// <summary>
        /// cont_lian_duanxian_1
        /// </summary>
        UEContainer _cont_lian_duanxian_1;
        /// <summary>
        /// Second lian_duanxian accessor. It reads from xing_big04.
        /// </summary>
        public UEContainer cont_lian_duanxian_1 { get { if (_cont_lian_duanxian_1 == null) { _cont_lian_duanxian_1 = m_uiTrans.FindUEComponent<UEContainer>("FiveEle_1/xing_big04/lian_duanxian"); } return _cont_lian_duanxian_1; } }
        /// <summary>
        /// btn_xing01_2
        /// </summary>
        UETMPButton _btn_xing01_2;
        /// <summary>
        /// Button under FiveEle_1/xing_big04, following the offset described for btn_xing01_1.
        /// </summary>
        public UETMPButton btn_xing01_2 { get { if (_btn_xing01_2 == null) { _btn_xing01_2 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_1/xing_big04/xing01"); } return _btn_xing01_2; } }
        /// <summary>
        /// cont_xing_xiao_1
        /// </summary>
        UEContainer _cont_xing_xiao_1;
        /// <summary>
        /// Second xing_xiao accessor. It reads from xing_big05.
        /// </summary>
        public UEContainer cont_xing_xiao_1 { get { if (_cont_xing_xiao_1 == null) { _cont_xing_xiao_1 = m_uiTrans.FindUEComponent<UEContainer>("FiveEle_1/xing_big05/xing_xiao"); } return _cont_xing_xiao_1; } }
        /// <summary>
        /// cont_lian_duanxian_2
        /// </summary>
        UEContainer _cont_lian_duanxian_2;
        /// <summary>
        /// Third lian_duanxian accessor. It reads from xing_big05.
        /// </summary>
        public UEContainer cont_lian_duanxian_2 { get { if (_cont_lian_duanxian_2 == null) { _cont_lian_duanxian_2 = m_uiTrans.FindUEComponent<UEContainer>("FiveEle_1/xing_big05/lian_duanxian"); } return _cont_lian_duanxian_2; } }
        /// <summary>
        /// btn_xing01_3
        /// </summary>
        UETMPButton _btn_xing01_3;
        /// <summary>
        /// Button under FiveEle_1/xing_big05.
        /// </summary>
        public UETMPButton btn_xing01_3 { get { if (_btn_xing01_3 == null) { _btn_xing01_3 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_1/xing_big05/xing01"); } return _btn_xing01_3; } }
        /// <summary>
        /// cont_lian_duanxian_3
        /// </summary>
        UEContainer _cont_lian_duanxian_3;
        /// <summary>
        /// Last lian_duanxian accessor. It reads from xing_big06.
        /// </summary>
        public UEContainer cont_lian_duanxian_3 { get { if (_cont_lian_duanxian_3 == null) { _cont_lian_duanxian_3 = m_uiTrans.FindUEComponent<UEContainer>("FiveEle_1/xing_big06/lian_duanxian"); } return _cont_lian_duanxian_3; } }
        /// <summary>
        /// btn_xing01_4
        /// </summary>
        UETMPButton _btn_xing01_4;
        /// <summary>
        /// Last FiveEle_1 button. Together with btn_xing01 there are five buttons in this group.
        /// </summary>
        public UETMPButton btn_xing01_4 { get { if (_btn_xing01_4 == null) { _btn_xing01_4 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_1/xing_big06/xing01"); } return _btn_xing01_4; } }
        /// <summary>
        /// btn_xing01_5
        /// </summary>
        UETMPButton _btn_xing01_5;
        /// <summary>
        /// FiveEle_2 has buttons under all six xing_big nodes, so the suffixes run _5 to _10.
        /// Example: xing_big01 maps to _5, and xing_big04 maps to 5 + 3 = _8.
        /// </summary>
        public UETMPButton btn_xing01_5 { get { if (_btn_xing01_5 == null) { _btn_xing01_5 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_2/xing_big01/xing01"); } return _btn_xing01_5; } }
        /// <summary>
        /// btn_xing01_6
        /// </summary>
        UETMPButton _btn_xing01_6;
        /// <summary>
        /// FiveEle_2/xing_big02.
        /// </summary>
        public UETMPButton btn_xing01_6 { get { if (_btn_xing01_6 == null) { _btn_xing01_6 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_2/xing_big02/xing01"); } return _btn_xing01_6; } }
        /// <summary>
        /// btn_xing01_7
        /// </summary>
        UETMPButton _btn_xing01_7;
        /// <summary>
        /// FiveEle_2/xing_big03.
        /// </summary>
        public UETMPButton btn_xing01_7 { get { if (_btn_xing01_7 == null) { _btn_xing01_7 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_2/xing_big03/xing01"); } return _btn_xing01_7; } }
        /// <summary>
        /// btn_xing01_8
        /// </summary>
        UETMPButton _btn_xing01_8;
        /// <summary>
        /// FiveEle_2/xing_big04.
        /// </summary>
        public UETMPButton btn_xing01_8 { get { if (_btn_xing01_8 == null) { _btn_xing01_8 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_2/xing_big04/xing01"); } return _btn_xing01_8; } }
        /// <summary>
        /// btn_xing01_9
        /// </summary>
        UETMPButton _btn_xing01_9;
        /// <summary>
        /// FiveEle_2/xing_big05.
        /// </summary>
        public UETMPButton btn_xing01_9 { get { if (_btn_xing01_9 == null) { _btn_xing01_9 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_2/xing_big05/xing01"); } return _btn_xing01_9; } }
        /// <summary>
        /// btn_xing01_10
        /// </summary>
        UETMPButton _btn_xing01_10;
        /// <summary>
        /// Last FiveEle_2 button. It reads from xing_big06.
        /// </summary>
        public UETMPButton btn_xing01_10 { get { if (_btn_xing01_10 == null) { _btn_xing01_10 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_2/xing_big06/xing01"); } return _btn_xing01_10; } }
        /// <summary>
        /// btn_xing01_11
        /// </summary>
        UETMPButton _btn_xing01_11;
        /// <summary>
        /// FiveEle_3 covers suffixes _11 to _16 for xing_big01 to xing_big06. Its first two nodes
        /// also expose an img_image button each.
        /// </summary>
        public UETMPButton btn_xing01_11 { get { if (_btn_xing01_11 == null) { _btn_xing01_11 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big01/xing01"); } return _btn_xing01_11; } }
        /// <summary>
        /// btn_img_image_1
        /// </summary>
        UETMPButton _btn_img_image_1;
        /// <summary>
        /// Button read from FiveEle_3/xing_big01/img_image. It gets its own handler, separate from
        /// btn_xing01_11 on the same parent.
        /// </summary>
        public UETMPButton btn_img_image_1 { get { if (_btn_img_image_1 == null) { _btn_img_image_1 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big01/img_image"); } return _btn_img_image_1; } }
        /// <summary>
        /// btn_xing01_12
        /// </summary>
        UETMPButton _btn_xing01_12;
        /// <summary>
        /// FiveEle_3/xing_big02.
        /// </summary>
        public UETMPButton btn_xing01_12 { get { if (_btn_xing01_12 == null) { _btn_xing01_12 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big02/xing01"); } return _btn_xing01_12; } }
        /// <summary>
        /// btn_img_image_2
        /// </summary>
        UETMPButton _btn_img_image_2;
        /// <summary>
        /// Second img_image button. It reads from FiveEle_3/xing_big02.
        /// </summary>
        public UETMPButton btn_img_image_2 { get { if (_btn_img_image_2 == null) { _btn_img_image_2 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big02/img_image"); } return _btn_img_image_2; } }
        /// <summary>
        /// btn_xing01_13
        /// </summary>
        UETMPButton _btn_xing01_13;
        /// <summary>
        /// FiveEle_3/xing_big03.
        /// </summary>
        public UETMPButton btn_xing01_13 { get { if (_btn_xing01_13 == null) { _btn_xing01_13 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big03/xing01"); } return _btn_xing01_13; } }
        /// <summary>
        /// btn_xing01_14
        /// </summary>
        UETMPButton _btn_xing01_14;
        /// <summary>
        /// FiveEle_3/xing_big04.
        /// </summary>
        public UETMPButton btn_xing01_14 { get { if (_btn_xing01_14 == null) { _btn_xing01_14 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big04/xing01"); } return _btn_xing01_14; } }
        /// <summary>
        /// btn_xing01_15
        /// </summary>
        UETMPButton _btn_xing01_15;
        /// <summary>
        /// FiveEle_3/xing_big05.
        /// </summary>
        public UETMPButton btn_xing01_15 { get { if (_btn_xing01_15 == null) { _btn_xing01_15 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big05/xing01"); } return _btn_xing01_15; } }
        /// <summary>
        /// btn_xing01_16
        /// </summary>
        UETMPButton _btn_xing01_16;
        /// <summary>
        /// Last FiveEle_3 button. It reads from xing_big06.
        /// </summary>
        public UETMPButton btn_xing01_16 { get { if (_btn_xing01_16 == null) { _btn_xing01_16 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_3/xing_big06/xing01"); } return _btn_xing01_16; } }
        /// <summary>
        /// btn_xing01_17
        /// </summary>
        UETMPButton _btn_xing01_17;
        /// <summary>
        /// FiveEle_4 covers suffixes _17 to _22. Example: xing_big03 maps to 17 + 2 = _19.
        /// </summary>
        public UETMPButton btn_xing01_17 { get { if (_btn_xing01_17 == null) { _btn_xing01_17 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_4/xing_big01/xing01"); } return _btn_xing01_17; } }
        /// <summary>
        /// btn_xing01_18
        /// </summary>
        UETMPButton _btn_xing01_18;
        /// <summary>
        /// FiveEle_4/xing_big02.
        /// </summary>
        public UETMPButton btn_xing01_18 { get { if (_btn_xing01_18 == null) { _btn_xing01_18 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_4/xing_big02/xing01"); } return _btn_xing01_18; } }
        /// <summary>
        /// btn_xing01_19
        /// </summary>
        UETMPButton _btn_xing01_19;
        /// <summary>
        /// FiveEle_4/xing_big03.
        /// </summary>
        public UETMPButton btn_xing01_19 { get { if (_btn_xing01_19 == null) { _btn_xing01_19 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_4/xing_big03/xing01"); } return _btn_xing01_19; } }
        /// <summary>
        /// btn_xing01_20
        /// </summary>
        UETMPButton _btn_xing01_20;
        /// <summary>
        /// FiveEle_4/xing_big04.
        /// </summary>
        public UETMPButton btn_xing01_20 { get { if (_btn_xing01_20 == null) { _btn_xing01_20 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_4/xing_big04/xing01"); } return _btn_xing01_20; } }
        /// <summary>
        /// btn_xing01_21
        /// </summary>
        UETMPButton _btn_xing01_21;
        /// <summary>
        /// FiveEle_4/xing_big05.
        /// </summary>
        public UETMPButton btn_xing01_21 { get { if (_btn_xing01_21 == null) { _btn_xing01_21 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_4/xing_big05/xing01"); } return _btn_xing01_21; } }
        /// <summary>
        /// btn_xing01_22
        /// </summary>
        UETMPButton _btn_xing01_22;
        /// <summary>
        /// Last FiveEle_4 button. It reads from xing_big06.
        /// </summary>
        public UETMPButton btn_xing01_22 { get { if (_btn_xing01_22 == null) { _btn_xing01_22 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_4/xing_big06/xing01"); } return _btn_xing01_22; } }
        /// <summary>
        /// btn_xing01_23
        /// </summary>
        UETMPButton _btn_xing01_23;
        /// <summary>
        /// FiveEle_5 covers suffixes _23 to _28 for xing_big01 to xing_big06.
        /// </summary>
        public UETMPButton btn_xing01_23 { get { if (_btn_xing01_23 == null) { _btn_xing01_23 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_5/xing_big01/xing01"); } return _btn_xing01_23; } }
        /// <summary>
        /// btn_xing01_24
        /// </summary>
        UETMPButton _btn_xing01_24;
        /// <summary>
        /// FiveEle_5/xing_big02.
        /// </summary>
        public UETMPButton btn_xing01_24 { get { if (_btn_xing01_24 == null) { _btn_xing01_24 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_5/xing_big02/xing01"); } return _btn_xing01_24; } }
        /// <summary>
        /// btn_xing01_25
        /// </summary>
        UETMPButton _btn_xing01_25;
        /// <summary>
        /// FiveEle_5/xing_big03.
        /// </summary>
        public UETMPButton btn_xing01_25 { get { if (_btn_xing01_25 == null) { _btn_xing01_25 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_5/xing_big03/xing01"); } return _btn_xing01_25; } }
        /// <summary>
        /// btn_xing01_26
        /// </summary>
        UETMPButton _btn_xing01_26;
        /// <summary>
        /// FiveEle_5/xing_big04.
        /// </summary>
        public UETMPButton btn_xing01_26 { get { if (_btn_xing01_26 == null) { _btn_xing01_26 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_5/xing_big04/xing01"); } return _btn_xing01_26; } }
        /// <summary>
        /// btn_xing01_27
        /// </summary>
        UETMPButton _btn_xing01_27;
        /// <summary>
        /// FiveEle_5/xing_big05.
        /// </summary>
        public UETMPButton btn_xing01_27 { get { if (_btn_xing01_27 == null) { _btn_xing01_27 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_5/xing_big05/xing01"); } return _btn_xing01_27; } }
        /// <summary>
        /// btn_xing01_28
        /// </summary>
        UETMPButton _btn_xing01_28;
        /// <summary>
        /// Highest suffix. There are 29 xing01 buttons across the five groups.
        /// </summary>
        public UETMPButton btn_xing01_28 { get { if (_btn_xing01_28 == null) { _btn_xing01_28 = m_uiTrans.FindUEComponent<UETMPButton>("FiveEle_5/xing_big06/xing01"); } return _btn_xing01_28; } }
        #endregion

        /// <summary>
        /// Stores the root that all accessors search from. It is virtual, so a subclass can add its
        /// own setup, but it should still assign both fields.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // Null input is rejected without throwing. Nothing is changed, and the error is only
            // logged.
            if (null != objUI)
            {
                // m_objUI is assigned before its transform is read, so the next line always works
                // on the object just passed in.
                m_objUI = objUI;

                // This is the only place m_uiTrans is set.
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // Reports the null root. Execution then returns to the caller normally.
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// Entry point: it sets the root and then wires the handlers. The return value comes from
        /// OnCreate.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            // The root must be in place before OnCreate, because every button accessor read there
            // searches under m_uiTrans.
            SetObjUI(objUI);
            // OnCreate runs whether or not SetObjUI accepted objUI.
            return OnCreate();
        }

        /// <summary>
        /// Reads each button accessor, which triggers its first lookup, and registers the matching
        /// handler. It always returns true in this class. The handler is registered before the list
        /// below starts.
        /// </summary>
        protected virtual bool OnCreate()
        {
            /// UItouchBegin_Auto UIuiviewAdd_Auto
            btn_xing01.AddClickAction(this.On_ClickBtn_xing01);
            // Registrations follow path order, so this handler belongs to FiveEle_1/xing_big03.
            // Calling Create again repeats every AddClickAction call on the already stored
            // buttons.
            btn_xing01_1.AddClickAction(this.On_ClickBtn_xing01_1);
            btn_xing01_2.AddClickAction(this.On_ClickBtn_xing01_2);
            btn_xing01_3.AddClickAction(this.On_ClickBtn_xing01_3);
            btn_xing01_4.AddClickAction(this.On_ClickBtn_xing01_4);
            // From here the registrations cover FiveEle_2, suffixes _5 to _10.
            btn_xing01_5.AddClickAction(this.On_ClickBtn_xing01_5);
            btn_xing01_6.AddClickAction(this.On_ClickBtn_xing01_6);
            btn_xing01_7.AddClickAction(this.On_ClickBtn_xing01_7);
            btn_xing01_8.AddClickAction(this.On_ClickBtn_xing01_8);
            btn_xing01_9.AddClickAction(this.On_ClickBtn_xing01_9);
            btn_xing01_10.AddClickAction(this.On_ClickBtn_xing01_10);
            // FiveEle_3 begins. Its two img_image buttons are registered right after the xing01
            // button of the same node.
            btn_xing01_11.AddClickAction(this.On_ClickBtn_xing01_11);
            // Handler for the img_image button under FiveEle_3/xing_big01.
            btn_img_image_1.AddClickAction(this.On_ClickBtn_img_image_1);
            btn_xing01_12.AddClickAction(this.On_ClickBtn_xing01_12);
            // Handler for the img_image button under FiveEle_3/xing_big02.
            btn_img_image_2.AddClickAction(this.On_ClickBtn_img_image_2);
            btn_xing01_13.AddClickAction(this.On_ClickBtn_xing01_13);
            btn_xing01_14.AddClickAction(this.On_ClickBtn_xing01_14);
            btn_xing01_15.AddClickAction(this.On_ClickBtn_xing01_15);
            btn_xing01_16.AddClickAction(this.On_ClickBtn_xing01_16);
            // FiveEle_4 registrations, suffixes _17 to _22.
            btn_xing01_17.AddClickAction(this.On_ClickBtn_xing01_17);
            btn_xing01_18.AddClickAction(this.On_ClickBtn_xing01_18);
            btn_xing01_19.AddClickAction(this.On_ClickBtn_xing01_19);
            btn_xing01_20.AddClickAction(this.On_ClickBtn_xing01_20);
            btn_xing01_21.AddClickAction(this.On_ClickBtn_xing01_21);
            btn_xing01_22.AddClickAction(this.On_ClickBtn_xing01_22);
            // FiveEle_5 registrations, suffixes _23 to _28.
            btn_xing01_23.AddClickAction(this.On_ClickBtn_xing01_23);
            btn_xing01_24.AddClickAction(this.On_ClickBtn_xing01_24);
            btn_xing01_25.AddClickAction(this.On_ClickBtn_xing01_25);
            btn_xing01_26.AddClickAction(this.On_ClickBtn_xing01_26);
            btn_xing01_27.AddClickAction(this.On_ClickBtn_xing01_27);
            // Final registration, making 31 in all: 29 xing01 buttons and 2 img_image buttons.
            btn_xing01_28.AddClickAction(this.On_ClickBtn_xing01_28);
            ///UItouchEND_Auto UIuiviewAdd_Auto
            return true;
        }


        /// UItouchFun_Auto
        /// <summary>
        /// btn_xing01 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_1 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_1(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_2 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_2(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_3 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_3(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_4 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_4(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_5 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_5(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_6 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_6(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_7 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_7(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_8 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_8(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_9 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_9(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_10 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_10(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_11 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_11(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_img_image_1 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_img_image_1(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_12 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_12(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_img_image_2 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_img_image_2(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_13 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_13(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_14 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_14(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_15 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_15(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_16 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_16(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_17 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_17(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_18 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_18(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_19 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_19(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_20 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_20(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_21 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_21(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_22 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_22(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_23 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_23(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_24 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_24(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_25 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_25(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_26 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_26(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_27 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_27(GameObject btnGo)
        {

        }

        /// <summary>
        /// btn_xing01_28 的btnGo按钮点击缓存
        /// </summary>
        public virtual void On_ClickBtn_xing01_28(GameObject btnGo)
        {

        }
    }
}
