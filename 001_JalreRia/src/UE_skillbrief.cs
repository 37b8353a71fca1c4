/*
 * Binds a prefab instance that shows skill information to typed UI handles and routes its button
 * clicks to overridable handlers. Create stores the root object and its transform, then OnCreate
 * reads six button properties and registers one handler on each. Every public property resolves
 * its component by a slash-separated path relative to m_uiTrans on first read and caches it in the
 * matching private field. The click handlers here have empty bodies, so any behaviour must come
 * from a subclass overriding them.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia {
  public class UE_skillbrief : IMsgPipe{
    /// <summary>
    /// Root object passed to SetObjUI; it stays unset (or keeps its previous value) when SetObjUI
    /// receives null.
    /// </summary>
    public GameObject m_objUI;
    /// <summary>
    /// Base for every path lookup below, so SetObjUI must succeed before any property is read.
    /// </summary>
    protected Transform m_uiTrans;
    /// <summary>
    /// Backing caches for the properties that follow; each stays null until its property is first
    /// read, and later reads return the cached component.
    /// </summary>
    private UEButton _btn_jinengdi_size80;
    private UEImage _img_jineng01;
    private UETMPText _txt_jineng01_h34;
    private UEButton _btn_jinengdi_size80_1;
    private UEImage _img_jineng01_1;
    private UETMPText _txt_jineng01_h34_1;
    private UETMPText _txt_jineng01_h34_2;
    private UETMPText _txt_dengji_h34_t1;
    private UEButton _btn_jineng_di_size75;
    private UEImage _img_passiveskillIcon;
    private UEImage _img_cmn_choose_round_size65;
    private UETMPText _txt_title_h28_t1;
    private UEContainer _cont_shengjiPt;
    private UETMPButton _btn_shengji;
    private UETMPText _txt_shengjiText;
    private UEContainer _cont_consumer;
    private UETMPText _txt_shuzhi_h30;
    private UETMPText _txt_level_limit;
    private UEContainer _cont_SkillDetail;
    private UETMPButton _btn_shousuo;
    private UETMPText _txt_shuoming_h30_t2;
    private UETMPText _txt_dengji_h34_t2;
    private UETMPText _txt_tishi_h30_t2;
    private UETMPText _txt_name_h44_t1;
    private UEContainer _cont_biaoqian;
    private UEImage _img_biaoqian_jineng1;
    private UETMPText _txt_dingwei_h28;
    private UEImage _img_biaoqian_jineng2;
    private UETMPText _txt_dingwei_h28_1;
    private UEImage _img_biaoqian_jineng3;
    private UETMPText _txt_dingwei_h28_2;
    private UEImage _img_biaoqian_jineng4;
    private UETMPText _txt_dingwei_h28_3;
    private UEImage _img_biaoqian_jineng5;
    private UETMPText _txt_dingwei_h28_4;
    private UEContainer _cont_jinengshuoming;
    private UETMPText _txt_xiaohao_h30_t1;
    private UETMPText _txt_time_h30_t1;
    private UETMPText _txt_wuxing_h30_t2;
    private UEImage _img_cmn_icon_tu01_size60;
    private UEContainer _cont_beidongshuoming;
    private UETMPText _txt_shuoming_h30_t2_1;
    private UETMPButton _btn_convert;
    /// <summary>
    /// Pattern shared by every property: the lookup runs only while the field is null, so a path
    /// that finds nothing is searched again on each read.
    /// </summary>
    public UEButton btn_jinengdi_size80 { get {if(_btn_jinengdi_size80 == null){ _btn_jinengdi_size80 = m_uiTrans.FindUEComponent<UEButton>("putongji/cardSkillBriefItem2/01/jinengdi_size80");}return _btn_jinengdi_size80; } }
    public UEImage img_jineng01 { get {if(_img_jineng01 == null){ _img_jineng01 = m_uiTrans.FindUEComponent<UEImage>("putongji/cardSkillBriefItem2/01/jineng01");}return _img_jineng01; } }
    public UETMPText txt_jineng01_h34 { get {if(_txt_jineng01_h34 == null){ _txt_jineng01_h34 = m_uiTrans.FindUEComponent<UETMPText>("putongji/cardSkillBriefItem2/jineng01_h34");}return _txt_jineng01_h34; } }
    /// <summary>
    /// The _1 handles repeat the cardSkillBriefItem2 layout under cardSkillBriefItem3; only the
    /// parent segment of the path differs.
    /// </summary>
    public UEButton btn_jinengdi_size80_1 { get {if(_btn_jinengdi_size80_1 == null){ _btn_jinengdi_size80_1 = m_uiTrans.FindUEComponent<UEButton>("putongji/cardSkillBriefItem3/01/jinengdi_size80");}return _btn_jinengdi_size80_1; } }
    public UEImage img_jineng01_1 { get {if(_img_jineng01_1 == null){ _img_jineng01_1 = m_uiTrans.FindUEComponent<UEImage>("putongji/cardSkillBriefItem3/01/jineng01");}return _img_jineng01_1; } }
    public UETMPText txt_jineng01_h34_1 { get {if(_txt_jineng01_h34_1 == null){ _txt_jineng01_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("putongji/cardSkillBriefItem3/jineng01_h34");}return _txt_jineng01_h34_1; } }
    /// <summary>
    /// For cardSkillBriefItem4 only the text is bound; this class binds no button or image under
    /// that item.
    /// </summary>
    public UETMPText txt_jineng01_h34_2 { get {if(_txt_jineng01_h34_2 == null){ _txt_jineng01_h34_2 = m_uiTrans.FindUEComponent<UETMPText>("putongji/cardSkillBriefItem4/jineng01_h34");}return _txt_jineng01_h34_2; } }
    public UETMPText txt_dengji_h34_t1 { get {if(_txt_dengji_h34_t1 == null){ _txt_dengji_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("putongji/dengji_h34_t1");}return _txt_dengji_h34_t1; } }
    /// <summary>
    /// Paths under beidongji form a second group, separate from the putongji items above.
    /// </summary>
    public UEButton btn_jineng_di_size75 { get {if(_btn_jineng_di_size75 == null){ _btn_jineng_di_size75 = m_uiTrans.FindUEComponent<UEButton>("beidongji/jineng_di_size75");}return _btn_jineng_di_size75; } }
    public UEImage img_passiveskillIcon { get {if(_img_passiveskillIcon == null){ _img_passiveskillIcon = m_uiTrans.FindUEComponent<UEImage>("beidongji/passiveskillIcon");}return _img_passiveskillIcon; } }
    public UEImage img_cmn_choose_round_size65 { get {if(_img_cmn_choose_round_size65 == null){ _img_cmn_choose_round_size65 = m_uiTrans.FindUEComponent<UEImage>("beidongji/cmn_choose_round_size65");}return _img_cmn_choose_round_size65; } }
    public UETMPText txt_title_h28_t1 { get {if(_txt_title_h28_t1 == null){ _txt_title_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("beidongji/title_h28_t1");}return _txt_title_h28_t1; } }
    /// <summary>
    /// The shengjiPt container and the button, text, consumer and limit entries below it share the
    /// shengjiPt prefix, so renaming that node in the prefab breaks all six lookups.
    /// </summary>
    public UEContainer cont_shengjiPt { get {if(_cont_shengjiPt == null){ _cont_shengjiPt = m_uiTrans.FindUEComponent<UEContainer>("shengjiPt");}return _cont_shengjiPt; } }
    public UETMPButton btn_shengji { get {if(_btn_shengji == null){ _btn_shengji = m_uiTrans.FindUEComponent<UETMPButton>("shengjiPt/shengji");}return _btn_shengji; } }
    public UETMPText txt_shengjiText { get {if(_txt_shengjiText == null){ _txt_shengjiText = m_uiTrans.FindUEComponent<UETMPText>("shengjiPt/shengji/shengjiText");}return _txt_shengjiText; } }
    public UEContainer cont_consumer { get {if(_cont_consumer == null){ _cont_consumer = m_uiTrans.FindUEComponent<UEContainer>("shengjiPt/consumer");}return _cont_consumer; } }
    public UETMPText txt_shuzhi_h30 { get {if(_txt_shuzhi_h30 == null){ _txt_shuzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("shengjiPt/consumer/shuzhi_h30");}return _txt_shuzhi_h30; } }
    public UETMPText txt_level_limit { get {if(_txt_level_limit == null){ _txt_level_limit = m_uiTrans.FindUEComponent<UETMPText>("shengjiPt/txt_level_limit");}return _txt_level_limit; } }
    /// <summary>
    /// Root of the detail panel; every later path except convert starts with SkillDetail.
    /// </summary>
    public UEContainer cont_SkillDetail { get {if(_cont_SkillDetail == null){ _cont_SkillDetail = m_uiTrans.FindUEComponent<UEContainer>("SkillDetail");}return _cont_SkillDetail; } }
    /// <summary>
    /// The button sits two levels down, under an intermediate shousuobg node.
    /// </summary>
    public UETMPButton btn_shousuo { get {if(_btn_shousuo == null){ _btn_shousuo = m_uiTrans.FindUEComponent<UETMPButton>("SkillDetail/shousuobg/shousuo");}return _btn_shousuo; } }
    /// <summary>
    /// Reached directly under SkillDetail; txt_shuoming_h30_t2_1 uses the same leaf name under
    /// beidongshuoming, which is why the two need different paths.
    /// </summary>
    public UETMPText txt_shuoming_h30_t2 { get {if(_txt_shuoming_h30_t2 == null){ _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/shuoming_h30_t2");}return _txt_shuoming_h30_t2; } }
    public UETMPText txt_dengji_h34_t2 { get {if(_txt_dengji_h34_t2 == null){ _txt_dengji_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/dengji_h34_t2");}return _txt_dengji_h34_t2; } }
    public UETMPText txt_tishi_h30_t2 { get {if(_txt_tishi_h30_t2 == null){ _txt_tishi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/tishi_h30_t2");}return _txt_tishi_h30_t2; } }
    public UETMPText txt_name_h44_t1 { get {if(_txt_name_h44_t1 == null){ _txt_name_h44_t1 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/name_h44_t1");}return _txt_name_h44_t1; } }
    public UEContainer cont_biaoqian { get {if(_cont_biaoqian == null){ _cont_biaoqian = m_uiTrans.FindUEComponent<UEContainer>("SkillDetail/biaoqian");}return _cont_biaoqian; } }
    /// <summary>
    /// The five biaoqian_jineng images pair with the five dingwei_h28 texts; each text is a child
    /// named dingwei_h28 of its image, told apart only by the numbered parent in the path.
    /// </summary>
    public UEImage img_biaoqian_jineng1 { get {if(_img_biaoqian_jineng1 == null){ _img_biaoqian_jineng1 = m_uiTrans.FindUEComponent<UEImage>("SkillDetail/biaoqian/biaoqian_jineng1");}return _img_biaoqian_jineng1; } }
    /// <summary>
    /// Suffixes run one behind the image numbers: this unsuffixed text belongs to biaoqian_jineng1,
    /// and _1 to biaoqian_jineng2.
    /// </summary>
    public UETMPText txt_dingwei_h28 { get {if(_txt_dingwei_h28 == null){ _txt_dingwei_h28 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/biaoqian/biaoqian_jineng1/dingwei_h28");}return _txt_dingwei_h28; } }
    public UEImage img_biaoqian_jineng2 { get {if(_img_biaoqian_jineng2 == null){ _img_biaoqian_jineng2 = m_uiTrans.FindUEComponent<UEImage>("SkillDetail/biaoqian/biaoqian_jineng2");}return _img_biaoqian_jineng2; } }
    public UETMPText txt_dingwei_h28_1 { get {if(_txt_dingwei_h28_1 == null){ _txt_dingwei_h28_1 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/biaoqian/biaoqian_jineng2/dingwei_h28");}return _txt_dingwei_h28_1; } }
    public UEImage img_biaoqian_jineng3 { get {if(_img_biaoqian_jineng3 == null){ _img_biaoqian_jineng3 = m_uiTrans.FindUEComponent<UEImage>("SkillDetail/biaoqian/biaoqian_jineng3");}return _img_biaoqian_jineng3; } }
    public UETMPText txt_dingwei_h28_2 { get {if(_txt_dingwei_h28_2 == null){ _txt_dingwei_h28_2 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/biaoqian/biaoqian_jineng3/dingwei_h28");}return _txt_dingwei_h28_2; } }
    public UEImage img_biaoqian_jineng4 { get {if(_img_biaoqian_jineng4 == null){ _img_biaoqian_jineng4 = m_uiTrans.FindUEComponent<UEImage>("SkillDetail/biaoqian/biaoqian_jineng4");}return _img_biaoqian_jineng4; } }
    public UETMPText txt_dingwei_h28_3 { get {if(_txt_dingwei_h28_3 == null){ _txt_dingwei_h28_3 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/biaoqian/biaoqian_jineng4/dingwei_h28");}return _txt_dingwei_h28_3; } }
    public UEImage img_biaoqian_jineng5 { get {if(_img_biaoqian_jineng5 == null){ _img_biaoqian_jineng5 = m_uiTrans.FindUEComponent<UEImage>("SkillDetail/biaoqian/biaoqian_jineng5");}return _img_biaoqian_jineng5; } }
    public UETMPText txt_dingwei_h28_4 { get {if(_txt_dingwei_h28_4 == null){ _txt_dingwei_h28_4 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/biaoqian/biaoqian_jineng5/dingwei_h28");}return _txt_dingwei_h28_4; } }
    public UEContainer cont_jinengshuoming { get {if(_cont_jinengshuoming == null){ _cont_jinengshuoming = m_uiTrans.FindUEComponent<UEContainer>("SkillDetail/jinengshuoming");}return _cont_jinengshuoming; } }
    /// <summary>
    /// Each entry under jinengshuoming nests its text inside a node of its own name, as in
    /// xiaohao/xiaohao_h30_t1.
    /// </summary>
    public UETMPText txt_xiaohao_h30_t1 { get {if(_txt_xiaohao_h30_t1 == null){ _txt_xiaohao_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/jinengshuoming/xiaohao/xiaohao_h30_t1");}return _txt_xiaohao_h30_t1; } }
    public UETMPText txt_time_h30_t1 { get {if(_txt_time_h30_t1 == null){ _txt_time_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/jinengshuoming/time/time_h30_t1");}return _txt_time_h30_t1; } }
    public UETMPText txt_wuxing_h30_t2 { get {if(_txt_wuxing_h30_t2 == null){ _txt_wuxing_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/jinengshuoming/wuxing/wuxing_h30_t2");}return _txt_wuxing_h30_t2; } }
    /// <summary>
    /// The path contains wuxing twice, so the icon is looked up in a wuxing child of the wuxing
    /// node.
    /// </summary>
    public UEImage img_cmn_icon_tu01_size60 { get {if(_img_cmn_icon_tu01_size60 == null){ _img_cmn_icon_tu01_size60 = m_uiTrans.FindUEComponent<UEImage>("SkillDetail/jinengshuoming/wuxing/wuxing/cmn_icon_tu01_size60");}return _img_cmn_icon_tu01_size60; } }
    /// <summary>
    /// Container for a second description block next to jinengshuoming inside SkillDetail.
    /// </summary>
    public UEContainer cont_beidongshuoming { get {if(_cont_beidongshuoming == null){ _cont_beidongshuoming = m_uiTrans.FindUEComponent<UEContainer>("SkillDetail/beidongshuoming");}return _cont_beidongshuoming; } }
    public UETMPText txt_shuoming_h30_t2_1 { get {if(_txt_shuoming_h30_t2_1 == null){ _txt_shuoming_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("SkillDetail/beidongshuoming/shuoming_h30_t2");}return _txt_shuoming_h30_t2_1; } }
    /// <summary>
    /// Looked up directly under the root, outside both shengjiPt and SkillDetail.
    /// </summary>
    public UETMPButton btn_convert { get {if(_btn_convert == null){ _btn_convert = m_uiTrans.FindUEComponent<UETMPButton>("convert");}return _btn_convert; } }
    /// <summary>
    /// Virtual, so a subclass can add its own setup after binding the root.
    /// </summary>
    public virtual void SetObjUI(GameObject objUI) {
      // Both fields change only for a non-null argument, which keeps m_uiTrans in step with
      // m_objUI.
      if (objUI != null) {
        m_objUI = objUI;
        m_uiTrans = m_objUI.transform;
      } else {
        // Only logs; m_objUI and m_uiTrans are left as they were, and the caller goes on.
        Debug.LogError("SetObjUI objUI == null");
      }
    }
    /// <summary>
    /// Entry point for setup; on a fresh instance it must run before any property is read, since
    /// every lookup goes through m_uiTrans.
    /// </summary>
    public virtual bool Create(GameObject objUI) {
      // Runs even after a null argument has been logged, so OnCreate may then search from a null
      // m_uiTrans.
      SetObjUI(objUI); 
      // The result is OnCreate's, and the base OnCreate returns true in all cases.
      return OnCreate();
    }
    /// <summary>
    /// An override should call this base method, or none of the six click handlers will be
    /// registered.
    /// </summary>
    protected virtual bool OnCreate () {
      // Reading each property here triggers its first lookup, so these six components are resolved
      // during Create rather than later.
      this.btn_jinengdi_size80.AddClickAction(this.On_ClickBtn_jinengdi_size80);
      this.btn_jinengdi_size80_1.AddClickAction(this.On_ClickBtn_jinengdi_size80_1);
      this.btn_jineng_di_size75.AddClickAction(this.On_ClickBtn_jineng_di_size75);
      this.btn_shengji.AddClickAction(this.On_ClickBtn_shengji);
      this.btn_shousuo.AddClickAction(this.On_ClickBtn_shousuo);
      // After this line all six buttons are registered: three UEButton and three UETMPButton
      // handles.
      this.btn_convert.AddClickAction(this.On_ClickBtn_convert);
      // The base version reports success without checking whether any lookup found its component.
      return true; 
    }
    /// <summary>
    /// Receives the clicked GameObject; the base body is empty, so clicks have no effect until a
    /// subclass overrides it.
    /// </summary>
    public virtual void On_ClickBtn_jinengdi_size80(GameObject btnGo){

    }
    /// <summary>
    /// Handler for the cardSkillBriefItem3 button; the base body is empty.
    /// </summary>
    public virtual void On_ClickBtn_jinengdi_size80_1(GameObject btnGo){

    }
    /// <summary>
    /// Handler for the beidongji button; the base body is empty.
    /// </summary>
    public virtual void On_ClickBtn_jineng_di_size75(GameObject btnGo){

    }
    /// <summary>
    /// Handler for the shengji button under shengjiPt; the base body is empty, so consumer and
    /// txt_level_limit stay unchanged here.
    /// </summary>
    public virtual void On_ClickBtn_shengji(GameObject btnGo){

    }
    /// <summary>
    /// Handler for the button under SkillDetail/shousuobg; the base body is empty, and this class
    /// never shows or hides SkillDetail.
    /// </summary>
    public virtual void On_ClickBtn_shousuo(GameObject btnGo){

    }
    /// <summary>
    /// Handler for the root-level convert button; like the other five, it receives the clicked
    /// GameObject and does nothing in this base class.
    /// </summary>
    public virtual void On_ClickBtn_convert(GameObject btnGo){

    }
  }
}
