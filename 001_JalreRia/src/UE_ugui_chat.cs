/*
 * Binds the UE_ugui_chat view to the UI elements under its root transform and sends ten button
 * clicks to handlers that subclasses can override. Each element has a property that, on first
 * read, searches m_uiTrans with a slash-separated child path and stores the result in a private
 * backing field, so later reads return that reference without another search. OnCreate reads each
 * button property, which resolves and caches that button, and attaches the matching On_ClickBtn_
 * method. The handlers here are empty virtual methods, so a click does something only when a
 * subclass overrides its handler. Every property depends on m_uiTrans from the base class, which
 * must point at the view's root before any property is read.
 */
namespace JalreRia {
  /// <summary>
  /// Extends UGUIBase, which supplies m_uiTrans and the OnCreate hook; the only state this class
  /// keeps is the cached element references.
  /// </summary>
  public class UE_ugui_chat : UGUIBase {
    /// <summary>
    /// Backing field for cont_safetyarea. It stays null until the property is first read, and every
    /// other backing field in this class works the same way.
    /// </summary>
    UEGUI.UEContainer _cont_safetyarea;
    /// <summary>
    /// Paths passed to FindUEComponent are relative to m_uiTrans, so "safetyarea" is a direct child
    /// of the root and a path such as "safetyarea/bottom" goes down one level for each slash
    /// segment.
    /// </summary>
    public UEGUI.UEContainer cont_safetyarea {
      get {
        // With this null test a successful search runs once per instance. If the lookup gives back
        // null, the field stays null and the next read searches again.
        if (null == _cont_safetyarea)
          _cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
        return _cont_safetyarea;
      }
    }
    /// <summary>
    /// cont_bottom and cont_chatBar each resolve their own full path. Neither uses the cached
    /// cont_safetyarea, so the first read of each walks the hierarchy from m_uiTrans.
    /// </summary>
    UEGUI.UEContainer _cont_bottom;
    public UEGUI.UEContainer cont_bottom {
      get {
        if (null == _cont_bottom)
          _cont_bottom = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom");
        return _cont_bottom;
      }
    }
    /// <summary>
    /// Three levels below the root: safetyarea, then bottom, then chatBar. Renaming any of those
    /// objects breaks this path and the shallower paths that share its prefix.
    /// </summary>
    UEGUI.UEContainer _cont_chatBar;
    public UEGUI.UEContainer cont_chatBar {
      get {
        if (null == _cont_chatBar)
          _cont_chatBar = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/chatBar");
        return _cont_chatBar;
      }
    }
    /// <summary>
    /// Parent of leftPt; every element from here to the end of the class sits under
    /// safetyarea/left.
    /// </summary>
    UEGUI.UEContainer _cont_left;
    public UEGUI.UEContainer cont_left {
      get {
        if (null == _cont_left)
          _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
        return _cont_left;
      }
    }
    /// <summary>
    /// leftPt holds the four subtrees used below: center, bottomleft, left and topleft.
    /// </summary>
    UEGUI.UEContainer _cont_leftPt;
    public UEGUI.UEContainer cont_leftPt {
      get {
        if (null == _cont_leftPt)
          _cont_leftPt = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt");
        return _cont_leftPt;
      }
    }
    /// <summary>
    /// The next three images and one button sit under a node named center, which has no property of
    /// its own in this class and is only named inside these paths.
    /// </summary>
    UEGUI.UEImage _img_liaotian_big_di;
    public UEGUI.UEImage img_liaotian_big_di {
      get {
        if (null == _img_liaotian_big_di)
          _img_liaotian_big_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/center/liaotian_big_di");
        return _img_liaotian_big_di;
      }
    }
    UEGUI.UEImage _img_liaotian_diwen;
    public UEGUI.UEImage img_liaotian_diwen {
      get {
        if (null == _img_liaotian_diwen)
          _img_liaotian_diwen = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/center/liaotian_diwen");
        return _img_liaotian_diwen;
      }
    }
    UEGUI.UEImage _img_liaotian_big_jiantou;
    public UEGUI.UEImage img_liaotian_big_jiantou {
      get {
        if (null == _img_liaotian_big_jiantou)
          _img_liaotian_big_jiantou = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/center/liaotian_big_jiantou");
        return _img_liaotian_big_jiantou;
      }
    }
    /// <summary>
    /// One of the ten buttons that OnCreate wires to a click handler. Unless another caller read it
    /// earlier, OnCreate's read is what first resolves it.
    /// </summary>
    UEGUI.UETMPButton _btn_tishijian;
    public UEGUI.UETMPButton btn_tishijian {
      get {
        if (null == _btn_tishijian)
          _btn_tishijian = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/center/tishijian");
        return _btn_tishijian;
      }
    }
    /// <summary>
    /// Declared as UELoopScrollView rather than UEContainer; the generic argument to
    /// FindUEComponent sets which component type is fetched from the object at the path.
    /// </summary>
    UEGUI.UELoopScrollView _lscv_ContentScrollView;
    public UEGUI.UELoopScrollView lscv_ContentScrollView {
      get {
        if (null == _lscv_ContentScrollView)
          _lscv_ContentScrollView = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/left/leftPt/bottomleft/ContentScrollView");
        return _lscv_ContentScrollView;
      }
    }
    /// <summary>
    /// This path runs through the scroll view's Viewport/Content chain, so it resolves only while
    /// an object named messageItem exists directly under Content.
    /// </summary>
    UEGUI.UEContainer _cont_messageItem;
    public UEGUI.UEContainer cont_messageItem {
      get {
        if (null == _cont_messageItem)
          _cont_messageItem = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/bottomleft/ContentScrollView/Viewport/Content/messageItem");
        return _cont_messageItem;
      }
    }
    /// <summary>
    /// cont_SystemAlert, cont_wufafayan, cont_caozuolan, cont_xuanzhebiaoqing and cont_yuyintishi
    /// are siblings of ContentScrollView, each directly under bottomleft.
    /// </summary>
    UEGUI.UEContainer _cont_SystemAlert;
    public UEGUI.UEContainer cont_SystemAlert {
      get {
        if (null == _cont_SystemAlert)
          _cont_SystemAlert = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/bottomleft/SystemAlert");
        return _cont_SystemAlert;
      }
    }
    /// <summary>
    /// Parent of txt_shuoming_h30 and img_fengexian; all three resolve through separate searches
    /// that share the same prefix.
    /// </summary>
    UEGUI.UEContainer _cont_wufafayan;
    public UEGUI.UEContainer cont_wufafayan {
      get {
        if (null == _cont_wufafayan)
          _cont_wufafayan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/bottomleft/wufafayan");
        return _cont_wufafayan;
      }
    }
    /// <summary>
    /// The h30 suffix is part of the object name in the path as well as the property name, so a
    /// rename in the hierarchy must be matched here.
    /// </summary>
    UEGUI.UETMPText _txt_shuoming_h30;
    public UEGUI.UETMPText txt_shuoming_h30 {
      get {
        if (null == _txt_shuoming_h30)
          _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/bottomleft/wufafayan/shuoming_h30");
        return _txt_shuoming_h30;
      }
    }
    /// <summary>
    /// Child of wufafayan, like txt_shuoming_h30.
    /// </summary>
    UEGUI.UEImage _img_fengexian;
    public UEGUI.UEImage img_fengexian {
      get {
        if (null == _img_fengexian)
          _img_fengexian = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/bottomleft/wufafayan/fengexian");
        return _img_fengexian;
      }
    }
    /// <summary>
    /// Sibling of wufafayan under bottomleft; this class resolves it but attaches nothing to it.
    /// </summary>
    UEGUI.UEContainer _cont_caozuolan;
    public UEGUI.UEContainer cont_caozuolan {
      get {
        if (null == _cont_caozuolan)
          _cont_caozuolan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/bottomleft/caozuolan");
        return _cont_caozuolan;
      }
    }
    /// <summary>
    /// Another bottomleft container; none of the properties in this class read it.
    /// </summary>
    UEGUI.UEContainer _cont_xuanzhebiaoqing;
    public UEGUI.UEContainer cont_xuanzhebiaoqing {
      get {
        if (null == _cont_xuanzhebiaoqing)
          _cont_xuanzhebiaoqing = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/bottomleft/xuanzhebiaoqing");
        return _cont_xuanzhebiaoqing;
      }
    }
    /// <summary>
    /// Last of the bottomleft containers.
    /// </summary>
    UEGUI.UEContainer _cont_yuyintishi;
    public UEGUI.UEContainer cont_yuyintishi {
      get {
        if (null == _cont_yuyintishi)
          _cont_yuyintishi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/bottomleft/yuyintishi");
        return _cont_yuyintishi;
      }
    }
    /// <summary>
    /// The left subtree holds this background image and tapContainers, which groups seven tab-like
    /// sets: xitong, shijie, zhanqu, zudui, gonghui, dangqian and xiaodui.
    /// </summary>
    UEGUI.UEImage _img_zuoyeqian_di;
    public UEGUI.UEImage img_zuoyeqian_di {
      get {
        if (null == _img_zuoyeqian_di)
          _img_zuoyeqian_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/zuoyeqian_di");
        return _img_zuoyeqian_di;
      }
    }
    /// <summary>
    /// All seven groups in tapContainers are built the same way: a container, a button of the same
    /// name inside it with a child called Text, and a sibling container named after the group with
    /// "_highlight" added, holding an image and a text.
    /// </summary>
    UEGUI.UEContainer _cont_tapContainers;
    public UEGUI.UEContainer cont_tapContainers {
      get {
        if (null == _cont_tapContainers)
          _cont_tapContainers = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers");
        return _cont_tapContainers;
      }
    }
    /// <summary>
    /// Group container for xitong. The button path below ends in xitong/xitong because the button
    /// object has the same name as its parent.
    /// </summary>
    UEGUI.UEContainer _cont_xitong;
    public UEGUI.UEContainer cont_xitong {
      get {
        if (null == _cont_xitong)
          _cont_xitong = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/xitong");
        return _cont_xitong;
      }
    }
    /// <summary>
    /// The _1 suffix keeps the button property apart from cont_xitong. Every group's button takes
    /// _1 in the same way, whatever the group's position.
    /// </summary>
    UEGUI.UETMPButton _btn_xitong_1;
    public UEGUI.UETMPButton btn_xitong_1 {
      get {
        if (null == _btn_xitong_1)
          _btn_xitong_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/xitong/xitong");
        return _btn_xitong_1;
      }
    }
    /// <summary>
    /// Each group's button has a child named Text, so those properties are numbered txt_Text, then
    /// txt_Text_1 through txt_Text_8 in declaration order, which keeps the names unique while the
    /// paths differ.
    /// </summary>
    UEGUI.UETMPText _txt_Text;
    public UEGUI.UETMPText txt_Text {
      get {
        if (null == _txt_Text)
          _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/xitong/xitong/Text");
        return _txt_Text;
      }
    }
    /// <summary>
    /// The highlight container is a sibling of the button under the group container, not a child of
    /// the button.
    /// </summary>
    UEGUI.UEContainer _cont_xitong_highlight;
    public UEGUI.UEContainer cont_xitong_highlight {
      get {
        if (null == _cont_xitong_highlight)
          _cont_xitong_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/xitong/xitong_highlight");
        return _cont_xitong_highlight;
      }
    }
    /// <summary>
    /// Every highlight container has an image named zuoqieye_anniudi, so img_zuoqieye_anniudi
    /// through img_zuoqieye_anniudi_6 share one leaf name and differ only in the group segment of
    /// the path.
    /// </summary>
    UEGUI.UEImage _img_zuoqieye_anniudi;
    public UEGUI.UEImage img_zuoqieye_anniudi {
      get {
        if (null == _img_zuoqieye_anniudi)
          _img_zuoqieye_anniudi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/xitong/xitong_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi;
      }
    }
    /// <summary>
    /// Unlike the shared Text name, the highlight text has a name specific to its group, such as
    /// System_h34 here and shijie_h34 in the next group, so its property needs no numeric suffix.
    /// </summary>
    UEGUI.UETMPText _txt_System_h34;
    public UEGUI.UETMPText txt_System_h34 {
      get {
        if (null == _txt_System_h34)
          _txt_System_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/xitong/xitong_highlight/System_h34");
        return _txt_System_h34;
      }
    }
    /// <summary>
    /// shijie copies the xitong layout; only the group segment of each path changes.
    /// </summary>
    UEGUI.UEContainer _cont_shijie;
    public UEGUI.UEContainer cont_shijie {
      get {
        if (null == _cont_shijie)
          _cont_shijie = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/shijie");
        return _cont_shijie;
      }
    }
    /// <summary>
    /// The button keeps _1 even though shijie is the second group.
    /// </summary>
    UEGUI.UETMPButton _btn_shijie_1;
    public UEGUI.UETMPButton btn_shijie_1 {
      get {
        if (null == _btn_shijie_1)
          _btn_shijie_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/shijie/shijie");
        return _btn_shijie_1;
      }
    }
    UEGUI.UETMPText _txt_Text_1;
    public UEGUI.UETMPText txt_Text_1 {
      get {
        if (null == _txt_Text_1)
          _txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/shijie/shijie/Text");
        return _txt_Text_1;
      }
    }
    UEGUI.UEContainer _cont_shijie_highlight;
    public UEGUI.UEContainer cont_shijie_highlight {
      get {
        if (null == _cont_shijie_highlight)
          _cont_shijie_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/shijie/shijie_highlight");
        return _cont_shijie_highlight;
      }
    }
    /// <summary>
    /// Suffix 1 matches txt_Text_1 of the same group, while the group's button also happens to be
    /// _1.
    /// </summary>
    UEGUI.UEImage _img_zuoqieye_anniudi_1;
    public UEGUI.UEImage img_zuoqieye_anniudi_1 {
      get {
        if (null == _img_zuoqieye_anniudi_1)
          _img_zuoqieye_anniudi_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/shijie/shijie_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi_1;
      }
    }
    UEGUI.UETMPText _txt_shijie_h34;
    public UEGUI.UETMPText txt_shijie_h34 {
      get {
        if (null == _txt_shijie_h34)
          _txt_shijie_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/shijie/shijie_highlight/shijie_h34");
        return _txt_shijie_h34;
      }
    }
    /// <summary>
    /// zhanqu, zudui, gonghui, dangqian and xiaodui repeat the same six-property layout. For each,
    /// the Text and image suffixes go up by one per group while the button stays _1; for zhanqu
    /// that gives txt_Text_2 and img_zuoqieye_anniudi_2.
    /// </summary>
    UEGUI.UEContainer _cont_zhanqu;
    public UEGUI.UEContainer cont_zhanqu {
      get {
        if (null == _cont_zhanqu)
          _cont_zhanqu = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/zhanqu");
        return _cont_zhanqu;
      }
    }
    UEGUI.UETMPButton _btn_zhanqu_1;
    public UEGUI.UETMPButton btn_zhanqu_1 {
      get {
        if (null == _btn_zhanqu_1)
          _btn_zhanqu_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/zhanqu/zhanqu");
        return _btn_zhanqu_1;
      }
    }
    UEGUI.UETMPText _txt_Text_2;
    public UEGUI.UETMPText txt_Text_2 {
      get {
        if (null == _txt_Text_2)
          _txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/zhanqu/zhanqu/Text");
        return _txt_Text_2;
      }
    }
    UEGUI.UEContainer _cont_zhanqu_highlight;
    public UEGUI.UEContainer cont_zhanqu_highlight {
      get {
        if (null == _cont_zhanqu_highlight)
          _cont_zhanqu_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/zhanqu/zhanqu_highlight");
        return _cont_zhanqu_highlight;
      }
    }
    UEGUI.UEImage _img_zuoqieye_anniudi_2;
    public UEGUI.UEImage img_zuoqieye_anniudi_2 {
      get {
        if (null == _img_zuoqieye_anniudi_2)
          _img_zuoqieye_anniudi_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/zhanqu/zhanqu_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi_2;
      }
    }
    UEGUI.UETMPText _txt_zhanqu_h34;
    public UEGUI.UETMPText txt_zhanqu_h34 {
      get {
        if (null == _txt_zhanqu_h34)
          _txt_zhanqu_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/zhanqu/zhanqu_highlight/zhanqu_h34");
        return _txt_zhanqu_h34;
      }
    }
    /// <summary>
    /// zudui: Text and image suffix 3.
    /// </summary>
    UEGUI.UEContainer _cont_zudui;
    public UEGUI.UEContainer cont_zudui {
      get {
        if (null == _cont_zudui)
          _cont_zudui = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/zudui");
        return _cont_zudui;
      }
    }
    UEGUI.UETMPButton _btn_zudui_1;
    public UEGUI.UETMPButton btn_zudui_1 {
      get {
        if (null == _btn_zudui_1)
          _btn_zudui_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/zudui/zudui");
        return _btn_zudui_1;
      }
    }
    UEGUI.UETMPText _txt_Text_3;
    public UEGUI.UETMPText txt_Text_3 {
      get {
        if (null == _txt_Text_3)
          _txt_Text_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/zudui/zudui/Text");
        return _txt_Text_3;
      }
    }
    UEGUI.UEContainer _cont_zudui_highlight;
    public UEGUI.UEContainer cont_zudui_highlight {
      get {
        if (null == _cont_zudui_highlight)
          _cont_zudui_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/zudui/zudui_highlight");
        return _cont_zudui_highlight;
      }
    }
    UEGUI.UEImage _img_zuoqieye_anniudi_3;
    public UEGUI.UEImage img_zuoqieye_anniudi_3 {
      get {
        if (null == _img_zuoqieye_anniudi_3)
          _img_zuoqieye_anniudi_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/zudui/zudui_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi_3;
      }
    }
    UEGUI.UETMPText _txt_zudui_h34;
    public UEGUI.UETMPText txt_zudui_h34 {
      get {
        if (null == _txt_zudui_h34)
          _txt_zudui_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/zudui/zudui_highlight/zudui_h34");
        return _txt_zudui_h34;
      }
    }
    /// <summary>
    /// gonghui: Text and image suffix 4.
    /// </summary>
    UEGUI.UEContainer _cont_gonghui;
    public UEGUI.UEContainer cont_gonghui {
      get {
        if (null == _cont_gonghui)
          _cont_gonghui = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/gonghui");
        return _cont_gonghui;
      }
    }
    UEGUI.UETMPButton _btn_gonghui_1;
    public UEGUI.UETMPButton btn_gonghui_1 {
      get {
        if (null == _btn_gonghui_1)
          _btn_gonghui_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/gonghui/gonghui");
        return _btn_gonghui_1;
      }
    }
    UEGUI.UETMPText _txt_Text_4;
    public UEGUI.UETMPText txt_Text_4 {
      get {
        if (null == _txt_Text_4)
          _txt_Text_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/gonghui/gonghui/Text");
        return _txt_Text_4;
      }
    }
    UEGUI.UEContainer _cont_gonghui_highlight;
    public UEGUI.UEContainer cont_gonghui_highlight {
      get {
        if (null == _cont_gonghui_highlight)
          _cont_gonghui_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/gonghui/gonghui_highlight");
        return _cont_gonghui_highlight;
      }
    }
    UEGUI.UEImage _img_zuoqieye_anniudi_4;
    public UEGUI.UEImage img_zuoqieye_anniudi_4 {
      get {
        if (null == _img_zuoqieye_anniudi_4)
          _img_zuoqieye_anniudi_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/gonghui/gonghui_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi_4;
      }
    }
    UEGUI.UETMPText _txt_gonghui_h34;
    public UEGUI.UETMPText txt_gonghui_h34 {
      get {
        if (null == _txt_gonghui_h34)
          _txt_gonghui_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/gonghui/gonghui_highlight/gonghui_h34");
        return _txt_gonghui_h34;
      }
    }
    /// <summary>
    /// dangqian: Text and image suffix 5.
    /// </summary>
    UEGUI.UEContainer _cont_dangqian;
    public UEGUI.UEContainer cont_dangqian {
      get {
        if (null == _cont_dangqian)
          _cont_dangqian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/dangqian");
        return _cont_dangqian;
      }
    }
    UEGUI.UETMPButton _btn_dangqian_1;
    public UEGUI.UETMPButton btn_dangqian_1 {
      get {
        if (null == _btn_dangqian_1)
          _btn_dangqian_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/dangqian/dangqian");
        return _btn_dangqian_1;
      }
    }
    UEGUI.UETMPText _txt_Text_5;
    public UEGUI.UETMPText txt_Text_5 {
      get {
        if (null == _txt_Text_5)
          _txt_Text_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/dangqian/dangqian/Text");
        return _txt_Text_5;
      }
    }
    UEGUI.UEContainer _cont_dangqian_highlight;
    public UEGUI.UEContainer cont_dangqian_highlight {
      get {
        if (null == _cont_dangqian_highlight)
          _cont_dangqian_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/dangqian/dangqian_highlight");
        return _cont_dangqian_highlight;
      }
    }
    UEGUI.UEImage _img_zuoqieye_anniudi_5;
    public UEGUI.UEImage img_zuoqieye_anniudi_5 {
      get {
        if (null == _img_zuoqieye_anniudi_5)
          _img_zuoqieye_anniudi_5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/dangqian/dangqian_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi_5;
      }
    }
    UEGUI.UETMPText _txt_dangqian_h34;
    public UEGUI.UETMPText txt_dangqian_h34 {
      get {
        if (null == _txt_dangqian_h34)
          _txt_dangqian_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/dangqian/dangqian_highlight/dangqian_h34");
        return _txt_dangqian_h34;
      }
    }
    /// <summary>
    /// xiaodui is the last group in tapContainers, so the image numbering ends at _6.
    /// </summary>
    UEGUI.UEContainer _cont_xiaodui;
    public UEGUI.UEContainer cont_xiaodui {
      get {
        if (null == _cont_xiaodui)
          _cont_xiaodui = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/xiaodui");
        return _cont_xiaodui;
      }
    }
    UEGUI.UETMPButton _btn_xiaodui_1;
    public UEGUI.UETMPButton btn_xiaodui_1 {
      get {
        if (null == _btn_xiaodui_1)
          _btn_xiaodui_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/left/tapContainers/xiaodui/xiaodui");
        return _btn_xiaodui_1;
      }
    }
    UEGUI.UETMPText _txt_Text_6;
    public UEGUI.UETMPText txt_Text_6 {
      get {
        if (null == _txt_Text_6)
          _txt_Text_6 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/xiaodui/xiaodui/Text");
        return _txt_Text_6;
      }
    }
    UEGUI.UEContainer _cont_xiaodui_highlight;
    public UEGUI.UEContainer cont_xiaodui_highlight {
      get {
        if (null == _cont_xiaodui_highlight)
          _cont_xiaodui_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/left/tapContainers/xiaodui/xiaodui_highlight");
        return _cont_xiaodui_highlight;
      }
    }
    UEGUI.UEImage _img_zuoqieye_anniudi_6;
    public UEGUI.UEImage img_zuoqieye_anniudi_6 {
      get {
        if (null == _img_zuoqieye_anniudi_6)
          _img_zuoqieye_anniudi_6 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/left/tapContainers/xiaodui/xiaodui_highlight/zuoqieye_anniudi");
        return _img_zuoqieye_anniudi_6;
      }
    }
    UEGUI.UETMPText _txt_xiaodui_h34;
    public UEGUI.UETMPText txt_xiaodui_h34 {
      get {
        if (null == _txt_xiaodui_h34)
          _txt_xiaodui_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/left/tapContainers/xiaodui/xiaodui_highlight/xiaodui_h34");
        return _txt_xiaodui_h34;
      }
    }
    /// <summary>
    /// topleft holds this background image and two groups, zonghe and haoyou. Their layout adds a
    /// bg image inside the button, and their highlights use xuanzhong_shangqieye_di and an h38 text
    /// where the left groups use zuoqieye_anniudi and h34.
    /// </summary>
    UEGUI.UEImage _img_shangyeqian_di;
    public UEGUI.UEImage img_shangyeqian_di {
      get {
        if (null == _img_shangyeqian_di)
          _img_shangyeqian_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/topleft/shangyeqian_di");
        return _img_shangyeqian_di;
      }
    }
    /// <summary>
    /// Group container for zonghe; as in the left groups, the button inside it has the same name.
    /// </summary>
    UEGUI.UEContainer _cont_zonghe;
    public UEGUI.UEContainer cont_zonghe {
      get {
        if (null == _cont_zonghe)
          _cont_zonghe = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/topleft/zonghe");
        return _cont_zonghe;
      }
    }
    /// <summary>
    /// Wired to On_ClickBtn_zonghe_1 in OnCreate.
    /// </summary>
    UEGUI.UETMPButton _btn_zonghe_1;
    public UEGUI.UETMPButton btn_zonghe_1 {
      get {
        if (null == _btn_zonghe_1)
          _btn_zonghe_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/topleft/zonghe/zonghe");
        return _btn_zonghe_1;
      }
    }
    /// <summary>
    /// img_bg and img_bg_1 both point at objects named bg, one inside each topleft button, so the
    /// suffix is what tells them apart.
    /// </summary>
    UEGUI.UEImage _img_bg;
    public UEGUI.UEImage img_bg {
      get {
        if (null == _img_bg)
          _img_bg = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/topleft/zonghe/zonghe/bg");
        return _img_bg;
      }
    }
    /// <summary>
    /// txt_Text_7 and txt_Text_8 carry on the Text numbering from the left groups instead of
    /// starting again.
    /// </summary>
    UEGUI.UETMPText _txt_Text_7;
    public UEGUI.UETMPText txt_Text_7 {
      get {
        if (null == _txt_Text_7)
          _txt_Text_7 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/topleft/zonghe/zonghe/Text");
        return _txt_Text_7;
      }
    }
    /// <summary>
    /// Sibling of the zonghe button, as with the left highlight containers.
    /// </summary>
    UEGUI.UEContainer _cont_zonghe_highlight;
    public UEGUI.UEContainer cont_zonghe_highlight {
      get {
        if (null == _cont_zonghe_highlight)
          _cont_zonghe_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/topleft/zonghe/zonghe_highlight");
        return _cont_zonghe_highlight;
      }
    }
    /// <summary>
    /// Leaf name shared with img_xuanzhong_shangqieye_di_1 in the haoyou highlight.
    /// </summary>
    UEGUI.UEImage _img_xuanzhong_shangqieye_di;
    public UEGUI.UEImage img_xuanzhong_shangqieye_di {
      get {
        if (null == _img_xuanzhong_shangqieye_di)
          _img_xuanzhong_shangqieye_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/topleft/zonghe/zonghe_highlight/xuanzhong_shangqieye_di");
        return _img_xuanzhong_shangqieye_di;
      }
    }
    UEGUI.UETMPText _txt_zonghe_h38;
    public UEGUI.UETMPText txt_zonghe_h38 {
      get {
        if (null == _txt_zonghe_h38)
          _txt_zonghe_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/topleft/zonghe/zonghe_highlight/zonghe_h38");
        return _txt_zonghe_h38;
      }
    }
    /// <summary>
    /// haoyou copies the zonghe layout, with suffix _1 on its bg and highlight image properties and
    /// _8 on its Text.
    /// </summary>
    UEGUI.UEContainer _cont_haoyou;
    public UEGUI.UEContainer cont_haoyou {
      get {
        if (null == _cont_haoyou)
          _cont_haoyou = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/topleft/haoyou");
        return _cont_haoyou;
      }
    }
    UEGUI.UETMPButton _btn_haoyou_1;
    public UEGUI.UETMPButton btn_haoyou_1 {
      get {
        if (null == _btn_haoyou_1)
          _btn_haoyou_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/leftPt/topleft/haoyou/haoyou");
        return _btn_haoyou_1;
      }
    }
    /// <summary>
    /// Inside the haoyou button, next to txt_Text_8.
    /// </summary>
    UEGUI.UEImage _img_bg_1;
    public UEGUI.UEImage img_bg_1 {
      get {
        if (null == _img_bg_1)
          _img_bg_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/topleft/haoyou/haoyou/bg");
        return _img_bg_1;
      }
    }
    UEGUI.UETMPText _txt_Text_8;
    public UEGUI.UETMPText txt_Text_8 {
      get {
        if (null == _txt_Text_8)
          _txt_Text_8 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/topleft/haoyou/haoyou/Text");
        return _txt_Text_8;
      }
    }
    UEGUI.UEContainer _cont_haoyou_highlight;
    public UEGUI.UEContainer cont_haoyou_highlight {
      get {
        if (null == _cont_haoyou_highlight)
          _cont_haoyou_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/leftPt/topleft/haoyou/haoyou_highlight");
        return _cont_haoyou_highlight;
      }
    }
    /// <summary>
    /// Same object name as img_xuanzhong_shangqieye_di; only the group segment differs.
    /// </summary>
    UEGUI.UEImage _img_xuanzhong_shangqieye_di_1;
    public UEGUI.UEImage img_xuanzhong_shangqieye_di_1 {
      get {
        if (null == _img_xuanzhong_shangqieye_di_1)
          _img_xuanzhong_shangqieye_di_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/leftPt/topleft/haoyou/haoyou_highlight/xuanzhong_shangqieye_di");
        return _img_xuanzhong_shangqieye_di_1;
      }
    }
    /// <summary>
    /// Last cached element. Nothing in this class reads the image, text or container properties, so
    /// they resolve only when outside code reads them.
    /// </summary>
    UEGUI.UETMPText _txt_haoyou_h38;
    public UEGUI.UETMPText txt_haoyou_h38 {
      get {
        if (null == _txt_haoyou_h38)
          _txt_haoyou_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/leftPt/topleft/haoyou/haoyou_highlight/haoyou_h38");
        return _txt_haoyou_h38;
      }
    }
    /// <summary>
    /// Calls base.OnCreate before any property read, then resolves each button and attaches its
    /// handler. The value that base.OnCreate returns is not used, and this override returns true.
    /// </summary>
    protected override bool OnCreate() {
      base.OnCreate();
      // Each line reads a button property, which searches for that button on first use, then
      // registers the handler. Because the handlers are virtual, the delegate created here calls a
      // subclass override when there is one.
      btn_tishijian.AddClickAction(On_ClickBtn_tishijian);
      btn_xitong_1.AddClickAction(On_ClickBtn_xitong_1);
      btn_shijie_1.AddClickAction(On_ClickBtn_shijie_1);
      btn_zhanqu_1.AddClickAction(On_ClickBtn_zhanqu_1);
      btn_zudui_1.AddClickAction(On_ClickBtn_zudui_1);
      btn_gonghui_1.AddClickAction(On_ClickBtn_gonghui_1);
      btn_dangqian_1.AddClickAction(On_ClickBtn_dangqian_1);
      btn_xiaodui_1.AddClickAction(On_ClickBtn_xiaodui_1);
      // The two topleft buttons are registered last. Each call stands on its own, and no handler
      // depends on another being attached first.
      btn_zonghe_1.AddClickAction(On_ClickBtn_zonghe_1);
      btn_haoyou_1.AddClickAction(On_ClickBtn_haoyou_1);
      return true;
    }
    /// <summary>
    /// All ten handlers take the GameObject passed by the click action as btnGo and do nothing
    /// here. A subclass overrides the ones it needs; the rest stay empty.
    /// </summary>
    public virtual void On_ClickBtn_tishijian(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_xitong_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_shijie_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_zhanqu_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_zudui_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_gonghui_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_dangqian_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_xiaodui_1(UnityEngine.GameObject btnGo) { }
    public virtual void On_ClickBtn_zonghe_1(UnityEngine.GameObject btnGo) { }
    /// <summary>
    /// Last handler, attached to btn_haoyou_1 in OnCreate.
    /// </summary>
    public virtual void On_ClickBtn_haoyou_1(UnityEngine.GameObject btnGo) { }
  }
}
