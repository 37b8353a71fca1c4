/*
 * Resolves a fixed tree of named UI nodes under m_uiTrans into typed UEGUI components and connects
 * ten buttons to click handlers that subclasses can override. Each public property looks up its
 * node by a slash-separated path the first time it is read, then keeps the result in a private
 * backing field so later reads skip the search. The tree repeats one subtree under xinxi1 and
 * xinxi2, and repeats slot subtrees inside each, so properties whose node names match get numeric
 * suffixes to keep them apart. OnCreate runs the base setup, then reads each button property and
 * registers its handler. Every handler here is empty, so any click behaviour comes from overrides.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
/// <summary>
/// Every lookup in this class starts from m_uiTrans, and every path begins with the safetyarea
/// segment. Subclasses add behaviour by overriding the On_ClickBtn_ methods, and they reach the
/// components through the public properties below.
/// </summary>
public class UE_ugui_westernSceneRoom : UGUIBase
{
	/// <summary>
	/// This is the backing field for cont_safetyarea, and it stays null until the getter's first
	/// successful lookup. Every component in this class uses the same field-plus-getter pair. No
	/// code here clears a field once it is set, so a found reference is kept for the life of the
	/// object.
	/// </summary>
	UEGUI.UEContainer _cont_safetyarea;
	public UEGUI.UEContainer cont_safetyarea{get{
	// The search runs only while the cached field is null. If FindUEComponent returns null,
	// nothing is stored, so every later read searches again. Once a component is found, no later
	// read calls FindUEComponent.
	if (_cont_safetyarea == null) {
	// The path is resolved against m_uiTrans as it stands at the first successful read. Because
	// the result is then cached, a later change to m_uiTrans does not re-resolve a getter that
	// already holds a component.
	_cont_safetyarea = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea");
	}
	return _cont_safetyarea;}}
	UEGUI.UEContainer _cont_topleft;
	public UEGUI.UEContainer cont_topleft{get{
	if (_cont_topleft == null) {
	// Each path is written in full from the root, not relative to cont_safetyarea. Reading
	// cont_topleft therefore neither needs nor triggers the cont_safetyarea lookup, so each getter
	// works independently of the others.
	_cont_topleft = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/topleft");
	}
	return _cont_topleft;}}
	UEGUI.UEImage _img_common_title_di;
	public UEGUI.UEImage img_common_title_di{get{
	if (_img_common_title_di == null) {
	// The type argument has to match the component on that node. This node is asked for as
	// UEImage, its siblings back and helpbtn as UETMPButton, and title_s48 as UETMPText.
	_img_common_title_di = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/topleft/common_title_di");
	}
	return _img_common_title_di;}}
	UEGUI.UETMPButton _btn_back;
	public UEGUI.UETMPButton btn_back{get{
	if (_btn_back == null) {
	// OnCreate reads btn_back to attach On_ClickBtn_back, so this lookup runs at creation time
	// rather than on first use. The same holds for all ten button properties, while every other
	// property is resolved only when something reads it.
	_btn_back = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/topleft/back");
	}
	return _btn_back;}}
	UEGUI.UETMPButton _btn_helpbtn;
	public UEGUI.UETMPButton btn_helpbtn{get{
	if (_btn_helpbtn == null) {
	_btn_helpbtn = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/topleft/helpbtn");
	}
	return _btn_helpbtn;}}
	UEGUI.UETMPText _txt_title_s48;
	public UEGUI.UETMPText txt_title_s48{get{
	if (_txt_title_s48 == null) {
	// This class exposes the text component but never sets its content, so whatever it displays is
	// set outside this class. The same applies to every UETMPText property here.
	_txt_title_s48 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/title_s48");
	}
	return _txt_title_s48;}}
	UEGUI.UEContainer _cont_top;
	public UEGUI.UEContainer cont_top{get{
	if (_cont_top == null) {
	// The top subtree holds xinxi, with its two parallel groups xinxi1 and xinxi2, plus
	// zhanlitiaozheng and tichu. The properties below follow the tree order: first the xinxi1
	// group, then the xinxi2 group, then the rest.
	_cont_top = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top");
	}
	return _cont_top;}}
	UEGUI.UEImage _img_zhunbeiDi;
	public UEGUI.UEImage img_zhunbeiDi{get{
	if (_img_zhunbeiDi == null) {
	// zhunbeiDi sits directly under xinxi, outside both groups, so it occurs once and its property
	// carries no suffix.
	_img_zhunbeiDi = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/zhunbeiDi");
	}
	return _img_zhunbeiDi;}}
	UEGUI.UEImage _img_pdi;
	public UEGUI.UEImage img_pdi{get{
	if (_img_pdi == null) {
	// This is the first property of the xinxi1 group. Every node name in xinxi1 appears again
	// under xinxi2, where the matching property has a suffix. For example, img_pdi here pairs with
	// img_pdi_1 at xinxi2/p/pdi.
	_img_pdi = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/p/pdi");
	}
	return _img_pdi;}}
	UEGUI.UEImage _img_1p;
	public UEGUI.UEImage img_1p{get{
	if (_img_1p == null) {
	// img_1p and img_2p are siblings under xinxi1/p. Their counterparts under xinxi2/p are
	// img_1p_1 and img_2p_1.
	_img_1p = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/p/1p ");
	}
	return _img_1p;}}
	UEGUI.UEImage _img_2p;
	public UEGUI.UEImage img_2p{get{
	if (_img_2p == null) {
	_img_2p = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/p/2p");
	}
	return _img_2p;}}
	UEGUI.UEImage _img_xvweiyidai;
	public UEGUI.UEImage img_xvweiyidai{get{
	if (_img_xvweiyidai == null) {
	// This node sits directly under xinxi1. Its counterpart under xinxi2 is img_xvweiyidai_1.
	_img_xvweiyidai = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/xvweiyidai");
	}
	return _img_xvweiyidai;}}
	UEGUI.UEContainer _cont_jiaose_xiao1;
	public UEGUI.UEContainer cont_jiaose_xiao1{get{
	if (_cont_jiaose_xiao1 == null) {
	// jiaose_xiao1 and jiaose_xiao2 hold the same set of children: kongdi,
	// pinzhidi_yuan/jiaose_pinzhi_yuan06, jiaose/wj_longma_size50, xingji with xiaoxingdi and
	// xiaoxing01 to xiaoxing06, pinzhi_xiao01/pinzhi01_xiao01, and wuxing_xiao/huo_xiao. Every one
	// of these names therefore needs a suffix for each occurrence.
	_cont_jiaose_xiao1 = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1");
	}
	return _cont_jiaose_xiao1;}}
	UEGUI.UEImage _img_kongdi;
	public UEGUI.UEImage img_kongdi{get{
	if (_img_kongdi == null) {
	// Suffixes count occurrences of the same name in tree order. img_kongdi is
	// xinxi1/jiaose_xiao1/kongdi, img_kongdi_1 is the one under xinxi1/jiaose_xiao2, img_kongdi_2
	// is under xinxi2/jiaose_xiao1, and img_kongdi_3 is under xinxi2/jiaose_xiao2. The suffix, not
	// the name stem, tells which slot a property reads.
	_img_kongdi = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/kongdi");
	}
	return _img_kongdi;}}
	UEGUI.UEImage _img_jiaose_pinzhi_yuan06;
	public UEGUI.UEImage img_jiaose_pinzhi_yuan06{get{
	if (_img_jiaose_pinzhi_yuan06 == null) {
	// Intermediate nodes such as pinzhidi_yuan have no property of their own; only the leaf is
	// looked up. Renaming the intermediate node still breaks this path, even though no member of
	// the class names it.
	_img_jiaose_pinzhi_yuan06 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/pinzhidi_yuan/jiaose_pinzhi_yuan06");
	}
	return _img_jiaose_pinzhi_yuan06;}}
	UEGUI.UEImage _img_wj_longma_size50;
	public UEGUI.UEImage img_wj_longma_size50{get{
	if (_img_wj_longma_size50 == null) {
	_img_wj_longma_size50 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/jiaose/wj_longma_size50");
	}
	return _img_wj_longma_size50;}}
	UEGUI.UEImage _img_xiaoxingdi;
	public UEGUI.UEImage img_xiaoxingdi{get{
	if (_img_xiaoxingdi == null) {
	// The xingji node holds xiaoxingdi plus xiaoxing01 to xiaoxing06 as seven separate properties,
	// not a collection. Code that needs them by position has to choose among the named properties
	// itself.
	_img_xiaoxingdi = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxingdi");
	}
	return _img_xiaoxingdi;}}
	UEGUI.UEImage _img_xiaoxing01;
	public UEGUI.UEImage img_xiaoxing01{get{
	if (_img_xiaoxing01 == null) {
	_img_xiaoxing01 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxing01");
	}
	return _img_xiaoxing01;}}
	UEGUI.UEImage _img_xiaoxing02;
	public UEGUI.UEImage img_xiaoxing02{get{
	if (_img_xiaoxing02 == null) {
	_img_xiaoxing02 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxing02");
	}
	return _img_xiaoxing02;}}
	UEGUI.UEImage _img_xiaoxing03;
	public UEGUI.UEImage img_xiaoxing03{get{
	if (_img_xiaoxing03 == null) {
	_img_xiaoxing03 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxing03");
	}
	return _img_xiaoxing03;}}
	UEGUI.UEImage _img_xiaoxing04;
	public UEGUI.UEImage img_xiaoxing04{get{
	if (_img_xiaoxing04 == null) {
	_img_xiaoxing04 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxing04");
	}
	return _img_xiaoxing04;}}
	UEGUI.UEImage _img_xiaoxing05;
	public UEGUI.UEImage img_xiaoxing05{get{
	if (_img_xiaoxing05 == null) {
	// xiaoxing01 to xiaoxing06 appear in every slot, both the small and the big ones, so each of
	// these six names takes suffixes from none to _5, in the same pattern as xiaoxingdi.
	_img_xiaoxing05 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxing05");
	}
	return _img_xiaoxing05;}}
	UEGUI.UEImage _img_xiaoxing06;
	public UEGUI.UEImage img_xiaoxing06{get{
	if (_img_xiaoxing06 == null) {
	_img_xiaoxing06 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/xingji/xiaoxing06");
	}
	return _img_xiaoxing06;}}
	UEGUI.UEImage _img_pinzhi01_xiao01;
	public UEGUI.UEImage img_pinzhi01_xiao01{get{
	if (_img_pinzhi01_xiao01 == null) {
	// pinzhi01_xiao01 exists only in the four small slots, so its suffixes run from none to _3.
	// The big slots use a different leaf, pinzhi/pinzhi01_xiao, which has its own count:
	// img_pinzhi01_xiao and img_pinzhi01_xiao_1.
	_img_pinzhi01_xiao01 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/pinzhi_xiao01/pinzhi01_xiao01");
	}
	return _img_pinzhi01_xiao01;}}
	UEGUI.UEImage _img_huo_xiao;
	public UEGUI.UEImage img_huo_xiao{get{
	if (_img_huo_xiao == null) {
	// huo_xiao under wuxing_xiao occurs only in the small slots, so its suffixes run from none to
	// _3. The big slots use wuxing/huo instead, read through img_huo and img_huo_1.
	_img_huo_xiao = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao1/wuxing_xiao/huo_xiao");
	}
	return _img_huo_xiao;}}
	UEGUI.UEContainer _cont_jiaose_xiao2;
	public UEGUI.UEContainer cont_jiaose_xiao2{get{
	if (_cont_jiaose_xiao2 == null) {
	// This is the second small slot in xinxi1. Every property inside it carries the next suffix
	// after its jiaose_xiao1 twin, for example img_kongdi_1 and img_huo_xiao_1.
	_cont_jiaose_xiao2 = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2");
	}
	return _cont_jiaose_xiao2;}}
	UEGUI.UEImage _img_kongdi_1;
	public UEGUI.UEImage img_kongdi_1{get{
	if (_img_kongdi_1 == null) {
	_img_kongdi_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/kongdi");
	}
	return _img_kongdi_1;}}
	UEGUI.UEImage _img_jiaose_pinzhi_yuan06_1;
	public UEGUI.UEImage img_jiaose_pinzhi_yuan06_1{get{
	if (_img_jiaose_pinzhi_yuan06_1 == null) {
	_img_jiaose_pinzhi_yuan06_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/pinzhidi_yuan/jiaose_pinzhi_yuan06");
	}
	return _img_jiaose_pinzhi_yuan06_1;}}
	UEGUI.UEImage _img_wj_longma_size50_1;
	public UEGUI.UEImage img_wj_longma_size50_1{get{
	if (_img_wj_longma_size50_1 == null) {
	_img_wj_longma_size50_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/jiaose/wj_longma_size50");
	}
	return _img_wj_longma_size50_1;}}
	UEGUI.UEImage _img_xiaoxingdi_1;
	public UEGUI.UEImage img_xiaoxingdi_1{get{
	if (_img_xiaoxingdi_1 == null) {
	// xiaoxingdi occurs in six slots, so its suffixes run from none to _5. In order, these are
	// xinxi1 jiaose_xiao1, jiaose_xiao2 (_1) and jiaose_big (_2), then xinxi2 jiaose_xiao1 (_3),
	// jiaose_xiao2 (_4) and jiaose_big (_5). This property is the second of the six.
	_img_xiaoxingdi_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxingdi");
	}
	return _img_xiaoxingdi_1;}}
	UEGUI.UEImage _img_xiaoxing01_1;
	public UEGUI.UEImage img_xiaoxing01_1{get{
	if (_img_xiaoxing01_1 == null) {
	_img_xiaoxing01_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxing01");
	}
	return _img_xiaoxing01_1;}}
	UEGUI.UEImage _img_xiaoxing02_1;
	public UEGUI.UEImage img_xiaoxing02_1{get{
	if (_img_xiaoxing02_1 == null) {
	_img_xiaoxing02_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxing02");
	}
	return _img_xiaoxing02_1;}}
	UEGUI.UEImage _img_xiaoxing03_1;
	public UEGUI.UEImage img_xiaoxing03_1{get{
	if (_img_xiaoxing03_1 == null) {
	_img_xiaoxing03_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxing03");
	}
	return _img_xiaoxing03_1;}}
	UEGUI.UEImage _img_xiaoxing04_1;
	public UEGUI.UEImage img_xiaoxing04_1{get{
	if (_img_xiaoxing04_1 == null) {
	_img_xiaoxing04_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxing04");
	}
	return _img_xiaoxing04_1;}}
	UEGUI.UEImage _img_xiaoxing05_1;
	public UEGUI.UEImage img_xiaoxing05_1{get{
	if (_img_xiaoxing05_1 == null) {
	_img_xiaoxing05_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxing05");
	}
	return _img_xiaoxing05_1;}}
	UEGUI.UEImage _img_xiaoxing06_1;
	public UEGUI.UEImage img_xiaoxing06_1{get{
	if (_img_xiaoxing06_1 == null) {
	_img_xiaoxing06_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/xingji/xiaoxing06");
	}
	return _img_xiaoxing06_1;}}
	UEGUI.UEImage _img_pinzhi01_xiao01_1;
	public UEGUI.UEImage img_pinzhi01_xiao01_1{get{
	if (_img_pinzhi01_xiao01_1 == null) {
	_img_pinzhi01_xiao01_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/pinzhi_xiao01/pinzhi01_xiao01");
	}
	return _img_pinzhi01_xiao01_1;}}
	UEGUI.UEImage _img_huo_xiao_1;
	public UEGUI.UEImage img_huo_xiao_1{get{
	if (_img_huo_xiao_1 == null) {
	_img_huo_xiao_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_xiao2/wuxing_xiao/huo_xiao");
	}
	return _img_huo_xiao_1;}}
	UEGUI.UEImage _img_fabaodi;
	public UEGUI.UEImage img_fabaodi{get{
	if (_img_fabaodi == null) {
	// fabaodi sits directly under xinxi1, between the small slots and jiaose_big. Its xinxi2
	// counterpart is img_fabaodi_1.
	_img_fabaodi = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/fabaodi");
	}
	return _img_fabaodi;}}
	UEGUI.UEContainer _cont_jiaose_big;
	public UEGUI.UEContainer cont_jiaose_big{get{
	if (_cont_jiaose_big == null) {
	// jiaose_big has a different layout from the small slots. It has
	// daojukuang/common_daojukuang06_03 where the small slots have kongdi and pinzhidi_yuan, and
	// wj_longma_size60 sits directly under it rather than under jiaose. It also uses
	// pinzhi/pinzhi01_xiao and wuxing/huo. Only xingji keeps the same children as the small slots.
	_cont_jiaose_big = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big");
	}
	return _cont_jiaose_big;}}
	UEGUI.UEImage _img_common_daojukuang06_03;
	public UEGUI.UEImage img_common_daojukuang06_03{get{
	if (_img_common_daojukuang06_03 == null) {
	// The xinxi2 counterpart, at the same relative path, is the property
	// img_common_daojukuang06__4 rather than a name ending in _1. When tracing this node, search
	// by path rather than by property name.
	_img_common_daojukuang06_03 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/daojukuang/common_daojukuang06_03");
	}
	return _img_common_daojukuang06_03;}}
	UEGUI.UEImage _img_wj_longma_size60;
	public UEGUI.UEImage img_wj_longma_size60{get{
	if (_img_wj_longma_size60 == null) {
	// The leaf names differ between the big slot's wj_longma_size60 and the small slots'
	// wj_longma_size50. So size60 needs only none and _1, while size50 runs from none to _3.
	_img_wj_longma_size60 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/wj_longma_size60");
	}
	return _img_wj_longma_size60;}}
	UEGUI.UEImage _img_xiaoxingdi_2;
	public UEGUI.UEImage img_xiaoxingdi_2{get{
	if (_img_xiaoxingdi_2 == null) {
	// This is the third xiaoxingdi occurrence, the one in xinxi1 jiaose_big, hence the suffix _2.
	_img_xiaoxingdi_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxingdi");
	}
	return _img_xiaoxingdi_2;}}
	UEGUI.UEImage _img_xiaoxing01_2;
	public UEGUI.UEImage img_xiaoxing01_2{get{
	if (_img_xiaoxing01_2 == null) {
	_img_xiaoxing01_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxing01");
	}
	return _img_xiaoxing01_2;}}
	UEGUI.UEImage _img_xiaoxing02_2;
	public UEGUI.UEImage img_xiaoxing02_2{get{
	if (_img_xiaoxing02_2 == null) {
	_img_xiaoxing02_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxing02");
	}
	return _img_xiaoxing02_2;}}
	UEGUI.UEImage _img_xiaoxing03_2;
	public UEGUI.UEImage img_xiaoxing03_2{get{
	if (_img_xiaoxing03_2 == null) {
	_img_xiaoxing03_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxing03");
	}
	return _img_xiaoxing03_2;}}
	UEGUI.UEImage _img_xiaoxing04_2;
	public UEGUI.UEImage img_xiaoxing04_2{get{
	if (_img_xiaoxing04_2 == null) {
	_img_xiaoxing04_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxing04");
	}
	return _img_xiaoxing04_2;}}
	UEGUI.UEImage _img_xiaoxing05_2;
	public UEGUI.UEImage img_xiaoxing05_2{get{
	if (_img_xiaoxing05_2 == null) {
	_img_xiaoxing05_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxing05");
	}
	return _img_xiaoxing05_2;}}
	UEGUI.UEImage _img_xiaoxing06_2;
	public UEGUI.UEImage img_xiaoxing06_2{get{
	if (_img_xiaoxing06_2 == null) {
	_img_xiaoxing06_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/xingji/xiaoxing06");
	}
	return _img_xiaoxing06_2;}}
	UEGUI.UEImage _img_pinzhi01_xiao;
	public UEGUI.UEImage img_pinzhi01_xiao{get{
	if (_img_pinzhi01_xiao == null) {
	_img_pinzhi01_xiao = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/pinzhi/pinzhi01_xiao");
	}
	return _img_pinzhi01_xiao;}}
	UEGUI.UEImage _img_huo;
	public UEGUI.UEImage img_huo{get{
	if (_img_huo == null) {
	_img_huo = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/jiaose_big/wuxing/huo");
	}
	return _img_huo;}}
	UEGUI.UEImage _img_common_fengexian_line;
	public UEGUI.UEImage img_common_fengexian_line{get{
	if (_img_common_fengexian_line == null) {
	// common_fengexian_line sits directly under xinxi1. The xinxi2 node is reached through
	// img_common_fengexian_line_1.
	_img_common_fengexian_line = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/common_fengexian_line");
	}
	return _img_common_fengexian_line;}}
	UEGUI.UEImage _img_wifiR01;
	public UEGUI.UEImage img_wifiR01{get{
	if (_img_wifiR01 == null) {
	// The wifi node holds wifiR01 to wifiR03 and wifi01 to wifi03 as six independent images.
	// Nothing in this class shows or hides any of them, so choosing among them is left to
	// overriding code.
	_img_wifiR01 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/wifi/wifiR01");
	}
	return _img_wifiR01;}}
	UEGUI.UEImage _img_wifiR02;
	public UEGUI.UEImage img_wifiR02{get{
	if (_img_wifiR02 == null) {
	_img_wifiR02 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/wifi/wifiR02");
	}
	return _img_wifiR02;}}
	UEGUI.UEImage _img_wifiR03;
	public UEGUI.UEImage img_wifiR03{get{
	if (_img_wifiR03 == null) {
	_img_wifiR03 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/wifi/wifiR03");
	}
	return _img_wifiR03;}}
	UEGUI.UEImage _img_wifi01;
	public UEGUI.UEImage img_wifi01{get{
	if (_img_wifi01 == null) {
	_img_wifi01 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/wifi/wifi01");
	}
	return _img_wifi01;}}
	UEGUI.UEImage _img_wifi02;
	public UEGUI.UEImage img_wifi02{get{
	if (_img_wifi02 == null) {
	_img_wifi02 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/wifi/wifi02");
	}
	return _img_wifi02;}}
	UEGUI.UEImage _img_wifi03;
	public UEGUI.UEImage img_wifi03{get{
	if (_img_wifi03 == null) {
	_img_wifi03 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/wifi/wifi03");
	}
	return _img_wifi03;}}
	UEGUI.UETMPText _txt_name_h28;
	public UEGUI.UETMPText txt_name_h28{get{
	if (_txt_name_h28 == null) {
	// name_h28 is a text node directly under xinxi1. Its xinxi2 counterpart is txt_name_h28_1.
	_txt_name_h28 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/name_h28");
	}
	return _txt_name_h28;}}
	UEGUI.UEImage _img_icon_fangzhu;
	public UEGUI.UEImage img_icon_fangzhu{get{
	if (_img_icon_fangzhu == null) {
	// icon_fangzhu is an image directly under xinxi1, paired with img_icon_fangzhu_1 under xinxi2.
	_img_icon_fangzhu = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/icon_fangzhu");
	}
	return _img_icon_fangzhu;}}
	UEGUI.UETMPText _txt_zhanli_h28;
	public UEGUI.UETMPText txt_zhanli_h28{get{
	if (_txt_zhanli_h28 == null) {
	// zhanli_h28 is text and icon_zhanli_xiao beside it is an image, both directly under xinxi1.
	// Their xinxi2 counterparts take the _1 suffix.
	_txt_zhanli_h28 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/zhanli_h28");
	}
	return _txt_zhanli_h28;}}
	UEGUI.UEImage _img_icon_zhanli_xiao;
	public UEGUI.UEImage img_icon_zhanli_xiao{get{
	if (_img_icon_zhanli_xiao == null) {
	_img_icon_zhanli_xiao = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/icon_zhanli_xiao");
	}
	return _img_icon_zhanli_xiao;}}
	UEGUI.UEImage _img_weizhunbei;
	public UEGUI.UEImage img_weizhunbei{get{
	if (_img_weizhunbei == null) {
	// weizhunbei and zhunbei are two sibling images under xinxi1. No code here switches between
	// them.
	_img_weizhunbei = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/weizhunbei");
	}
	return _img_weizhunbei;}}
	UEGUI.UEImage _img_zhunbei;
	public UEGUI.UEImage img_zhunbei{get{
	if (_img_zhunbei == null) {
	// The name zhunbei occurs three times in the tree. img_zhunbei is under xinxi1, img_zhunbei_1
	// is under xinxi2, and the button at bottomright/zhunbei is the third occurrence, so it
	// becomes btn_zhunbei_2 even though it is the only zhunbei button.
	_img_zhunbei = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi1/zhunbei");
	}
	return _img_zhunbei;}}
	UEGUI.UEImage _img_pdi_1;
	public UEGUI.UEImage img_pdi_1{get{
	if (_img_pdi_1 == null) {
	// From here through img_zhunbei_1, the properties mirror the xinxi1 block in the same order.
	// The paths differ only by xinxi2, and each suffix continues the count that the xinxi1
	// occurrences started.
	_img_pdi_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/p/pdi");
	}
	return _img_pdi_1;}}
	UEGUI.UEImage _img_1p_1;
	public UEGUI.UEImage img_1p_1{get{
	if (_img_1p_1 == null) {
	// This is the xinxi2 twin of img_1p, with the same relative path under p.
	_img_1p_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/p/1p ");
	}
	return _img_1p_1;}}
	UEGUI.UEImage _img_2p_1;
	public UEGUI.UEImage img_2p_1{get{
	if (_img_2p_1 == null) {
	_img_2p_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/p/2p");
	}
	return _img_2p_1;}}
	UEGUI.UEImage _img_xvweiyidai_1;
	public UEGUI.UEImage img_xvweiyidai_1{get{
	if (_img_xvweiyidai_1 == null) {
	_img_xvweiyidai_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/xvweiyidai");
	}
	return _img_xvweiyidai_1;}}
	UEGUI.UEContainer _cont_jiaose_xiao1_1;
	public UEGUI.UEContainer cont_jiaose_xiao1_1{get{
	if (_cont_jiaose_xiao1_1 == null) {
	// This is the first small slot of xinxi2. The name jiaose_xiao1 already occurred once in
	// xinxi1, so this container property is cont_jiaose_xiao1_1.
	_cont_jiaose_xiao1_1 = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1");
	}
	return _cont_jiaose_xiao1_1;}}
	UEGUI.UEImage _img_kongdi_2;
	public UEGUI.UEImage img_kongdi_2{get{
	if (_img_kongdi_2 == null) {
	// This is the third kongdi occurrence, so it takes the suffix _2. It is the xinxi2 version of
	// img_kongdi.
	_img_kongdi_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/kongdi");
	}
	return _img_kongdi_2;}}
	UEGUI.UEImage _img_jiaose_pinzhi_yuan06_2;
	public UEGUI.UEImage img_jiaose_pinzhi_yuan06_2{get{
	if (_img_jiaose_pinzhi_yuan06_2 == null) {
	// jiaose_pinzhi_yuan06 occurs only in small slots. This is its third occurrence, so the suffix
	// is _2.
	_img_jiaose_pinzhi_yuan06_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/pinzhidi_yuan/jiaose_pinzhi_yuan06");
	}
	return _img_jiaose_pinzhi_yuan06_2;}}
	UEGUI.UEImage _img_wj_longma_size50_2;
	public UEGUI.UEImage img_wj_longma_size50_2{get{
	if (_img_wj_longma_size50_2 == null) {
	// wj_longma_size50 is in its third small slot here, hence _2. Do not confuse it with
	// wj_longma_size60_1 in the xinxi2 big slot.
	_img_wj_longma_size50_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/jiaose/wj_longma_size50");
	}
	return _img_wj_longma_size50_2;}}
	UEGUI.UEImage _img_xiaoxingdi_3;
	public UEGUI.UEImage img_xiaoxingdi_3{get{
	if (_img_xiaoxingdi_3 == null) {
	// This is the fourth xiaoxingdi occurrence, the first in xinxi2, hence the suffix _3 rather
	// than _1.
	_img_xiaoxingdi_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxingdi");
	}
	return _img_xiaoxingdi_3;}}
	UEGUI.UEImage _img_xiaoxing01_3;
	public UEGUI.UEImage img_xiaoxing01_3{get{
	if (_img_xiaoxing01_3 == null) {
	_img_xiaoxing01_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxing01");
	}
	return _img_xiaoxing01_3;}}
	UEGUI.UEImage _img_xiaoxing02_3;
	public UEGUI.UEImage img_xiaoxing02_3{get{
	if (_img_xiaoxing02_3 == null) {
	_img_xiaoxing02_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxing02");
	}
	return _img_xiaoxing02_3;}}
	UEGUI.UEImage _img_xiaoxing03_3;
	public UEGUI.UEImage img_xiaoxing03_3{get{
	if (_img_xiaoxing03_3 == null) {
	_img_xiaoxing03_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxing03");
	}
	return _img_xiaoxing03_3;}}
	UEGUI.UEImage _img_xiaoxing04_3;
	public UEGUI.UEImage img_xiaoxing04_3{get{
	if (_img_xiaoxing04_3 == null) {
	_img_xiaoxing04_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxing04");
	}
	return _img_xiaoxing04_3;}}
	UEGUI.UEImage _img_xiaoxing05_3;
	public UEGUI.UEImage img_xiaoxing05_3{get{
	if (_img_xiaoxing05_3 == null) {
	_img_xiaoxing05_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxing05");
	}
	return _img_xiaoxing05_3;}}
	UEGUI.UEImage _img_xiaoxing06_3;
	public UEGUI.UEImage img_xiaoxing06_3{get{
	if (_img_xiaoxing06_3 == null) {
	_img_xiaoxing06_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/xingji/xiaoxing06");
	}
	return _img_xiaoxing06_3;}}
	UEGUI.UEImage _img_pinzhi01_xiao01_2;
	public UEGUI.UEImage img_pinzhi01_xiao01_2{get{
	if (_img_pinzhi01_xiao01_2 == null) {
	// This is the third pinzhi01_xiao01 occurrence, so it takes _2. The fourth occurrence,
	// img_pinzhi01_xiao01_3, is in xinxi2/jiaose_xiao2.
	_img_pinzhi01_xiao01_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/pinzhi_xiao01/pinzhi01_xiao01");
	}
	return _img_pinzhi01_xiao01_2;}}
	UEGUI.UEImage _img_huo_xiao_2;
	public UEGUI.UEImage img_huo_xiao_2{get{
	if (_img_huo_xiao_2 == null) {
	_img_huo_xiao_2 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao1/wuxing_xiao/huo_xiao");
	}
	return _img_huo_xiao_2;}}
	UEGUI.UEContainer _cont_jiaose_xiao2_1;
	public UEGUI.UEContainer cont_jiaose_xiao2_1{get{
	if (_cont_jiaose_xiao2_1 == null) {
	// This is the second small slot of xinxi2. Its children take the highest small-slot suffixes,
	// such as img_kongdi_3 and img_huo_xiao_3.
	_cont_jiaose_xiao2_1 = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2");
	}
	return _cont_jiaose_xiao2_1;}}
	UEGUI.UEImage _img_kongdi_3;
	public UEGUI.UEImage img_kongdi_3{get{
	if (_img_kongdi_3 == null) {
	_img_kongdi_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/kongdi");
	}
	return _img_kongdi_3;}}
	UEGUI.UEImage _img_jiaose_pinzhi_yuan06_3;
	public UEGUI.UEImage img_jiaose_pinzhi_yuan06_3{get{
	if (_img_jiaose_pinzhi_yuan06_3 == null) {
	_img_jiaose_pinzhi_yuan06_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/pinzhidi_yuan/jiaose_pinzhi_yuan06");
	}
	return _img_jiaose_pinzhi_yuan06_3;}}
	UEGUI.UEImage _img_wj_longma_size50_3;
	public UEGUI.UEImage img_wj_longma_size50_3{get{
	if (_img_wj_longma_size50_3 == null) {
	_img_wj_longma_size50_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/jiaose/wj_longma_size50");
	}
	return _img_wj_longma_size50_3;}}
	UEGUI.UEImage _img_xiaoxingdi_4;
	public UEGUI.UEImage img_xiaoxingdi_4{get{
	if (_img_xiaoxingdi_4 == null) {
	_img_xiaoxingdi_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxingdi");
	}
	return _img_xiaoxingdi_4;}}
	UEGUI.UEImage _img_xiaoxing01_4;
	public UEGUI.UEImage img_xiaoxing01_4{get{
	if (_img_xiaoxing01_4 == null) {
	_img_xiaoxing01_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxing01");
	}
	return _img_xiaoxing01_4;}}
	UEGUI.UEImage _img_xiaoxing02_4;
	public UEGUI.UEImage img_xiaoxing02_4{get{
	if (_img_xiaoxing02_4 == null) {
	_img_xiaoxing02_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxing02");
	}
	return _img_xiaoxing02_4;}}
	UEGUI.UEImage _img_xiaoxing03_4;
	public UEGUI.UEImage img_xiaoxing03_4{get{
	if (_img_xiaoxing03_4 == null) {
	_img_xiaoxing03_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxing03");
	}
	return _img_xiaoxing03_4;}}
	UEGUI.UEImage _img_xiaoxing04_4;
	public UEGUI.UEImage img_xiaoxing04_4{get{
	if (_img_xiaoxing04_4 == null) {
	_img_xiaoxing04_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxing04");
	}
	return _img_xiaoxing04_4;}}
	UEGUI.UEImage _img_xiaoxing05_4;
	public UEGUI.UEImage img_xiaoxing05_4{get{
	if (_img_xiaoxing05_4 == null) {
	_img_xiaoxing05_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxing05");
	}
	return _img_xiaoxing05_4;}}
	UEGUI.UEImage _img_xiaoxing06_4;
	public UEGUI.UEImage img_xiaoxing06_4{get{
	if (_img_xiaoxing06_4 == null) {
	_img_xiaoxing06_4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/xingji/xiaoxing06");
	}
	return _img_xiaoxing06_4;}}
	UEGUI.UEImage _img_pinzhi01_xiao01_3;
	public UEGUI.UEImage img_pinzhi01_xiao01_3{get{
	if (_img_pinzhi01_xiao01_3 == null) {
	_img_pinzhi01_xiao01_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/pinzhi_xiao01/pinzhi01_xiao01");
	}
	return _img_pinzhi01_xiao01_3;}}
	UEGUI.UEImage _img_huo_xiao_3;
	public UEGUI.UEImage img_huo_xiao_3{get{
	if (_img_huo_xiao_3 == null) {
	_img_huo_xiao_3 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_xiao2/wuxing_xiao/huo_xiao");
	}
	return _img_huo_xiao_3;}}
	UEGUI.UEImage _img_fabaodi_1;
	public UEGUI.UEImage img_fabaodi_1{get{
	if (_img_fabaodi_1 == null) {
	_img_fabaodi_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/fabaodi");
	}
	return _img_fabaodi_1;}}
	UEGUI.UEContainer _cont_jiaose_big_1;
	public UEGUI.UEContainer cont_jiaose_big_1{get{
	if (_cont_jiaose_big_1 == null) {
	// This is the big slot of xinxi2. Its xingji children end the six-occurrence count with the
	// suffix _5.
	_cont_jiaose_big_1 = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big");
	}
	return _cont_jiaose_big_1;}}
	UEGUI.UEImage _img_common_daojukuang06__4;
	public UEGUI.UEImage img_common_daojukuang06__4{get{
	if (_img_common_daojukuang06__4 == null) {
	// This reads the same relative node, jiaose_big/daojukuang/common_daojukuang06_03, as
	// img_common_daojukuang06_03, but under xinxi2.
	_img_common_daojukuang06__4 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/daojukuang/common_daojukuang06_03");
	}
	return _img_common_daojukuang06__4;}}
	UEGUI.UEImage _img_wj_longma_size60_1;
	public UEGUI.UEImage img_wj_longma_size60_1{get{
	if (_img_wj_longma_size60_1 == null) {
	_img_wj_longma_size60_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/wj_longma_size60");
	}
	return _img_wj_longma_size60_1;}}
	UEGUI.UEImage _img_xiaoxingdi_5;
	public UEGUI.UEImage img_xiaoxingdi_5{get{
	if (_img_xiaoxingdi_5 == null) {
	// This is the sixth and last xiaoxingdi occurrence, in xinxi2 jiaose_big, so it takes the
	// highest suffix, _5.
	_img_xiaoxingdi_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxingdi");
	}
	return _img_xiaoxingdi_5;}}
	UEGUI.UEImage _img_xiaoxing01_5;
	public UEGUI.UEImage img_xiaoxing01_5{get{
	if (_img_xiaoxing01_5 == null) {
	_img_xiaoxing01_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxing01");
	}
	return _img_xiaoxing01_5;}}
	UEGUI.UEImage _img_xiaoxing02_5;
	public UEGUI.UEImage img_xiaoxing02_5{get{
	if (_img_xiaoxing02_5 == null) {
	_img_xiaoxing02_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxing02");
	}
	return _img_xiaoxing02_5;}}
	UEGUI.UEImage _img_xiaoxing03_5;
	public UEGUI.UEImage img_xiaoxing03_5{get{
	if (_img_xiaoxing03_5 == null) {
	_img_xiaoxing03_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxing03");
	}
	return _img_xiaoxing03_5;}}
	UEGUI.UEImage _img_xiaoxing04_5;
	public UEGUI.UEImage img_xiaoxing04_5{get{
	if (_img_xiaoxing04_5 == null) {
	_img_xiaoxing04_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxing04");
	}
	return _img_xiaoxing04_5;}}
	UEGUI.UEImage _img_xiaoxing05_5;
	public UEGUI.UEImage img_xiaoxing05_5{get{
	if (_img_xiaoxing05_5 == null) {
	_img_xiaoxing05_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxing05");
	}
	return _img_xiaoxing05_5;}}
	UEGUI.UEImage _img_xiaoxing06_5;
	public UEGUI.UEImage img_xiaoxing06_5{get{
	if (_img_xiaoxing06_5 == null) {
	_img_xiaoxing06_5 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/xingji/xiaoxing06");
	}
	return _img_xiaoxing06_5;}}
	UEGUI.UEImage _img_pinzhi01_xiao_1;
	public UEGUI.UEImage img_pinzhi01_xiao_1{get{
	if (_img_pinzhi01_xiao_1 == null) {
	_img_pinzhi01_xiao_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/pinzhi/pinzhi01_xiao");
	}
	return _img_pinzhi01_xiao_1;}}
	UEGUI.UEImage _img_huo_1;
	public UEGUI.UEImage img_huo_1{get{
	if (_img_huo_1 == null) {
	// huo occurs only in the two big slots, so this xinxi2 instance is the second and final one,
	// _1.
	_img_huo_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/jiaose_big/wuxing/huo");
	}
	return _img_huo_1;}}
	UEGUI.UEImage _img_common_fengexian_line_1;
	public UEGUI.UEImage img_common_fengexian_line_1{get{
	if (_img_common_fengexian_line_1 == null) {
	_img_common_fengexian_line_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/common_fengexian_line");
	}
	return _img_common_fengexian_line_1;}}
	UEGUI.UEImage _img_wifiR01_1;
	public UEGUI.UEImage img_wifiR01_1{get{
	if (_img_wifiR01_1 == null) {
	// These wifi images mirror the xinxi1 set one to one, each with the _1 suffix.
	_img_wifiR01_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/wifi/wifiR01");
	}
	return _img_wifiR01_1;}}
	UEGUI.UEImage _img_wifiR02_1;
	public UEGUI.UEImage img_wifiR02_1{get{
	if (_img_wifiR02_1 == null) {
	_img_wifiR02_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/wifi/wifiR02");
	}
	return _img_wifiR02_1;}}
	UEGUI.UEImage _img_wifiR03_1;
	public UEGUI.UEImage img_wifiR03_1{get{
	if (_img_wifiR03_1 == null) {
	_img_wifiR03_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/wifi/wifiR03");
	}
	return _img_wifiR03_1;}}
	UEGUI.UEImage _img_wifi01_1;
	public UEGUI.UEImage img_wifi01_1{get{
	if (_img_wifi01_1 == null) {
	_img_wifi01_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/wifi/wifi01");
	}
	return _img_wifi01_1;}}
	UEGUI.UEImage _img_wifi02_1;
	public UEGUI.UEImage img_wifi02_1{get{
	if (_img_wifi02_1 == null) {
	_img_wifi02_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/wifi/wifi02");
	}
	return _img_wifi02_1;}}
	UEGUI.UEImage _img_wifi03_1;
	public UEGUI.UEImage img_wifi03_1{get{
	if (_img_wifi03_1 == null) {
	_img_wifi03_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/wifi/wifi03");
	}
	return _img_wifi03_1;}}
	UEGUI.UETMPText _txt_name_h28_1;
	public UEGUI.UETMPText txt_name_h28_1{get{
	if (_txt_name_h28_1 == null) {
	// name_h28 under xinxi2 pairs with txt_name_h28 under xinxi1.
	_txt_name_h28_1 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/name_h28");
	}
	return _txt_name_h28_1;}}
	UEGUI.UEImage _img_icon_fangzhu_1;
	public UEGUI.UEImage img_icon_fangzhu_1{get{
	if (_img_icon_fangzhu_1 == null) {
	_img_icon_fangzhu_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/icon_fangzhu");
	}
	return _img_icon_fangzhu_1;}}
	UEGUI.UETMPText _txt_zhanli_h28_1;
	public UEGUI.UETMPText txt_zhanli_h28_1{get{
	if (_txt_zhanli_h28_1 == null) {
	_txt_zhanli_h28_1 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/zhanli_h28");
	}
	return _txt_zhanli_h28_1;}}
	UEGUI.UEImage _img_icon_zhanli_xiao_1;
	public UEGUI.UEImage img_icon_zhanli_xiao_1{get{
	if (_img_icon_zhanli_xiao_1 == null) {
	_img_icon_zhanli_xiao_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/icon_zhanli_xiao");
	}
	return _img_icon_zhanli_xiao_1;}}
	UEGUI.UEImage _img_weizhunbei_1;
	public UEGUI.UEImage img_weizhunbei_1{get{
	if (_img_weizhunbei_1 == null) {
	_img_weizhunbei_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/weizhunbei");
	}
	return _img_weizhunbei_1;}}
	UEGUI.UEImage _img_zhunbei_1;
	public UEGUI.UEImage img_zhunbei_1{get{
	if (_img_zhunbei_1 == null) {
	// This is the last property of the xinxi2 mirror, and the second of the three zhunbei
	// occurrences.
	_img_zhunbei_1 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xinxi2/zhunbei");
	}
	return _img_zhunbei_1;}}
	UEGUI.UEImage _img_xing0;
	public UEGUI.UEImage img_xing0{get{
	if (_img_xing0 == null) {
	// xing0 sits directly under xinxi, after both groups, and occurs only once.
	_img_xing0 = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/xinxi/xing0");
	}
	return _img_xing0;}}
	UEGUI.UEContainer _cont_zhanlitiaozheng;
	public UEGUI.UEContainer cont_zhanlitiaozheng{get{
	if (_cont_zhanlitiaozheng == null) {
	// zhanlitiaozheng, under top, groups the fight text pair, the value texts and the
	// btn_tiaozheng button.
	_cont_zhanlitiaozheng = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/top/zhanlitiaozheng");
	}
	return _cont_zhanlitiaozheng;}}
	UEGUI.UETMPText _txt_Placeholder;
	public UEGUI.UETMPText txt_Placeholder{get{
	if (_txt_Placeholder == null) {
	// Placeholder and Text are both children of fight. Only these two text components are looked
	// up, not the fight node itself.
	_txt_Placeholder = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/fight/Placeholder");
	}
	return _txt_Placeholder;}}
	UEGUI.UETMPText _txt_Text;
	public UEGUI.UETMPText txt_Text{get{
	if (_txt_Text == null) {
	// Nine nodes in the tree are named Text, so their properties take suffixes in tree order.
	// txt_Text is fight/Text, _1 is under zhanlitiaozheng/tiaozheng, _2 under tichu, _3 under
	// Fight, _4 under zhunbei, _5 under quxiao, _6 under btngroup/tiaozheng, _7 under yaoqing, and
	// _8 under fubenxinxi.
	_txt_Text = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/fight/Text");
	}
	return _txt_Text;}}
	UEGUI.UEImage _img_shuzhidi;
	public UEGUI.UEImage img_shuzhidi{get{
	if (_img_shuzhidi == null) {
	_img_shuzhidi = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/shuzhidi");
	}
	return _img_shuzhidi;}}
	UEGUI.UETMPText _txt_xianzhi_h34;
	public UEGUI.UETMPText txt_xianzhi_h34{get{
	if (_txt_xianzhi_h34 == null) {
	// xianzhi_h34 and shuzhi_h34 are sibling texts directly under zhanlitiaozheng, next to the
	// shuzhidi image.
	_txt_xianzhi_h34 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/xianzhi_h34");
	}
	return _txt_xianzhi_h34;}}
	UEGUI.UETMPText _txt_shuzhi_h34;
	public UEGUI.UETMPText txt_shuzhi_h34{get{
	if (_txt_shuzhi_h34 == null) {
	_txt_shuzhi_h34 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/shuzhi_h34");
	}
	return _txt_shuzhi_h34;}}
	UEGUI.UETMPButton _btn_tiaozheng;
	public UEGUI.UETMPButton btn_tiaozheng{get{
	if (_btn_tiaozheng == null) {
	// There are two buttons named tiaozheng. This one is under top/zhanlitiaozheng, and
	// btn_tiaozheng_1 is under bottomright/btngroup. Each is wired to its own handler, so
	// overriding one does not affect the other.
	_btn_tiaozheng = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/tiaozheng");
	}
	return _btn_tiaozheng;}}
	UEGUI.UETMPText _txt_Text_1;
	public UEGUI.UETMPText txt_Text_1{get{
	if (_txt_Text_1 == null) {
	// This is the label child of the button btn_tiaozheng, the second Text occurrence.
	_txt_Text_1 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/zhanlitiaozheng/tiaozheng/Text");
	}
	return _txt_Text_1;}}
	UEGUI.UETMPButton _btn_tichu;
	public UEGUI.UETMPButton btn_tichu{get{
	if (_btn_tichu == null) {
	// The tichu button sits directly under top. Its label is txt_Text_2.
	_btn_tichu = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/top/tichu");
	}
	return _btn_tichu;}}
	UEGUI.UETMPText _txt_Text_2;
	public UEGUI.UETMPText txt_Text_2{get{
	if (_txt_Text_2 == null) {
	_txt_Text_2 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/top/tichu/Text");
	}
	return _txt_Text_2;}}
	UEGUI.UEContainer _cont_bottomright;
	public UEGUI.UEContainer cont_bottomright{get{
	if (_cont_bottomright == null) {
	// bottomright holds Fight, zhunbei and quxiao directly, plus the btngroup node with three more
	// buttons.
	_cont_bottomright = UnityExtensions.FindUEComponent <UEGUI.UEContainer>(m_uiTrans, "safetyarea/bottomright");
	}
	return _cont_bottomright;}}
	UEGUI.UEImage _img_bottomright_wenli;
	public UEGUI.UEImage img_bottomright_wenli{get{
	if (_img_bottomright_wenli == null) {
	_img_bottomright_wenli = UnityExtensions.FindUEComponent <UEGUI.UEImage>(m_uiTrans, "safetyarea/bottomright/bottomright_wenli");
	}
	return _img_bottomright_wenli;}}
	UEGUI.UETMPButton _btn_Fight;
	public UEGUI.UETMPButton btn_Fight{get{
	if (_btn_Fight == null) {
	// Fight here starts with a capital letter in both the path and the property name. The
	// lowercase fight node under zhanlitiaozheng is a different node and has no property of its
	// own.
	_btn_Fight = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottomright/Fight");
	}
	return _btn_Fight;}}
	UEGUI.UETMPText _txt_Text_3;
	public UEGUI.UETMPText txt_Text_3{get{
	if (_txt_Text_3 == null) {
	_txt_Text_3 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottomright/Fight/Text");
	}
	return _txt_Text_3;}}
	UEGUI.UETMPButton _btn_zhunbei_2;
	public UEGUI.UETMPButton btn_zhunbei_2{get{
	if (_btn_zhunbei_2 == null) {
	// The suffix comes from the third zhunbei occurrence and does not mean this is a second
	// button. Its label is txt_Text_4.
	_btn_zhunbei_2 = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottomright/zhunbei");
	}
	return _btn_zhunbei_2;}}
	UEGUI.UETMPText _txt_Text_4;
	public UEGUI.UETMPText txt_Text_4{get{
	if (_txt_Text_4 == null) {
	_txt_Text_4 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottomright/zhunbei/Text");
	}
	return _txt_Text_4;}}
	UEGUI.UETMPButton _btn_quxiao;
	public UEGUI.UETMPButton btn_quxiao{get{
	if (_btn_quxiao == null) {
	// quxiao is a button directly under bottomright. Its label is txt_Text_5.
	_btn_quxiao = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottomright/quxiao");
	}
	return _btn_quxiao;}}
	UEGUI.UETMPText _txt_Text_5;
	public UEGUI.UETMPText txt_Text_5{get{
	if (_txt_Text_5 == null) {
	_txt_Text_5 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottomright/quxiao/Text");
	}
	return _txt_Text_5;}}
	UEGUI.UETMPButton _btn_tiaozheng_1;
	public UEGUI.UETMPButton btn_tiaozheng_1{get{
	if (_btn_tiaozheng_1 == null) {
	// This is the second tiaozheng button, under btngroup, wired to On_ClickBtn_tiaozheng_1.
	_btn_tiaozheng_1 = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottomright/btngroup/tiaozheng");
	}
	return _btn_tiaozheng_1;}}
	UEGUI.UETMPText _txt_Text_6;
	public UEGUI.UETMPText txt_Text_6{get{
	if (_txt_Text_6 == null) {
	_txt_Text_6 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottomright/btngroup/tiaozheng/Text");
	}
	return _txt_Text_6;}}
	UEGUI.UETMPButton _btn_yaoqing;
	public UEGUI.UETMPButton btn_yaoqing{get{
	if (_btn_yaoqing == null) {
	// yaoqing is under btngroup. Its label is txt_Text_7.
	_btn_yaoqing = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottomright/btngroup/yaoqing");
	}
	return _btn_yaoqing;}}
	UEGUI.UETMPText _txt_Text_7;
	public UEGUI.UETMPText txt_Text_7{get{
	if (_txt_Text_7 == null) {
	_txt_Text_7 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottomright/btngroup/yaoqing/Text");
	}
	return _txt_Text_7;}}
	UEGUI.UETMPButton _btn_fubenxinxi;
	public UEGUI.UETMPButton btn_fubenxinxi{get{
	if (_btn_fubenxinxi == null) {
	// fubenxinxi is the last button under btngroup. Its label, txt_Text_8, is the final property
	// of the class.
	_btn_fubenxinxi = UnityExtensions.FindUEComponent <UEGUI.UETMPButton>(m_uiTrans, "safetyarea/bottomright/btngroup/fubenxinxi");
	}
	return _btn_fubenxinxi;}}
	UEGUI.UETMPText _txt_Text_8;
	public UEGUI.UETMPText txt_Text_8{get{
	if (_txt_Text_8 == null) {
	_txt_Text_8 = UnityExtensions.FindUEComponent <UEGUI.UETMPText>(m_uiTrans, "safetyarea/bottomright/btngroup/fubenxinxi/Text");
	}
	return _txt_Text_8;}}
    /// <summary>
    /// This method connects the buttons to their handlers once. Reading each button property here
    /// resolves that button at creation time, while every other component stays unresolved until
    /// first use.
    /// </summary>
    protected override bool OnCreate()
    {
        // The base setup runs before any button property is read, so whatever the base class
        // prepares is in place when the lookups below run. The value it returns is not used here.
        base.OnCreate();
        // Each line reads a button property, which triggers that button's lookup, then passes the
        // matching method group to AddClickAction. Because the handlers are virtual, the
        // registered delegate calls a subclass override when one exists.
        btn_back.AddClickAction(On_ClickBtn_back);
        btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
        btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
        btn_tichu.AddClickAction(On_ClickBtn_tichu);
        btn_Fight.AddClickAction(On_ClickBtn_Fight);
        btn_zhunbei_2.AddClickAction(On_ClickBtn_zhunbei_2);
        btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
        // The second tiaozheng button gets its own handler, On_ClickBtn_tiaozheng_1, separate from
        // the one registered for btn_tiaozheng above.
        btn_tiaozheng_1.AddClickAction(On_ClickBtn_tiaozheng_1);
        btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
        btn_fubenxinxi.AddClickAction(On_ClickBtn_fubenxinxi);
        // True is returned once all ten registrations have run.
        return true;
    }
    /// <summary>
    /// This body is empty, like every handler in this class. A subclass must override it for a
    /// click on btn_back to do anything.
    /// </summary>
    public virtual void On_ClickBtn_back (GameObject btnGo)
    {
    }
    public virtual void On_ClickBtn_helpbtn (GameObject btnGo)
    {
    }
    /// <summary>
    /// This handler belongs to the tiaozheng button under zhanlitiaozheng. The btngroup button of
    /// the same name uses On_ClickBtn_tiaozheng_1.
    /// </summary>
    public virtual void On_ClickBtn_tiaozheng (GameObject btnGo)
    {
    }
    public virtual void On_ClickBtn_tichu (GameObject btnGo)
    {
    }
    /// <summary>
    /// This handler is registered for btn_Fight, the capitalised Fight node under bottomright.
    /// </summary>
    public virtual void On_ClickBtn_Fight (GameObject btnGo)
    {
    }
    /// <summary>
    /// The name keeps the _2 suffix of btn_zhunbei_2, the only zhunbei button.
    /// </summary>
    public virtual void On_ClickBtn_zhunbei_2 (GameObject btnGo)
    {
    }
    public virtual void On_ClickBtn_quxiao (GameObject btnGo)
    {
    }
    /// <summary>
    /// This handler is registered for the tiaozheng button under bottomright/btngroup.
    /// </summary>
    public virtual void On_ClickBtn_tiaozheng_1 (GameObject btnGo)
    {
    }
    public virtual void On_ClickBtn_yaoqing (GameObject btnGo)
    {
    }
    /// <summary>
    /// This handler is registered for btn_fubenxinxi, the last of the ten wired in OnCreate.
    /// </summary>
    public virtual void On_ClickBtn_fubenxinxi (GameObject btnGo)
    {
    }
}

}
