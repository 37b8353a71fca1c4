/*
 * Binds a player panel view to the UI objects under its root transform and turns control events
 * into overridable callbacks. Each exposed component has a private field and a public getter. On
 * first access, the getter finds the component by a slash-separated path under m_uiTrans and keeps
 * it for later calls. OnCreate is the only method here with logic. It reads eleven of these
 * getters and hooks their click or value-changed events to empty virtual handlers, so a derived
 * class changes behaviour by overriding those handlers. m_uiTrans is not declared in this class,
 * so it must be set by the base class before any getter or OnCreate runs.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace JalreRia
{
/// <summary>
/// Each public getter below has one private backing field, and nothing in this class ever clears a
/// filled field. A found component therefore stays cached for the life of the instance. A derived
/// class gets the same cached objects from these getters and adds behaviour by overriding the On_
/// methods at the end of the class.
/// </summary>
public class UE_ugui_playerpanel_main : UGUIBase
{
        /// <summary>
        /// Backing field for page_ugui_playerpanel_main; it stays null until the getter first runs.
        /// </summary>
        private UEPage _page_ugui_playerpanel_main;
        /// <summary>
        /// Unlike every other getter here, this one does not search by path. It asks m_uiTrans
        /// itself for a UEPage, so the page component must sit on the root object, not on a child.
        /// </summary>
        public UEPage page_ugui_playerpanel_main
        {
            get {
                // If the lookup ever gives back null, the field stays null and every later read
                // searches again. There is no negative cache.
                if (_page_ugui_playerpanel_main == null)
                {
                _page_ugui_playerpanel_main = m_uiTrans.GetComponent<UEPage>();
                }
                return _page_ugui_playerpanel_main;
            }
        }
        
        /// <summary>
        /// Backing field for the root-level bg_fullscreen image. The same
        /// null-means-not-looked-up-yet rule holds for every field of this shape below.
        /// </summary>
        private UEImage _img_bg_fullscreen;
        public UEImage img_bg_fullscreen
        {
            // All path-based getters follow this pattern: test the field, call
            // UnityExtensions.FindUEComponent with m_uiTrans and a path relative to it, store the
            // result, return it. The path is a plain string, so renaming or moving the object in
            // the hierarchy breaks this lookup without any compile error.
            get { if (_img_bg_fullscreen==null)
             _img_bg_fullscreen = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"bg_fullscreen");
                return _img_bg_fullscreen;
            }
        }
        
        /// <summary>
        /// Resolved by its bare name directly under the root, like bg_fullscreen and dragImage.
        /// These three are the only component paths here that do not start with safetyarea.
        /// </summary>
        private UEImage _img_shanchu;
        public UEImage img_shanchu
        {
            get { if (_img_shanchu==null)
             _img_shanchu = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"shanchu");
                return _img_shanchu;
            }
        }
        
        private UEImage _img_dragImage;
        public UEImage img_dragImage
        {
            get { if (_img_dragImage==null)
             _img_dragImage = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"dragImage");
                return _img_dragImage;
            }
        }
        
        /// <summary>
        /// From here on, every path begins with safetyarea. Each region container (topleft, left,
        /// center, right, topright, bottom, bottomleft, bottomright, up) is a direct child of that
        /// object.
        /// </summary>
        private UEContainer _cont_topleft;
        public UEContainer cont_topleft
        {
            get { if (_cont_topleft==null)
             _cont_topleft = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/topleft");
                return _cont_topleft;
            }
        }
        
        /// <summary>
        /// One of two buttons whose hierarchy name is btn_return. This one is under topleft; the
        /// one under topright is exposed as btn_return_1 and has its own handler, so the two can
        /// react differently.
        /// </summary>
        private UEButton _btn_return;
        public UEButton btn_return
        {
            get { if (_btn_return==null)
             _btn_return = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/topleft/btn_return");
                return _btn_return;
            }
        }
        
        /// <summary>
        /// Hierarchy names repeat under different parents, so a numeric suffix is added to the
        /// member name on each repeat. Counting follows declaration order: the img_image here is
        /// the first and has no suffix, the next is img_image_1, and so on up to img_image_15. The
        /// suffix says nothing about position in the scene.
        /// </summary>
        private UEImage _img_image;
        public UEImage img_image
        {
            get { if (_img_image==null)
             _img_image = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topleft/btn_return/img_image");
                return _img_image;
            }
        }
        
        /// <summary>
        /// First of five txt_title objects. The others are txt_title_1 under bg_rank, txt_title_2
        /// under playerarray, and txt_title_3 and txt_title_4 under the two topright buttons.
        /// </summary>
        private UEText _txt_title;
        public UEText txt_title
        {
            get { if (_txt_title==null)
             _txt_title = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/topleft/btn_return/txt_title");
                return _txt_title;
            }
        }
        
        /// <summary>
        /// Root of the left region. Everything from controller_left down, including the three
        /// playerInfo buttons and the info panel, lives beneath it.
        /// </summary>
        private UEContainer _cont_left;
        public UEContainer cont_left
        {
            get { if (_cont_left==null)
             _cont_left = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left");
                return _cont_left;
            }
        }
        
        /// <summary>
        /// Parent of both the trigger group and the panel. Both of their subtrees repeat this
        /// prefix in their paths, so renaming controller_left means editing every path from here
        /// through btn_preparefight.
        /// </summary>
        private UEContainer _controller_left;
        public UEContainer controller_left
        {
            get { if (_controller_left==null)
             _controller_left = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left");
                return _controller_left;
            }
        }
        
        private UEContainer _cont_trigger;
        public UEContainer cont_trigger
        {
            get { if (_cont_trigger==null)
             _cont_trigger = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/trigger");
                return _cont_trigger;
            }
        }
        
        /// <summary>
        /// Holds the three playerInfo buttons. Their paths differ only in the button segment:
        /// playerInfo, playerInfo01 and playerInfo02.
        /// </summary>
        private UEContainer _cont_ButtonGroup;
        public UEContainer cont_ButtonGroup
        {
            get { if (_cont_ButtonGroup==null)
             _cont_ButtonGroup = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup");
                return _cont_ButtonGroup;
            }
        }
        
        /// <summary>
        /// Each playerInfo button has the same children: bg_line, then icon_background,
        /// icon_checkmark, lock_background and lock_checkmark. Each of those last four holds one
        /// image and one text. This gives eleven components per button, and the three buttons are
        /// declared in the same order.
        /// </summary>
        private UEButton _btn_playerInfo;
        public UEButton btn_playerInfo
        {
            get { if (_btn_playerInfo==null)
             _btn_playerInfo = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo");
                return _btn_playerInfo;
            }
        }
        
        private UEImage _img_bg_line;
        public UEImage img_bg_line
        {
            get { if (_img_bg_line==null)
             _img_bg_line = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/bg_line");
                return _img_bg_line;
            }
        }
        
        private UEImage _img_icon_background;
        public UEImage img_icon_background
        {
            get { if (_img_icon_background==null)
             _img_icon_background = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_background");
                return _img_icon_background;
            }
        }
        
        /// <summary>
        /// The img_image under this button's icon_background. It is the second img_image in
        /// declaration order, so it gets suffix _1.
        /// </summary>
        private UEImage _img_image_1;
        public UEImage img_image_1
        {
            get { if (_img_image_1==null)
             _img_image_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_background/img_image");
                return _img_image_1;
            }
        }
        
        /// <summary>
        /// The first txt_textPro has no suffix. Each of the three buttons declares four txt_textPro
        /// objects, which is why the suffixes run from none up to _11.
        /// </summary>
        private UEText _txt_textPro;
        public UEText txt_textPro
        {
            get { if (_txt_textPro==null)
             _txt_textPro = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_background/txt_textPro");
                return _txt_textPro;
            }
        }
        
        private UEImage _img_icon_checkmark;
        public UEImage img_icon_checkmark
        {
            get { if (_img_icon_checkmark==null)
             _img_icon_checkmark = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_checkmark");
                return _img_icon_checkmark;
            }
        }
        
        /// <summary>
        /// bg_selct appears under both checkmark objects of each button. It is suffixed none, _1
        /// for this button, _2, _3 for playerInfo01, and _4, _5 for playerInfo02.
        /// </summary>
        private UEImage _img_bg_selct;
        public UEImage img_bg_selct
        {
            get { if (_img_bg_selct==null)
             _img_bg_selct = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_checkmark/bg_selct");
                return _img_bg_selct;
            }
        }
        
        private UEImage _img_image_2;
        public UEImage img_image_2
        {
            get { if (_img_image_2==null)
             _img_image_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_checkmark/img_image");
                return _img_image_2;
            }
        }
        
        private UEText _txt_textPro_1;
        public UEText txt_textPro_1
        {
            get { if (_txt_textPro_1==null)
             _txt_textPro_1 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/icon_checkmark/txt_textPro");
                return _txt_textPro_1;
            }
        }
        
        /// <summary>
        /// lock_background mirrors icon_background with the same img_image and txt_textPro
        /// children. Only the path segment tells them apart.
        /// </summary>
        private UEImage _img_lock_background;
        public UEImage img_lock_background
        {
            get { if (_img_lock_background==null)
             _img_lock_background = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_background");
                return _img_lock_background;
            }
        }
        
        private UEImage _img_image_3;
        public UEImage img_image_3
        {
            get { if (_img_image_3==null)
             _img_image_3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_background/img_image");
                return _img_image_3;
            }
        }
        
        private UEText _txt_textPro_2;
        public UEText txt_textPro_2
        {
            get { if (_txt_textPro_2==null)
             _txt_textPro_2 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_background/txt_textPro");
                return _txt_textPro_2;
            }
        }
        
        private UEImage _img_lock_checkmark;
        public UEImage img_lock_checkmark
        {
            get { if (_img_lock_checkmark==null)
             _img_lock_checkmark = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_checkmark");
                return _img_lock_checkmark;
            }
        }
        
        private UEImage _img_bg_selct_1;
        public UEImage img_bg_selct_1
        {
            get { if (_img_bg_selct_1==null)
             _img_bg_selct_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_checkmark/bg_selct");
                return _img_bg_selct_1;
            }
        }
        
        private UEImage _img_image_4;
        public UEImage img_image_4
        {
            get { if (_img_image_4==null)
             _img_image_4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_checkmark/img_image");
                return _img_image_4;
            }
        }
        
        private UEText _txt_textPro_3;
        public UEText txt_textPro_3
        {
            get { if (_txt_textPro_3==null)
             _txt_textPro_3 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo/lock_checkmark/txt_textPro");
                return _txt_textPro_3;
            }
        }
        
        /// <summary>
        /// Second button of the group. Its members reuse the first button's names with the next
        /// free suffix: bg_line_1, icon_background_1, icon_checkmark_1, lock_background_1 and
        /// lock_checkmark_1.
        /// </summary>
        private UEButton _btn_playerInfo01;
        public UEButton btn_playerInfo01
        {
            get { if (_btn_playerInfo01==null)
             _btn_playerInfo01 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01");
                return _btn_playerInfo01;
            }
        }
        
        private UEImage _img_bg_line_1;
        public UEImage img_bg_line_1
        {
            get { if (_img_bg_line_1==null)
             _img_bg_line_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/bg_line");
                return _img_bg_line_1;
            }
        }
        
        private UEImage _img_icon_background_1;
        public UEImage img_icon_background_1
        {
            get { if (_img_icon_background_1==null)
             _img_icon_background_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_background");
                return _img_icon_background_1;
            }
        }
        
        /// <summary>
        /// Worked suffix example: img_image (topleft) and img_image_1 to img_image_4 (first button)
        /// come before it, so this one under playerInfo01/icon_background is img_image_5. Its text
        /// sibling is txt_textPro_4 for the same reason.
        /// </summary>
        private UEImage _img_image_5;
        public UEImage img_image_5
        {
            get { if (_img_image_5==null)
             _img_image_5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_background/img_image");
                return _img_image_5;
            }
        }
        
        private UEText _txt_textPro_4;
        public UEText txt_textPro_4
        {
            get { if (_txt_textPro_4==null)
             _txt_textPro_4 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_background/txt_textPro");
                return _txt_textPro_4;
            }
        }
        
        private UEImage _img_icon_checkmark_1;
        public UEImage img_icon_checkmark_1
        {
            get { if (_img_icon_checkmark_1==null)
             _img_icon_checkmark_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_checkmark");
                return _img_icon_checkmark_1;
            }
        }
        
        private UEImage _img_bg_selct_2;
        public UEImage img_bg_selct_2
        {
            get { if (_img_bg_selct_2==null)
             _img_bg_selct_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_checkmark/bg_selct");
                return _img_bg_selct_2;
            }
        }
        
        private UEImage _img_image_6;
        public UEImage img_image_6
        {
            get { if (_img_image_6==null)
             _img_image_6 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_checkmark/img_image");
                return _img_image_6;
            }
        }
        
        private UEText _txt_textPro_5;
        public UEText txt_textPro_5
        {
            get { if (_txt_textPro_5==null)
             _txt_textPro_5 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/icon_checkmark/txt_textPro");
                return _txt_textPro_5;
            }
        }
        
        private UEImage _img_lock_background_1;
        public UEImage img_lock_background_1
        {
            get { if (_img_lock_background_1==null)
             _img_lock_background_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_background");
                return _img_lock_background_1;
            }
        }
        
        private UEImage _img_image_7;
        public UEImage img_image_7
        {
            get { if (_img_image_7==null)
             _img_image_7 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_background/img_image");
                return _img_image_7;
            }
        }
        
        private UEText _txt_textPro_6;
        public UEText txt_textPro_6
        {
            get { if (_txt_textPro_6==null)
             _txt_textPro_6 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_background/txt_textPro");
                return _txt_textPro_6;
            }
        }
        
        private UEImage _img_lock_checkmark_1;
        public UEImage img_lock_checkmark_1
        {
            get { if (_img_lock_checkmark_1==null)
             _img_lock_checkmark_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_checkmark");
                return _img_lock_checkmark_1;
            }
        }
        
        private UEImage _img_bg_selct_3;
        public UEImage img_bg_selct_3
        {
            get { if (_img_bg_selct_3==null)
             _img_bg_selct_3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_checkmark/bg_selct");
                return _img_bg_selct_3;
            }
        }
        
        private UEImage _img_image_8;
        public UEImage img_image_8
        {
            get { if (_img_image_8==null)
             _img_image_8 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_checkmark/img_image");
                return _img_image_8;
            }
        }
        
        private UEText _txt_textPro_7;
        public UEText txt_textPro_7
        {
            get { if (_txt_textPro_7==null)
             _txt_textPro_7 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo01/lock_checkmark/txt_textPro");
                return _txt_textPro_7;
            }
        }
        
        /// <summary>
        /// Third button. Its singly repeated names take suffix _2: bg_line_2, icon_background_2 and
        /// so on.
        /// </summary>
        private UEButton _btn_playerInfo02;
        public UEButton btn_playerInfo02
        {
            get { if (_btn_playerInfo02==null)
             _btn_playerInfo02 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02");
                return _btn_playerInfo02;
            }
        }
        
        private UEImage _img_bg_line_2;
        public UEImage img_bg_line_2
        {
            get { if (_img_bg_line_2==null)
             _img_bg_line_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/bg_line");
                return _img_bg_line_2;
            }
        }
        
        private UEImage _img_icon_background_2;
        public UEImage img_icon_background_2
        {
            get { if (_img_icon_background_2==null)
             _img_icon_background_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_background");
                return _img_icon_background_2;
            }
        }
        
        /// <summary>
        /// Under playerInfo02/icon_background. Eight img_image members come before it within the
        /// group, plus the topleft one, so the suffix is _9.
        /// </summary>
        private UEImage _img_image_9;
        public UEImage img_image_9
        {
            get { if (_img_image_9==null)
             _img_image_9 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_background/img_image");
                return _img_image_9;
            }
        }
        
        private UEText _txt_textPro_8;
        public UEText txt_textPro_8
        {
            get { if (_txt_textPro_8==null)
             _txt_textPro_8 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_background/txt_textPro");
                return _txt_textPro_8;
            }
        }
        
        private UEImage _img_icon_checkmark_2;
        public UEImage img_icon_checkmark_2
        {
            get { if (_img_icon_checkmark_2==null)
             _img_icon_checkmark_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_checkmark");
                return _img_icon_checkmark_2;
            }
        }
        
        private UEImage _img_bg_selct_4;
        public UEImage img_bg_selct_4
        {
            get { if (_img_bg_selct_4==null)
             _img_bg_selct_4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_checkmark/bg_selct");
                return _img_bg_selct_4;
            }
        }
        
        private UEImage _img_image_10;
        public UEImage img_image_10
        {
            get { if (_img_image_10==null)
             _img_image_10 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_checkmark/img_image");
                return _img_image_10;
            }
        }
        
        private UEText _txt_textPro_9;
        public UEText txt_textPro_9
        {
            get { if (_txt_textPro_9==null)
             _txt_textPro_9 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/icon_checkmark/txt_textPro");
                return _txt_textPro_9;
            }
        }
        
        private UEImage _img_lock_background_2;
        public UEImage img_lock_background_2
        {
            get { if (_img_lock_background_2==null)
             _img_lock_background_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_background");
                return _img_lock_background_2;
            }
        }
        
        private UEImage _img_image_11;
        public UEImage img_image_11
        {
            get { if (_img_image_11==null)
             _img_image_11 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_background/img_image");
                return _img_image_11;
            }
        }
        
        private UEText _txt_textPro_10;
        public UEText txt_textPro_10
        {
            get { if (_txt_textPro_10==null)
             _txt_textPro_10 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_background/txt_textPro");
                return _txt_textPro_10;
            }
        }
        
        private UEImage _img_lock_checkmark_2;
        public UEImage img_lock_checkmark_2
        {
            get { if (_img_lock_checkmark_2==null)
             _img_lock_checkmark_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_checkmark");
                return _img_lock_checkmark_2;
            }
        }
        
        private UEImage _img_bg_selct_5;
        public UEImage img_bg_selct_5
        {
            get { if (_img_bg_selct_5==null)
             _img_bg_selct_5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_checkmark/bg_selct");
                return _img_bg_selct_5;
            }
        }
        
        private UEImage _img_image_12;
        public UEImage img_image_12
        {
            get { if (_img_image_12==null)
             _img_image_12 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_checkmark/img_image");
                return _img_image_12;
            }
        }
        
        /// <summary>
        /// Last of the twelve txt_textPro members. It is the text inside playerInfo02's
        /// lock_checkmark.
        /// </summary>
        private UEText _txt_textPro_11;
        public UEText txt_textPro_11
        {
            get { if (_txt_textPro_11==null)
             _txt_textPro_11 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/trigger/ButtonGroup/playerInfo02/lock_checkmark/txt_textPro");
                return _txt_textPro_11;
            }
        }
        
        /// <summary>
        /// Second child of controller_left, next to the trigger group. It holds the backgrounds,
        /// rank title, player details, upgrade bar, array grid and prepare button.
        /// </summary>
        private UEContainer _cont_panel;
        public UEContainer cont_panel
        {
            get { if (_cont_panel==null)
             _cont_panel = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel");
                return _cont_panel;
            }
        }
        
        /// <summary>
        /// The five bg_di images are declared in the order 02, 05, 04, 01, 03. Their numbers are
        /// part of the object names and do not match declaration order.
        /// </summary>
        private UEImage _img_bg_di02;
        public UEImage img_bg_di02
        {
            get { if (_img_bg_di02==null)
             _img_bg_di02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_di02");
                return _img_bg_di02;
            }
        }
        
        private UEImage _img_bg_di05;
        public UEImage img_bg_di05
        {
            get { if (_img_bg_di05==null)
             _img_bg_di05 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_di05");
                return _img_bg_di05;
            }
        }
        
        private UEImage _img_bg_di04;
        public UEImage img_bg_di04
        {
            get { if (_img_bg_di04==null)
             _img_bg_di04 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_di04");
                return _img_bg_di04;
            }
        }
        
        private UEImage _img_bg_di01;
        public UEImage img_bg_di01
        {
            get { if (_img_bg_di01==null)
             _img_bg_di01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_di01");
                return _img_bg_di01;
            }
        }
        
        private UEImage _img_bg_di03;
        public UEImage img_bg_di03
        {
            get { if (_img_bg_di03==null)
             _img_bg_di03 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_di03");
                return _img_bg_di03;
            }
        }
        
        private UEImage _img_bg_rank;
        public UEImage img_bg_rank
        {
            get { if (_img_bg_rank==null)
             _img_bg_rank = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_rank");
                return _img_bg_rank;
            }
        }
        
        /// <summary>
        /// The title inside bg_rank. It is suffixed _1 only because the topleft title was declared
        /// first.
        /// </summary>
        private UEText _txt_title_1;
        public UEText txt_title_1
        {
            get { if (_txt_title_1==null)
             _txt_title_1 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_rank/txt_title");
                return _txt_title_1;
            }
        }
        
        /// <summary>
        /// Nested under txt_title rather than beside it, so its path includes txt_title. Moving the
        /// title object changes this path too.
        /// </summary>
        private UEText _txt_titledisc;
        public UEText txt_titledisc
        {
            get { if (_txt_titledisc==null)
             _txt_titledisc = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/bg_rank/txt_title/txt_titledisc");
                return _txt_titledisc;
            }
        }
        
        private UEContainer _cont_approach_main;
        public UEContainer cont_approach_main
        {
            get { if (_cont_approach_main==null)
             _cont_approach_main = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main");
                return _cont_approach_main;
            }
        }
        
        /// <summary>
        /// A child named p directly under approach_main. A second object also named p, under
        /// playerarray/grid, is exposed as cont_p_1.
        /// </summary>
        private UEContainer _cont_p;
        public UEContainer cont_p
        {
            get { if (_cont_p==null)
             _cont_p = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/p");
                return _cont_p;
            }
        }
        
        private UEText _txt_name;
        public UEText txt_name
        {
            get { if (_txt_name==null)
             _txt_name = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_name");
                return _txt_name;
            }
        }
        
        /// <summary>
        /// This button sits under the txt_name text object, not under approach_main directly. Its
        /// own background image is the first of six background objects (img_background to
        /// img_background_5).
        /// </summary>
        private UEButton _btn_changename;
        public UEButton btn_changename
        {
            get { if (_btn_changename==null)
             _btn_changename = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_name/btn_changename");
                return _btn_changename;
            }
        }
        
        private UEImage _img_background;
        public UEImage img_background
        {
            get { if (_img_background==null)
             _img_background = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_name/btn_changename/background");
                return _img_background;
            }
        }
        
        private UEText _txt_fight;
        public UEText txt_fight
        {
            get { if (_txt_fight==null)
             _txt_fight = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_fight");
                return _txt_fight;
            }
        }
        
        private UEImage _img_icon_fight;
        public UEImage img_icon_fight
        {
            get { if (_img_icon_fight==null)
             _img_icon_fight = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_fight/icon_fight");
                return _img_icon_fight;
            }
        }
        
        /// <summary>
        /// The number text is a child of the txt_fight label, and icon_fight sits beside it. The
        /// same label-with-child-value layout is used for txt_grade with txt_gradenub and for
        /// txt_id with txt_idnumb.
        /// </summary>
        private UEText _txt_fightnumb;
        public UEText txt_fightnumb
        {
            get { if (_txt_fightnumb==null)
             _txt_fightnumb = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_fight/txt_fightnumb");
                return _txt_fightnumb;
            }
        }
        
        private UEText _txt_grade;
        public UEText txt_grade
        {
            get { if (_txt_grade==null)
             _txt_grade = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_grade");
                return _txt_grade;
            }
        }
        
        private UEText _txt_gradenub;
        public UEText txt_gradenub
        {
            get { if (_txt_gradenub==null)
             _txt_gradenub = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_grade/txt_gradenub");
                return _txt_gradenub;
            }
        }
        
        private UEText _txt_id;
        public UEText txt_id
        {
            get { if (_txt_id==null)
             _txt_id = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_id");
                return _txt_id;
            }
        }
        
        private UEText _txt_idnumb;
        public UEText txt_idnumb
        {
            get { if (_txt_idnumb==null)
             _txt_idnumb = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/txt_id/txt_idnumb");
                return _txt_idnumb;
            }
        }
        
        /// <summary>
        /// The button's background image is declared as img_background_1 because btn_changename's
        /// background was declared first.
        /// </summary>
        private UEButton _btn_editor;
        public UEButton btn_editor
        {
            get { if (_btn_editor==null)
             _btn_editor = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/btn_editor");
                return _btn_editor;
            }
        }
        
        private UEImage _img_background_1;
        public UEImage img_background_1
        {
            get { if (_img_background_1==null)
             _img_background_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/approach_main/btn_editor/background");
                return _img_background_1;
            }
        }
        
        private UEContainer _cont_progressbar_upgrad;
        public UEContainer cont_progressbar_upgrad
        {
            get { if (_cont_progressbar_upgrad==null)
             _cont_progressbar_upgrad = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/progressbar_upgrad");
                return _cont_progressbar_upgrad;
            }
        }
        
        /// <summary>
        /// The only non-button control that gets an event hook in OnCreate. The hierarchy object is
        /// upgrad_slider inside the progressbar_upgrad container, and the slider_ prefix in the
        /// member name comes from the component type.
        /// </summary>
        private UESlider _slider_upgrad_slider;
        public UESlider slider_upgrad_slider
        {
            get { if (_slider_upgrad_slider==null)
             _slider_upgrad_slider = UnityExtensions.FindUEComponent<UESlider>(m_uiTrans,"safetyarea/left/controller_left/panel/progressbar_upgrad/upgrad_slider");
                return _slider_upgrad_slider;
            }
        }
        
        private UEContainer _cont_upgrad_figure;
        public UEContainer cont_upgrad_figure
        {
            get { if (_cont_upgrad_figure==null)
             _cont_upgrad_figure = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/progressbar_upgrad/upgrad_figure");
                return _cont_upgrad_figure;
            }
        }
        
        /// <summary>
        /// Lives in upgrad_figure, a sibling of the slider inside progressbar_upgrad, so it is not
        /// a child of the slider itself.
        /// </summary>
        private UEText _txt_slider_add;
        public UEText txt_slider_add
        {
            get { if (_txt_slider_add==null)
             _txt_slider_add = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/progressbar_upgrad/upgrad_figure/txt_slider_add");
                return _txt_slider_add;
            }
        }
        
        private UEContainer _cont_playerarray;
        public UEContainer cont_playerarray
        {
            get { if (_cont_playerarray==null)
             _cont_playerarray = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/playerarray");
                return _cont_playerarray;
            }
        }
        
        /// <summary>
        /// The hierarchy has an image named playerarray inside the container also named
        /// playerarray. Because cont_playerarray already uses that name, this member gets suffix _1
        /// even though it is the first image of that name.
        /// </summary>
        private UEImage _img_playerarray_1;
        public UEImage img_playerarray_1
        {
            get { if (_img_playerarray_1==null)
             _img_playerarray_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/playerarray/playerarray");
                return _img_playerarray_1;
            }
        }
        
        private UEText _txt_title_2;
        public UEText txt_title_2
        {
            get { if (_txt_title_2==null)
             _txt_title_2 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/left/controller_left/panel/playerarray/playerarray/txt_title");
                return _txt_title_2;
            }
        }
        
        /// <summary>
        /// grid and the p under it sit beside the playerarray image, not under it.
        /// </summary>
        private UEContainer _cont_grid;
        public UEContainer cont_grid
        {
            get { if (_cont_grid==null)
             _cont_grid = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/playerarray/grid");
                return _cont_grid;
            }
        }
        
        private UEContainer _cont_p_1;
        public UEContainer cont_p_1
        {
            get { if (_cont_p_1==null)
             _cont_p_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/controller_left/panel/playerarray/grid/p");
                return _cont_p_1;
            }
        }
        
        /// <summary>
        /// The last component under the left panel. Its background is img_background_2 in the
        /// shared background numbering.
        /// </summary>
        private UEButton _btn_preparefight;
        public UEButton btn_preparefight
        {
            get { if (_btn_preparefight==null)
             _btn_preparefight = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/left/controller_left/panel/btn_preparefight");
                return _btn_preparefight;
            }
        }
        
        private UEImage _img_arrow;
        public UEImage img_arrow
        {
            get { if (_img_arrow==null)
             _img_arrow = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/btn_preparefight/img_arrow");
                return _img_arrow;
            }
        }
        
        private UEImage _img_background_2;
        public UEImage img_background_2
        {
            get { if (_img_background_2==null)
             _img_background_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/controller_left/panel/btn_preparefight/background");
                return _img_background_2;
            }
        }
        
        /// <summary>
        /// Root of the center region. Like the other region roots, it is reached directly under
        /// safetyarea.
        /// </summary>
        private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get { if (_cont_center==null)
             _cont_center = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center");
                return _cont_center;
            }
        }
        
        /// <summary>
        /// Here the object in the hierarchy is itself named cont_container, so the cont_ prefix is
        /// part of the path string as well as the member name.
        /// </summary>
        private UEContainer _cont_container;
        public UEContainer cont_container
        {
            get { if (_cont_container==null)
             _cont_container = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/cont_container");
                return _cont_container;
            }
        }
        
        private UEContainer _cont_hero;
        public UEContainer cont_hero
        {
            get { if (_cont_hero==null)
             _cont_hero = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/hero");
                return _cont_hero;
            }
        }
        
        private UEContainer _controller_center;
        public UEContainer controller_center
        {
            get { if (_controller_center==null)
             _controller_center = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/controller_center");
                return _controller_center;
            }
        }
        
        /// <summary>
        /// Holds the background panels plus the cont_name and cont_state groups. In cont_name and
        /// cont_state the cont_ prefix is also part of the object name in the path.
        /// </summary>
        private UEContainer _cont_info_root;
        public UEContainer cont_info_root
        {
            get { if (_cont_info_root==null)
             _cont_info_root = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/info_root");
                return _cont_info_root;
            }
        }
        
        private UEImage _img_bg_panel;
        public UEImage img_bg_panel
        {
            get { if (_img_bg_panel==null)
             _img_bg_panel = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/info_root/bg_panel");
                return _img_bg_panel;
            }
        }
        
        private UEImage _img_bg_panel01;
        public UEImage img_bg_panel01
        {
            get { if (_img_bg_panel01==null)
             _img_bg_panel01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/info_root/bg_panel/bg_panel01");
                return _img_bg_panel01;
            }
        }
        
        private UEContainer _cont_name;
        public UEContainer cont_name
        {
            get { if (_cont_name==null)
             _cont_name = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/info_root/cont_name");
                return _cont_name;
            }
        }
        
        /// <summary>
        /// Third txt_name overall, after approach_main's txt_name (no suffix). The next one, under
        /// cont_state, is txt_name_2.
        /// </summary>
        private UEText _txt_name_1;
        public UEText txt_name_1
        {
            get { if (_txt_name_1==null)
             _txt_name_1 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/center/info_root/cont_name/txt_name");
                return _txt_name_1;
            }
        }
        
        /// <summary>
        /// As with btn_changename, this button is nested under a txt_name text object. Its
        /// background is img_background_3.
        /// </summary>
        private UEButton _btn_changeimage;
        public UEButton btn_changeimage
        {
            get { if (_btn_changeimage==null)
             _btn_changeimage = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/center/info_root/cont_name/txt_name/btn_changeimage");
                return _btn_changeimage;
            }
        }
        
        private UEImage _img_background_3;
        public UEImage img_background_3
        {
            get { if (_img_background_3==null)
             _img_background_3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/info_root/cont_name/txt_name/btn_changeimage/background");
                return _img_background_3;
            }
        }
        
        private UEContainer _cont_state;
        public UEContainer cont_state
        {
            get { if (_cont_state==null)
             _cont_state = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/info_root/cont_state");
                return _cont_state;
            }
        }
        
        private UEText _txt_name_2;
        public UEText txt_name_2
        {
            get { if (_txt_name_2==null)
             _txt_name_2 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/center/info_root/cont_state/txt_name");
                return _txt_name_2;
            }
        }
        
        private UEContainer _cont_hero_name_show;
        public UEContainer cont_hero_name_show
        {
            get { if (_cont_hero_name_show==null)
             _cont_hero_name_show = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center/hero_name_show");
                return _cont_hero_name_show;
            }
        }
        
        /// <summary>
        /// The only component exposed under hero_name_show. It is img_image_13 in the global
        /// img_image count.
        /// </summary>
        private UEImage _img_image_13;
        public UEImage img_image_13
        {
            get { if (_img_image_13==null)
             _img_image_13 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/hero_name_show/img_image");
                return _img_image_13;
            }
        }
        
        private UEContainer _cont_right;
        public UEContainer cont_right
        {
            get { if (_cont_right==null)
             _cont_right = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/right");
                return _cont_right;
            }
        }
        
        /// <summary>
        /// The right region exposes only this container and the region root. No buttons or texts
        /// under it get members here.
        /// </summary>
        private UEContainer _controller_right_buddy;
        public UEContainer controller_right_buddy
        {
            get { if (_controller_right_buddy==null)
             _controller_right_buddy = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/right/controller_right_buddy");
                return _controller_right_buddy;
            }
        }
        
        private UEContainer _cont_topright;
        public UEContainer cont_topright
        {
            get { if (_cont_topright==null)
             _cont_topright = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/topright");
                return _cont_topright;
            }
        }
        
        /// <summary>
        /// The exit button and the second return button share the same inner layout: img_image,
        /// background, and a txt_title under background. That layout explains the suffixes
        /// _14/_4/_3 here and _15/_5/_4 on btn_return_1.
        /// </summary>
        private UEButton _btn_exit;
        public UEButton btn_exit
        {
            get { if (_btn_exit==null)
             _btn_exit = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/topright/btn_exit");
                return _btn_exit;
            }
        }
        
        private UEImage _img_image_14;
        public UEImage img_image_14
        {
            get { if (_img_image_14==null)
             _img_image_14 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topright/btn_exit/img_image");
                return _img_image_14;
            }
        }
        
        private UEImage _img_background_4;
        public UEImage img_background_4
        {
            get { if (_img_background_4==null)
             _img_background_4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topright/btn_exit/background");
                return _img_background_4;
            }
        }
        
        private UEText _txt_title_3;
        public UEText txt_title_3
        {
            get { if (_txt_title_3==null)
             _txt_title_3 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/topright/btn_exit/background/txt_title");
                return _txt_title_3;
            }
        }
        
        /// <summary>
        /// The hierarchy object is named btn_return, the same as the topleft button. The _1 suffix
        /// exists only in code, and it is wired to its own handler On_btn_return_1.
        /// </summary>
        private UEButton _btn_return_1;
        public UEButton btn_return_1
        {
            get { if (_btn_return_1==null)
             _btn_return_1 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans,"safetyarea/topright/btn_return");
                return _btn_return_1;
            }
        }
        
        private UEImage _img_image_15;
        public UEImage img_image_15
        {
            get { if (_img_image_15==null)
             _img_image_15 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topright/btn_return/img_image");
                return _img_image_15;
            }
        }
        
        private UEImage _img_background_5;
        public UEImage img_background_5
        {
            get { if (_img_background_5==null)
             _img_background_5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topright/btn_return/background");
                return _img_background_5;
            }
        }
        
        private UEText _txt_title_4;
        public UEText txt_title_4
        {
            get { if (_txt_title_4==null)
             _txt_title_4 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans,"safetyarea/topright/btn_return/background/txt_title");
                return _txt_title_4;
            }
        }
        
        /// <summary>
        /// The remaining region containers (bottom, bottomleft, bottomright, up) are exposed
        /// without any children and have no handlers.
        /// </summary>
        private UEContainer _cont_bottom;
        public UEContainer cont_bottom
        {
            get { if (_cont_bottom==null)
             _cont_bottom = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/bottom");
                return _cont_bottom;
            }
        }
        
        private UEContainer _cont_bottomleft;
        public UEContainer cont_bottomleft
        {
            get { if (_cont_bottomleft==null)
             _cont_bottomleft = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/bottomleft");
                return _cont_bottomleft;
            }
        }
        
        private UEContainer _cont_bottomright;
        public UEContainer cont_bottomright
        {
            get { if (_cont_bottomright==null)
             _cont_bottomright = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/bottomright");
                return _cont_bottomright;
            }
        }
        
        private UEContainer _cont_up;
        public UEContainer cont_up
        {
            get { if (_cont_up==null)
             _cont_up = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/up");
                return _cont_up;
            }
        }


        /// <summary>
        /// Reads the getters of ten buttons and one slider and registers a handler on each. Those
        /// eleven components are therefore looked up here instead of on first use. Any other member
        /// is still resolved only when something reads it. The method returns true whatever
        /// base.OnCreate returned.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base implementation runs before any getter is touched here. m_uiTrans is not
            // assigned in this class, so anything it depends on must already be in place by then.
            base.OnCreate();
            // Each AddClickAction call pairs a getter with the same-named On_ handler. The
            // handlers are virtual, so at runtime the derived override is what gets called.
            btn_return.AddClickAction(On_btn_return);
            // All three playerInfo buttons get separate handlers, so each override can tell which
            // button in the group was pressed without checking the GameObject argument.
            btn_playerInfo.AddClickAction(On_btn_playerInfo);
            btn_playerInfo01.AddClickAction(On_btn_playerInfo01);
            btn_playerInfo02.AddClickAction(On_btn_playerInfo02);
            btn_changename.AddClickAction(On_btn_changename);
            btn_editor.AddClickAction(On_btn_editor);
            // Uses AddValueChangedAction instead of AddClickAction. Its handler therefore takes a
            // float value, not a GameObject.
            slider_upgrad_slider.AddValueChangedAction(On_slider_upgrad_slider);
            btn_preparefight.AddClickAction(On_btn_preparefight);
            btn_changeimage.AddClickAction(On_btn_changeimage);
            btn_exit.AddClickAction(On_btn_exit);
            btn_return_1.AddClickAction(On_btn_return_1);
            // Returns true after the eleven registrations.
            return true;
        }

        /// <summary>
        /// Empty in this class. It is called with a GameObject through the click action registered
        /// in OnCreate, and a derived class overrides it to react to the topleft return button.
        /// </summary>
        public virtual void On_btn_return(GameObject obj)
        {
        }
        /// <summary>
        /// First of three empty handlers for the playerInfo buttons. Each is registered to its own
        /// button, so overriding one does not affect the other two.
        /// </summary>
        public virtual void On_btn_playerInfo(GameObject obj)
        {
        }
        public virtual void On_btn_playerInfo01(GameObject obj)
        {
        }
        public virtual void On_btn_playerInfo02(GameObject obj)
        {
        }
        /// <summary>
        /// Empty here. Registered on the button nested under approach_main's txt_name.
        /// </summary>
        public virtual void On_btn_changename(GameObject obj)
        {
        }
        public virtual void On_btn_editor(GameObject obj)
        {
        }
        /// <summary>
        /// Takes the float given by the slider's value-changed action instead of a GameObject. It
        /// does nothing until a derived class overrides it.
        /// </summary>
        public virtual void On_slider_upgrad_slider(float value)
        {
        }
        public virtual void On_btn_preparefight(GameObject obj)
        {
        }
        public virtual void On_btn_changeimage(GameObject obj)
        {
        }
        /// <summary>
        /// Registered on btn_exit under topright. Like every handler in this class, it has no body,
        /// so pressing the button has no effect unless a subclass supplies one.
        /// </summary>
        public virtual void On_btn_exit(GameObject obj)
        {
        }
        /// <summary>
        /// Handler for the topright button that shares the name btn_return in the hierarchy.
        /// Keeping it separate from On_btn_return lets the two return buttons behave differently.
        /// </summary>
        public virtual void On_btn_return_1(GameObject obj)
        {
        }
    }
}
