/*
 * Gives a screen class typed access to the widgets under its root transform, and hooks four
 * buttons and one slider to handlers that subclasses can override. Each public property finds one
 * component by a fixed path below m_uiTrans the first time it is read, and keeps it in a matching
 * private field so later reads skip the search. OnCreate runs the base setup first, then
 * subscribes the handlers, which makes those five controls get looked up at creation time. The
 * class sets no text, images or values itself; display and reaction logic go into a subclass that
 * overrides the empty virtual handlers and reads the properties.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Adds only lookup properties, their cache fields, one-time event wiring and empty handlers to
    /// UGUIBase. It keeps no game data, so a subclass is where state and behaviour belong.
    /// </summary>
    public class UE_ugui_equipmain : UGUIBase
    {
        /// <summary>
        /// Root container of the layout. Every other path in this class starts with the same first
        /// segment, so renaming that child in the hierarchy means editing every path string here,
        /// not just this one.
        /// </summary>
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // The null check makes the lookup lazy: the first read searches and stores the
                // result, and later reads return the stored field. If the search yields null,
                // nothing is stored and the next read searches again, so a child that is missing
                // costs a search on every access.
                if (_cont_safetyarea == null)
                {
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }
        /// <summary>
        /// The only UERawImage in the class; every other picture is a UEImage. Code that assigns
        /// content to this widget therefore goes through the raw-image type, not the image type.
        /// </summary>
        public UEGUI.UERawImage rimg_main
        {
            get
            {
                if (_rimg_main == null)
                {
                    _rimg_main = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/main");
                }
                return _rimg_main;
            }
        }
        /// <summary>
        /// Parent of the image properties below. Those are found by their full path from the root,
        /// not through this container, so reading them does not need this property to have been
        /// read first.
        /// </summary>
        public UEGUI.UEContainer cont_bottom
        {
            get
            {
                if (_cont_bottom == null)
                {
                    _cont_bottom = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom");
                }
                return _cont_bottom;
            }
        }
        /// <summary>
        /// The child name contains a space and parentheses. The path must match it character for
        /// character, including the space before the opening bracket, or the lookup finds nothing.
        /// </summary>
        public UEGUI.UEImage img_image1
        {
            get
            {
                if (_img_image1 == null)
                {
                    _img_image1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/img_image (1)");
                }
                return _img_image1;
            }
        }
        /// <summary>
        /// Nested one level inside the object that img_image1 finds. The two properties cache
        /// separately, so reading img_image1 does not fill this one, and the reverse is also true.
        /// </summary>
        public UEGUI.UEImage img_image
        {
            get
            {
                if (_img_image == null)
                {
                    _img_image = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/img_image (1)/img_image");
                }
                return _img_image;
            }
        }
        /// <summary>
        /// img_image_1 and img_image_3 pass the identical path string, and img_image_2 and
        /// img_image_4 do the same with theirs. Each property still has its own cache field and
        /// runs its own first lookup.
        /// </summary>
        public UEGUI.UEImage img_image_1
        {
            get
            {
                if (_img_image_1 == null)
                {
                    _img_image_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/img_image");
                }
                return _img_image_1;
            }
        }
        /// <summary>
        /// Same nesting as img_image under img_image1, but under the object named img_image
        /// directly below bottom. The child repeats its parent's name, hence the segment
        /// img_image/img_image.
        /// </summary>
        public UEGUI.UEImage img_image_2
        {
            get
            {
                if (_img_image_2 == null)
                {
                    _img_image_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/img_image/img_image");
                }
                return _img_image_2;
            }
        }
        /// <summary>
        /// Same path as img_image_1. For example, reading img_image_1 and then img_image_3 runs the
        /// search twice, once for each property, because neither getter reads the other's field.
        /// </summary>
        public UEGUI.UEImage img_image_3
        {
            get
            {
                if (_img_image_3 == null)
                {
                    _img_image_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/img_image");
                }
                return _img_image_3;
            }
        }
        /// <summary>
        /// Same path as img_image_2. It is filled only by its own first read, independent of
        /// img_image_2.
        /// </summary>
        public UEGUI.UEImage img_image_4
        {
            get
            {
                if (_img_image_4 == null)
                {
                    _img_image_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/img_image/img_image");
                }
                return _img_image_4;
            }
        }
        /// <summary>
        /// Container for the right-hand group. The duanzao button, both panels with attribute rows,
        /// the slider and the xinxibtn button all have paths that begin at this child.
        /// </summary>
        public UEGUI.UEContainer cont_right
        {
            get
            {
                if (_cont_right == null)
                {
                    _cont_right = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right");
                }
                return _cont_right;
            }
        }
        /// <summary>
        /// One of the four buttons wired in OnCreate. Its first read happens inside OnCreate, so it
        /// is looked up when the view is created rather than on demand.
        /// </summary>
        public UEGUI.UETMPButton btn_duanzao
        {
            get
            {
                if (_btn_duanzao == null)
                {
                    _btn_duanzao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/duanzao");
                }
                return _btn_duanzao;
            }
        }
        /// <summary>
        /// Text child of the duanzao button. Text is the child's literal name in the hierarchy, so
        /// the path ends in that exact word.
        /// </summary>
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/duanzao/Text");
                }
                return _txt_Text;
            }
        }
        /// <summary>
        /// Image inside the duanzao button. This class does nothing with it beyond the lookup;
        /// turning it on or off is left to whoever reads the property.
        /// </summary>
        public UEGUI.UEImage img_forgehongdian
        {
            get
            {
                if (_img_forgehongdian == null)
                {
                    _img_forgehongdian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/duanzao/forgehongdian");
                }
                return _img_forgehongdian;
            }
        }
        /// <summary>
        /// First property of the shuxingjiacheng panel. From img_common_shuomingdi_1 onward, the
        /// properties go through dashijiacheng instead, which has matching child names, so the same
        /// child name maps to different properties in the two panels.
        /// </summary>
        public UEGUI.UEImage img_common_shuomingdi
        {
            get
            {
                if (_img_common_shuomingdi == null)
                {
                    _img_common_shuomingdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/common_shuomingdi");
                }
                return _img_common_shuomingdi;
            }
        }
        /// <summary>
        /// Title background of the first panel. Its counterpart in the dashijiacheng panel is
        /// img_title_di_1, which uses the same child name under the other parent.
        /// </summary>
        public UEGUI.UEImage img_title_di
        {
            get
            {
                if (_img_title_di == null)
                {
                    _img_title_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/title_di");
                }
                return _img_title_di;
            }
        }
        /// <summary>
        /// Title text of the first panel. txt_title01_s34_1 uses the same child name in the second
        /// panel.
        /// </summary>
        public UEGUI.UETMPText txt_title01_s34
        {
            get
            {
                if (_txt_title01_s34 == null)
                {
                    _txt_title01_s34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/title01_s34");
                }
                return _txt_title01_s34;
            }
        }
        /// <summary>
        /// Inner container that carries the same name as its parent, hence the path segment
        /// shuxingjiacheng/shuxingjiacheng. The three attribute rows and the separator lines sit
        /// inside it.
        /// </summary>
        public UEGUI.UEContainer cont_shuxingjiacheng
        {
            get
            {
                if (_cont_shuxingjiacheng == null)
                {
                    _cont_shuxingjiacheng = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/shuxingjiacheng/shuxingjiacheng");
                }
                return _cont_shuxingjiacheng;
            }
        }
        /// <summary>
        /// Separator line inside the inner container. img_common_fengexian_line_1 below passes the
        /// same path string.
        /// </summary>
        public UEGUI.UEImage img_common_fengexian_line
        {
            get
            {
                if (_img_common_fengexian_line == null)
                {
                    _img_common_fengexian_line = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/common_fengexian_line");
                }
                return _img_common_fengexian_line;
            }
        }
        /// <summary>
        /// Same path as img_common_fengexian_line. Both properties pass that one string and each
        /// stores its own result.
        /// </summary>
        public UEGUI.UEImage img_common_fengexian_line_1
        {
            get
            {
                if (_img_common_fengexian_line_1 == null)
                {
                    _img_common_fengexian_line_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/common_fengexian_line");
                }
                return _img_common_fengexian_line_1;
            }
        }
        /// <summary>
        /// First of three rows, each holding a name text, a number text and an icon. The suffix on
        /// a row's members is not its row number: attr1 uses no suffix, attr2 uses _1 and attr3
        /// uses _2.
        /// </summary>
        public UEGUI.UEContainer cont_attr1
        {
            get
            {
                if (_cont_attr1 == null)
                {
                    _cont_attr1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr1");
                }
                return _cont_attr1;
            }
        }
        /// <summary>
        /// Name text of row attr1 in the first panel. For example, the path ending attr1/attrname
        /// maps to txt_attrname here, while the same ending under dashijiacheng maps to
        /// txt_attrname_3.
        /// </summary>
        public UEGUI.UETMPText txt_attrname
        {
            get
            {
                if (_txt_attrname == null)
                {
                    _txt_attrname = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr1/attrname");
                }
                return _txt_attrname;
            }
        }
        /// <summary>
        /// Number text of row attr1. It pairs with txt_attrname and img_attricon, which share the
        /// attr1 parent.
        /// </summary>
        public UEGUI.UETMPText txt_attrnum
        {
            get
            {
                if (_txt_attrnum == null)
                {
                    _txt_attrnum = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr1/attrnum");
                }
                return _txt_attrnum;
            }
        }
        /// <summary>
        /// Icon of row attr1 in the first panel; its counterpart in the second panel is
        /// img_attricon_3.
        /// </summary>
        public UEGUI.UEImage img_attricon
        {
            get
            {
                if (_img_attricon == null)
                {
                    _img_attricon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr1/attricon");
                }
                return _img_attricon;
            }
        }
        /// <summary>
        /// Second row of the first panel. Its members carry the suffix _1: txt_attrname_1,
        /// txt_attrnum_1 and img_attricon_1.
        /// </summary>
        public UEGUI.UEContainer cont_attr2
        {
            get
            {
                if (_cont_attr2 == null)
                {
                    _cont_attr2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr2");
                }
                return _cont_attr2;
            }
        }
        /// <summary>
        /// Name text of row attr2. Note the _1 suffix, which is one less than the row number.
        /// </summary>
        public UEGUI.UETMPText txt_attrname_1
        {
            get
            {
                if (_txt_attrname_1 == null)
                {
                    _txt_attrname_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr2/attrname");
                }
                return _txt_attrname_1;
            }
        }
        public UEGUI.UETMPText txt_attrnum_1
        {
            get
            {
                if (_txt_attrnum_1 == null)
                {
                    _txt_attrnum_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr2/attrnum");
                }
                return _txt_attrnum_1;
            }
        }
        public UEGUI.UEImage img_attricon_1
        {
            get
            {
                if (_img_attricon_1 == null)
                {
                    _img_attricon_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr2/attricon");
                }
                return _img_attricon_1;
            }
        }
        /// <summary>
        /// Third row of the first panel. Its members carry the suffix _2, which is the last suffix
        /// used in this panel.
        /// </summary>
        public UEGUI.UEContainer cont_attr3
        {
            get
            {
                if (_cont_attr3 == null)
                {
                    _cont_attr3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr3");
                }
                return _cont_attr3;
            }
        }
        public UEGUI.UETMPText txt_attrname_2
        {
            get
            {
                if (_txt_attrname_2 == null)
                {
                    _txt_attrname_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr3/attrname");
                }
                return _txt_attrname_2;
            }
        }
        public UEGUI.UETMPText txt_attrnum_2
        {
            get
            {
                if (_txt_attrnum_2 == null)
                {
                    _txt_attrnum_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr3/attrnum");
                }
                return _txt_attrnum_2;
            }
        }
        public UEGUI.UEImage img_attricon_2
        {
            get
            {
                if (_img_attricon_2 == null)
                {
                    _img_attricon_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuxingjiacheng/shuxingjiacheng/attr3/attricon");
                }
                return _img_attricon_2;
            }
        }
        /// <summary>
        /// Start of the dashijiacheng panel. Its layout repeats the first panel's and adds a
        /// divider image, the qianghuadengji group, the slider and the xinxibtn button.
        /// </summary>
        public UEGUI.UEImage img_common_shuomingdi_1
        {
            get
            {
                if (_img_common_shuomingdi_1 == null)
                {
                    _img_common_shuomingdi_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/common_shuomingdi");
                }
                return _img_common_shuomingdi_1;
            }
        }
        /// <summary>
        /// Divider that sits directly under dashijiacheng. The first panel has no child at this
        /// path.
        /// </summary>
        public UEGUI.UEImage img_fengexian
        {
            get
            {
                if (_img_fengexian == null)
                {
                    _img_fengexian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/fengexian");
                }
                return _img_fengexian;
            }
        }
        public UEGUI.UEImage img_title_di_1
        {
            get
            {
                if (_img_title_di_1 == null)
                {
                    _img_title_di_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/title_di");
                }
                return _img_title_di_1;
            }
        }
        public UEGUI.UETMPText txt_title01_s34_1
        {
            get
            {
                if (_txt_title01_s34_1 == null)
                {
                    _txt_title01_s34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/title01_s34");
                }
                return _txt_title01_s34_1;
            }
        }
        /// <summary>
        /// Takes the suffix _1 because cont_shuxingjiacheng already exists. The path runs through a
        /// child named shuxingjiacheng inside dashijiacheng.
        /// </summary>
        public UEGUI.UEContainer cont_shuxingjiacheng_1
        {
            get
            {
                if (_cont_shuxingjiacheng_1 == null)
                {
                    _cont_shuxingjiacheng_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/dashijiacheng/shuxingjiacheng");
                }
                return _cont_shuxingjiacheng_1;
            }
        }
        /// <summary>
        /// Separator in the second panel. img_common_fengexian_line_3 passes the same path,
        /// continuing the count after the first panel's _1.
        /// </summary>
        public UEGUI.UEImage img_common_fengexian_line_2
        {
            get
            {
                if (_img_common_fengexian_line_2 == null)
                {
                    _img_common_fengexian_line_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/shuxingjiacheng/common_fengexian_line");
                }
                return _img_common_fengexian_line_2;
            }
        }
        public UEGUI.UEImage img_common_fengexian_line_3
        {
            get
            {
                if (_img_common_fengexian_line_3 == null)
                {
                    _img_common_fengexian_line_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/shuxingjiacheng/common_fengexian_line");
                }
                return _img_common_fengexian_line_3;
            }
        }
        /// <summary>
        /// Row attr1 of the second panel. Its texts and icon take the suffix _3, which continues
        /// after the first panel's _2: attr1 maps to _3, attr2 to _4 and attr3 to _5.
        /// </summary>
        public UEGUI.UEContainer cont_attr1_1
        {
            get
            {
                if (_cont_attr1_1 == null)
                {
                    _cont_attr1_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr1");
                }
                return _cont_attr1_1;
            }
        }
        public UEGUI.UETMPText txt_attrname_3
        {
            get
            {
                if (_txt_attrname_3 == null)
                {
                    _txt_attrname_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr1/attrname");
                }
                return _txt_attrname_3;
            }
        }
        public UEGUI.UETMPText txt_attrnum_3
        {
            get
            {
                if (_txt_attrnum_3 == null)
                {
                    _txt_attrnum_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr1/attrnum");
                }
                return _txt_attrnum_3;
            }
        }
        public UEGUI.UEImage img_attricon_3
        {
            get
            {
                if (_img_attricon_3 == null)
                {
                    _img_attricon_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr1/attricon");
                }
                return _img_attricon_3;
            }
        }
        /// <summary>
        /// Row attr2 of the second panel; its members use the suffix _4.
        /// </summary>
        public UEGUI.UEContainer cont_attr2_1
        {
            get
            {
                if (_cont_attr2_1 == null)
                {
                    _cont_attr2_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr2");
                }
                return _cont_attr2_1;
            }
        }
        public UEGUI.UETMPText txt_attrname_4
        {
            get
            {
                if (_txt_attrname_4 == null)
                {
                    _txt_attrname_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr2/attrname");
                }
                return _txt_attrname_4;
            }
        }
        public UEGUI.UETMPText txt_attrnum_4
        {
            get
            {
                if (_txt_attrnum_4 == null)
                {
                    _txt_attrnum_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr2/attrnum");
                }
                return _txt_attrnum_4;
            }
        }
        public UEGUI.UEImage img_attricon_4
        {
            get
            {
                if (_img_attricon_4 == null)
                {
                    _img_attricon_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr2/attricon");
                }
                return _img_attricon_4;
            }
        }
        /// <summary>
        /// Row attr3 of the second panel; its members use the suffix _5, which is the highest
        /// suffix on any attribute row.
        /// </summary>
        public UEGUI.UEContainer cont_attr3_1
        {
            get
            {
                if (_cont_attr3_1 == null)
                {
                    _cont_attr3_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr3");
                }
                return _cont_attr3_1;
            }
        }
        public UEGUI.UETMPText txt_attrname_5
        {
            get
            {
                if (_txt_attrname_5 == null)
                {
                    _txt_attrname_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr3/attrname");
                }
                return _txt_attrname_5;
            }
        }
        public UEGUI.UETMPText txt_attrnum_5
        {
            get
            {
                if (_txt_attrnum_5 == null)
                {
                    _txt_attrnum_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr3/attrnum");
                }
                return _txt_attrnum_5;
            }
        }
        public UEGUI.UEImage img_attricon_5
        {
            get
            {
                if (_img_attricon_5 == null)
                {
                    _img_attricon_5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/shuxingjiacheng/attr3/attricon");
                }
                return _img_attricon_5;
            }
        }
        /// <summary>
        /// First of three children of qianghuadengji. No property returns the qianghuadengji object
        /// itself, only this icon and the two texts that follow.
        /// </summary>
        public UEGUI.UEImage img_icon_qianghuadashi
        {
            get
            {
                if (_img_icon_qianghuadashi == null)
                {
                    _img_icon_qianghuadashi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/qianghuadengji/icon_qianghuadashi");
                }
                return _img_icon_qianghuadashi;
            }
        }
        /// <summary>
        /// Text under qianghuadengji. The h60 in the name is part of the child's literal name and
        /// must stay in the path.
        /// </summary>
        public UEGUI.UETMPText txt_dengji_h60
        {
            get
            {
                if (_txt_dengji_h60 == null)
                {
                    _txt_dengji_h60 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/qianghuadengji/dengji_h60");
                }
                return _txt_dengji_h60;
            }
        }
        public UEGUI.UETMPText txt_qianghuadengji_h30
        {
            get
            {
                if (_txt_qianghuadengji_h30 == null)
                {
                    _txt_qianghuadengji_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/dashijiacheng/qianghuadengji/qianghuadengji_h30");
                }
                return _txt_qianghuadengji_h30;
            }
        }
        /// <summary>
        /// The only slider in the class. OnCreate subscribes On_slider_jindutiao to its value
        /// changes, so each change calls that handler with a float.
        /// </summary>
        public UEGUI.UESlider slider_jindutiao
        {
            get
            {
                if (_slider_jindutiao == null)
                {
                    _slider_jindutiao = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/right/dashijiacheng/jindutiao");
                }
                return _slider_jindutiao;
            }
        }
        /// <summary>
        /// img_gexian through img_gexian_4 are five properties that pass the identical path under
        /// the slider. Each keeps its own cache field, so reading all five for the first time runs
        /// five separate searches.
        /// </summary>
        public UEGUI.UEImage img_gexian
        {
            get
            {
                if (_img_gexian == null)
                {
                    _img_gexian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/jindutiao/gexian");
                }
                return _img_gexian;
            }
        }
        public UEGUI.UEImage img_gexian_1
        {
            get
            {
                if (_img_gexian_1 == null)
                {
                    _img_gexian_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/jindutiao/gexian");
                }
                return _img_gexian_1;
            }
        }
        public UEGUI.UEImage img_gexian_2
        {
            get
            {
                if (_img_gexian_2 == null)
                {
                    _img_gexian_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/jindutiao/gexian");
                }
                return _img_gexian_2;
            }
        }
        public UEGUI.UEImage img_gexian_3
        {
            get
            {
                if (_img_gexian_3 == null)
                {
                    _img_gexian_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/jindutiao/gexian");
                }
                return _img_gexian_3;
            }
        }
        public UEGUI.UEImage img_gexian_4
        {
            get
            {
                if (_img_gexian_4 == null)
                {
                    _img_gexian_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/dashijiacheng/jindutiao/gexian");
                }
                return _img_gexian_4;
            }
        }
        /// <summary>
        /// The fourth button wired in OnCreate, along with duanzao, helpbtn and back. Like the
        /// others, its first lookup happens during creation.
        /// </summary>
        public UEGUI.UETMPButton btn_xinxibtn
        {
            get
            {
                if (_btn_xinxibtn == null)
                {
                    _btn_xinxibtn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/dashijiacheng/xinxibtn");
                }
                return _btn_xinxibtn;
            }
        }
        /// <summary>
        /// Container for the centre of the screen; the properties below it go through its
        /// zhuangbeicao child.
        /// </summary>
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        /// <summary>
        /// img_zhuangbeicao_wen and img_zhuangbeicao_wen_1 pass the same path string, and each
        /// stores its own result.
        /// </summary>
        public UEGUI.UEImage img_zhuangbeicao_wen
        {
            get
            {
                if (_img_zhuangbeicao_wen == null)
                {
                    _img_zhuangbeicao_wen = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhuangbeicao/zhuangbeicao_wen");
                }
                return _img_zhuangbeicao_wen;
            }
        }
        public UEGUI.UEImage img_zhuangbeicao_wen_1
        {
            get
            {
                if (_img_zhuangbeicao_wen_1 == null)
                {
                    _img_zhuangbeicao_wen_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhuangbeicao/zhuangbeicao_wen");
                }
                return _img_zhuangbeicao_wen_1;
            }
        }
        /// <summary>
        /// The path must keep the exact spelling equipmaiItem1 used in the hierarchy. Any other
        /// spelling matches nothing, and this getter then keeps searching on every read.
        /// </summary>
        public UEGUI.UEContainer cont_equipmaiItem1
        {
            get
            {
                if (_cont_equipmaiItem1 == null)
                {
                    _cont_equipmaiItem1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/zhuangbeicao/equipmaiItem1");
                }
                return _cont_equipmaiItem1;
            }
        }
        /// <summary>
        /// Left-hand group with one background image and two texts. All three are found directly
        /// under left, with no further nesting.
        /// </summary>
        public UEGUI.UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                {
                    _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
                }
                return _cont_left;
            }
        }
        public UEGUI.UEImage img_zongzhanli_di
        {
            get
            {
                if (_img_zongzhanli_di == null)
                {
                    _img_zongzhanli_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/zongzhanli_di");
                }
                return _img_zongzhanli_di;
            }
        }
        public UEGUI.UETMPText txt_zhanli_h28
        {
            get
            {
                if (_txt_zhanli_h28 == null)
                {
                    _txt_zhanli_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zhanli_h28");
                }
                return _txt_zhanli_h28;
            }
        }
        /// <summary>
        /// Second text under left. Like every property here it is only looked up; setting its text
        /// is the job of code outside this class.
        /// </summary>
        public UEGUI.UETMPText txt_zhanlizhi_h48
        {
            get
            {
                if (_txt_zhanlizhi_h48 == null)
                {
                    _txt_zhanlizhi_h48 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/zhanlizhi_h48");
                }
                return _txt_zhanlizhi_h48;
            }
        }
        /// <summary>
        /// Top-left group. It holds the title background and text and two of the four wired
        /// buttons.
        /// </summary>
        public UEGUI.UEContainer cont_topleft
        {
            get
            {
                if (_cont_topleft == null)
                {
                    _cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
                }
                return _cont_topleft;
            }
        }
        public UEGUI.UEImage img_common_title_di
        {
            get
            {
                if (_img_common_title_di == null)
                {
                    _img_common_title_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/common_title_di");
                }
                return _img_common_title_di;
            }
        }
        public UEGUI.UETMPText txt_title_s48
        {
            get
            {
                if (_txt_title_s48 == null)
                {
                    _txt_title_s48 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48");
                }
                return _txt_title_s48;
            }
        }
        /// <summary>
        /// Wired to On_ClickBtn_helpbtn in OnCreate, so it is looked up during creation.
        /// </summary>
        public UEGUI.UETMPButton btn_helpbtn
        {
            get
            {
                if (_btn_helpbtn == null)
                {
                    _btn_helpbtn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/helpbtn");
                }
                return _btn_helpbtn;
            }
        }
        /// <summary>
        /// Wired to On_ClickBtn_back in OnCreate. The base handler does nothing, so pressing it has
        /// no effect unless a subclass overrides that method.
        /// </summary>
        public UEGUI.UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        /// <summary>
        /// Runs the base creation step and then attaches one handler to each of the five
        /// interactive controls. Each handler is added by reading its property, so those lookups
        /// happen here.
        /// </summary>
        protected override bool OnCreate()
        {
            // Runs before any registration, so the base class finishes its own creation work
            // before the getters below search under m_uiTrans.
            base.OnCreate();
            // The method group refers to a virtual method, so the delegate binds to the most
            // derived override on this instance. A subclass's override is what runs on click, with
            // no re-registration needed.
            btn_duanzao.AddClickAction(On_ClickBtn_duanzao);
            // The slider handler takes a float, unlike the button handlers, which take the clicked
            // GameObject.
            slider_jindutiao.AddValueChangedAction(On_slider_jindutiao);
            btn_xinxibtn.AddClickAction(On_ClickBtn_xinxibtn);
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
            btn_back.AddClickAction(On_ClickBtn_back);
            // Returns true no matter what base.OnCreate returned, because that result is
            // discarded, so the registrations above always run.
            return true;
        }

        /// <summary>
        /// Empty virtual handler for the duanzao button. A subclass overrides it; btnGo is the
        /// GameObject that the click action passes in.
        /// </summary>
        public virtual void On_ClickBtn_duanzao(UnityEngine.GameObject btnGo)
        {
        }
        /// <summary>
        /// Empty virtual handler for slider changes; an override receives the float passed by the
        /// value-changed action.
        /// </summary>
        public virtual void On_slider_jindutiao(float value)
        {
        }
        /// <summary>
        /// Empty virtual handler for xinxibtn; it does nothing unless overridden.
        /// </summary>
        public virtual void On_ClickBtn_xinxibtn(UnityEngine.GameObject btnGo)
        {
        }
        /// <summary>
        /// Empty virtual handler for helpbtn; it does nothing unless overridden.
        /// </summary>
        public virtual void On_ClickBtn_helpbtn(UnityEngine.GameObject btnGo)
        {
        }
        /// <summary>
        /// Empty virtual handler for back; it does nothing unless overridden, so closing the view
        /// has to be coded in a subclass.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
        {
        }
        
        
        /// <summary>
        /// Backing fields, one for each property above. Each stays null until its getter's first
        /// successful lookup, and nothing in this class resets it afterwards.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;
        private UEGUI.UERawImage _rimg_main;
        private UEGUI.UEContainer _cont_bottom;
        private UEGUI.UEImage _img_image1;
        private UEGUI.UEImage _img_image;
        private UEGUI.UEImage _img_image_1;
        private UEGUI.UEImage _img_image_2;
        private UEGUI.UEImage _img_image_3;
        private UEGUI.UEImage _img_image_4;
        private UEGUI.UEContainer _cont_right;
        private UEGUI.UETMPButton _btn_duanzao;
        private UEGUI.UETMPText _txt_Text;
        private UEGUI.UEImage _img_forgehongdian;
        private UEGUI.UEImage _img_common_shuomingdi;
        private UEGUI.UEImage _img_title_di;
        private UEGUI.UETMPText _txt_title01_s34;
        private UEGUI.UEContainer _cont_shuxingjiacheng;
        private UEGUI.UEImage _img_common_fengexian_line;
        private UEGUI.UEImage _img_common_fengexian_line_1;
        private UEGUI.UEContainer _cont_attr1;
        private UEGUI.UETMPText _txt_attrname;
        private UEGUI.UETMPText _txt_attrnum;
        private UEGUI.UEImage _img_attricon;
        private UEGUI.UEContainer _cont_attr2;
        private UEGUI.UETMPText _txt_attrname_1;
        private UEGUI.UETMPText _txt_attrnum_1;
        private UEGUI.UEImage _img_attricon_1;
        private UEGUI.UEContainer _cont_attr3;
        private UEGUI.UETMPText _txt_attrname_2;
        private UEGUI.UETMPText _txt_attrnum_2;
        private UEGUI.UEImage _img_attricon_2;
        private UEGUI.UEImage _img_common_shuomingdi_1;
        private UEGUI.UEImage _img_fengexian;
        private UEGUI.UEImage _img_title_di_1;
        private UEGUI.UETMPText _txt_title01_s34_1;
        private UEGUI.UEContainer _cont_shuxingjiacheng_1;
        private UEGUI.UEImage _img_common_fengexian_line_2;
        private UEGUI.UEImage _img_common_fengexian_line_3;
        private UEGUI.UEContainer _cont_attr1_1;
        private UEGUI.UETMPText _txt_attrname_3;
        private UEGUI.UETMPText _txt_attrnum_3;
        private UEGUI.UEImage _img_attricon_3;
        private UEGUI.UEContainer _cont_attr2_1;
        private UEGUI.UETMPText _txt_attrname_4;
        private UEGUI.UETMPText _txt_attrnum_4;
        private UEGUI.UEImage _img_attricon_4;
        private UEGUI.UEContainer _cont_attr3_1;
        private UEGUI.UETMPText _txt_attrname_5;
        private UEGUI.UETMPText _txt_attrnum_5;
        private UEGUI.UEImage _img_attricon_5;
        private UEGUI.UEImage _img_icon_qianghuadashi;
        private UEGUI.UETMPText _txt_dengji_h60;
        private UEGUI.UETMPText _txt_qianghuadengji_h30;
        private UEGUI.UESlider _slider_jindutiao;
        private UEGUI.UEImage _img_gexian;
        private UEGUI.UEImage _img_gexian_1;
        private UEGUI.UEImage _img_gexian_2;
        private UEGUI.UEImage _img_gexian_3;
        private UEGUI.UEImage _img_gexian_4;
        private UEGUI.UETMPButton _btn_xinxibtn;
        private UEGUI.UEContainer _cont_center;
        private UEGUI.UEImage _img_zhuangbeicao_wen;
        private UEGUI.UEImage _img_zhuangbeicao_wen_1;
        private UEGUI.UEContainer _cont_equipmaiItem1;
        private UEGUI.UEContainer _cont_left;
        private UEGUI.UEImage _img_zongzhanli_di;
        private UEGUI.UETMPText _txt_zhanli_h28;
        private UEGUI.UETMPText _txt_zhanlizhi_h48;
        private UEGUI.UEContainer _cont_topleft;
        private UEGUI.UEImage _img_common_title_di;
        private UEGUI.UETMPText _txt_title_s48;
        private UEGUI.UETMPButton _btn_helpbtn;
        private UEGUI.UETMPButton _btn_back;
    }
}
