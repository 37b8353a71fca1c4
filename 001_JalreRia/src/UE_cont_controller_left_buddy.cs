/*
 * Binds code to a fixed UI hierarchy: Create stores the root object through SetObjUI, and every
 * widget is then reached through a property that looks it up once by a slash-separated child path
 * under that root and caches it in a private field. OnCreate reads the dropdown, the three toggles
 * under fight_array/grid_array, the six toggles under toggle_grid and the two buttons, which
 * forces their lookup, and attaches one virtual handler to each. Every handler here has an empty
 * body, so any behavior must come from an override. SetObjUI must run before any property is read,
 * because every lookup starts from m_uiTrans.
 */
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_cont_controller_left_buddy: IMsgPipe
    {
        /// <summary>
        /// Root object of the bound hierarchy; it is public, but writing it directly does not
        /// update m_uiTrans, so SetObjUI is the way to change the root.
        /// </summary>
        public GameObject m_objUI;
        
        /// <summary>
        /// Transform of m_objUI and the starting point of every path lookup below; it stays unset
        /// until SetObjUI receives a non-null object, and the getters depend on it being set.
        /// </summary>
        protected Transform m_uiTrans;
        
        /// <summary>
        /// Every widget property follows this pattern: on first read it resolves its path relative
        /// to m_uiTrans, stores the result in its backing field and returns the cached value on
        /// later reads, so each path is looked up at most once while the result is non-null.
        /// </summary>
        public UEGUI.UEImage img_bg_spr
        {
            get 
            {
                // The cache is tested against null, so if a lookup yields null nothing is stored
                // and the same path is searched again on the next read instead of caching the
                // miss.
                if(_img_bg_spr == null){
                    _img_bg_spr = m_uiTrans.FindUEComponent<UEGUI.UEImage>("bg_spr");
                }
                return _img_bg_spr;
            }
        }
        /// <summary>
        /// Backing field for img_bg_spr, filled only by its getter and never cleared, so it keeps
        /// pointing into the first root even if SetObjUI later switches to another object.
        /// </summary>
        private UEGUI.UEImage _img_bg_spr;
        
        public UEGUI.UEImage img_spr
        {
            get 
            {
                if(_img_spr == null){
                    _img_spr = m_uiTrans.FindUEComponent<UEGUI.UEImage>("img_spr");
                }
                return _img_spr;
            }
        }
        private UEGUI.UEImage _img_spr;
        
        public UEGUI.UEContainer cont_hero_show
        {
            get 
            {
                if(_cont_hero_show == null){
                    _cont_hero_show = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("hero_show");
                }
                return _cont_hero_show;
            }
        }
        private UEGUI.UEContainer _cont_hero_show;
        
        public UEGUI.UEImage img_lineleft
        {
            get 
            {
                if(_img_lineleft == null){
                    // Nested paths such as this one pass through intermediate objects like
                    // txt_preparefight_title that have no property of their own; renaming or
                    // moving any segment of the path in the hierarchy breaks the lookup.
                    _img_lineleft = m_uiTrans.FindUEComponent<UEGUI.UEImage>("txt_preparefight_title/img_lineleft");
                }
                return _img_lineleft;
            }
        }
        private UEGUI.UEImage _img_lineleft;
        
        public UEGUI.UEImage img_lineright
        {
            get 
            {
                if(_img_lineright == null){
                    _img_lineright = m_uiTrans.FindUEComponent<UEGUI.UEImage>("txt_preparefight_title/img_lineright");
                }
                return _img_lineright;
            }
        }
        private UEGUI.UEImage _img_lineright;
        
        public UEGUI.UEDropdown drop_preparefight_array
        {
            get 
            {
                if(_drop_preparefight_array == null){
                    _drop_preparefight_array = m_uiTrans.FindUEComponent<UEGUI.UEDropdown>("preparefight_array");
                }
                return _drop_preparefight_array;
            }
        }
        private UEGUI.UEDropdown _drop_preparefight_array;
        
        public UEGUI.UEContainer cont_grid_array
        {
            get 
            {
                if(_cont_grid_array == null){
                    _cont_grid_array = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array");
                }
                return _cont_grid_array;
            }
        }
        private UEGUI.UEContainer _cont_grid_array;
        
        /// <summary>
        /// First of three slot toggles under fight_array/grid_array; each slot has its own subtree
        /// under bg_background, and the properties that follow it down to tog_array02 all resolve
        /// inside this toggle's subtree.
        /// </summary>
        public UEGUI.UEToggle tog_array01
        {
            get 
            {
                if(_tog_array01 == null){
                    _tog_array01 = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("fight_array/grid_array/tog_array01");
                }
                return _tog_array01;
            }
        }
        private UEGUI.UEToggle _tog_array01;
        
        /// <summary>
        /// Only tog_array01 has an icon_add child bound here; at the same place in the other two
        /// slots the bound child is bg_background/img_image, so the slots are not identical in what
        /// this class exposes.
        /// </summary>
        public UEGUI.UEImage img_icon_add
        {
            get 
            {
                if(_img_icon_add == null){
                    _img_icon_add = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array01/bg_background/icon_add");
                }
                return _img_icon_add;
            }
        }
        private UEGUI.UEImage _img_icon_add;
        
        public UEGUI.UEContainer cont_have
        {
            get 
            {
                if(_cont_have == null){
                    _cont_have = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array/tog_array01/bg_background/cont_have");
                }
                return _cont_have;
            }
        }
        private UEGUI.UEContainer _cont_have;
        
        /// <summary>
        /// The cont_have subtree (img_image, txt_text, mask and mask/img_herohead) is repeated for
        /// all three slots; for slots two and three the same child names come back with numeric
        /// suffixes.
        /// </summary>
        public UEGUI.UEImage img_image
        {
            get 
            {
                if(_img_image == null){
                    _img_image = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array01/bg_background/cont_have/img_image");
                }
                return _img_image;
            }
        }
        private UEGUI.UEImage _img_image;
        
        public UEGUI.UEText txt_text
        {
            get 
            {
                if(_txt_text == null){
                    _txt_text = m_uiTrans.FindUEComponent<UEGUI.UEText>("fight_array/grid_array/tog_array01/bg_background/cont_have/txt_text");
                }
                return _txt_text;
            }
        }
        private UEGUI.UEText _txt_text;
        
        public UEGUI.UEContainer cont_mask
        {
            get 
            {
                if(_cont_mask == null){
                    _cont_mask = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array/tog_array01/bg_background/cont_have/mask");
                }
                return _cont_mask;
            }
        }
        private UEGUI.UEContainer _cont_mask;
        
        public UEGUI.UEImage img_herohead
        {
            get 
            {
                if(_img_herohead == null){
                    _img_herohead = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array01/bg_background/cont_have/mask/img_herohead");
                }
                return _img_herohead;
            }
        }
        private UEGUI.UEImage _img_herohead;
        
        /// <summary>
        /// Path ends in a child named p directly under bg_background; the same name reappears in
        /// the other slots and under loopscrollview.
        /// </summary>
        public UEGUI.UEImage img_p
        {
            get 
            {
                if(_img_p == null){
                    _img_p = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array01/bg_background/p");
                }
                return _img_p;
            }
        }
        private UEGUI.UEImage _img_p;
        
        public UEGUI.UEImage img_select
        {
            get 
            {
                if(_img_select == null){
                    _img_select = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array01/bg_background/img_select");
                }
                return _img_select;
            }
        }
        private UEGUI.UEImage _img_select;
        
        /// <summary>
        /// Second slot toggle; from here on, property names repeat the first slot's names with a
        /// suffix, and the suffix counts earlier properties of the same name across the whole class
        /// rather than naming the slot.
        /// </summary>
        public UEGUI.UEToggle tog_array02
        {
            get 
            {
                if(_tog_array02 == null){
                    _tog_array02 = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("fight_array/grid_array/tog_array02");
                }
                return _tog_array02;
            }
        }
        private UEGUI.UEToggle _tog_array02;
        
        /// <summary>
        /// Worked example of the suffix rule: img_image is the first binding of that name (slot
        /// one, cont_have/img_image), so this one, slot two's bg_background/img_image, is
        /// img_image_1; slot two's cont_have/img_image becomes img_image_2, and slot three's two
        /// become img_image_3 and img_image_4. Slot two's own number is never in the name.
        /// </summary>
        public UEGUI.UEImage img_image_1
        {
            get 
            {
                if(_img_image_1 == null){
                    _img_image_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array02/bg_background/img_image");
                }
                return _img_image_1;
            }
        }
        private UEGUI.UEImage _img_image_1;
        
        public UEGUI.UEContainer cont_have_1
        {
            get 
            {
                if(_cont_have_1 == null){
                    _cont_have_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array/tog_array02/bg_background/cont_have");
                }
                return _cont_have_1;
            }
        }
        private UEGUI.UEContainer _cont_have_1;
        
        public UEGUI.UEImage img_image_2
        {
            get 
            {
                if(_img_image_2 == null){
                    _img_image_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array02/bg_background/cont_have/img_image");
                }
                return _img_image_2;
            }
        }
        private UEGUI.UEImage _img_image_2;
        
        public UEGUI.UEText txt_text_1
        {
            get 
            {
                if(_txt_text_1 == null){
                    _txt_text_1 = m_uiTrans.FindUEComponent<UEGUI.UEText>("fight_array/grid_array/tog_array02/bg_background/cont_have/txt_text");
                }
                return _txt_text_1;
            }
        }
        private UEGUI.UEText _txt_text_1;
        
        public UEGUI.UEContainer cont_mask_1
        {
            get 
            {
                if(_cont_mask_1 == null){
                    _cont_mask_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array/tog_array02/bg_background/cont_have/mask");
                }
                return _cont_mask_1;
            }
        }
        private UEGUI.UEContainer _cont_mask_1;
        
        public UEGUI.UEImage img_herohead_1
        {
            get 
            {
                if(_img_herohead_1 == null){
                    _img_herohead_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array02/bg_background/cont_have/mask/img_herohead");
                }
                return _img_herohead_1;
            }
        }
        private UEGUI.UEImage _img_herohead_1;
        
        public UEGUI.UEImage img_p_1
        {
            get 
            {
                if(_img_p_1 == null){
                    _img_p_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array02/bg_background/p");
                }
                return _img_p_1;
            }
        }
        private UEGUI.UEImage _img_p_1;
        
        public UEGUI.UEImage img_select_1
        {
            get 
            {
                if(_img_select_1 == null){
                    _img_select_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array02/bg_background/img_select");
                }
                return _img_select_1;
            }
        }
        private UEGUI.UEImage _img_select_1;
        
        /// <summary>
        /// Third slot toggle; its children carry suffix _2 for names seen twice before (cont_have,
        /// txt_text, mask, img_herohead, p, img_select) but _3 and _4 for img_image.
        /// </summary>
        public UEGUI.UEToggle tog_array03
        {
            get 
            {
                if(_tog_array03 == null){
                    _tog_array03 = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("fight_array/grid_array/tog_array03");
                }
                return _tog_array03;
            }
        }
        private UEGUI.UEToggle _tog_array03;
        
        public UEGUI.UEImage img_image_3
        {
            get 
            {
                if(_img_image_3 == null){
                    _img_image_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array03/bg_background/img_image");
                }
                return _img_image_3;
            }
        }
        private UEGUI.UEImage _img_image_3;
        
        public UEGUI.UEContainer cont_have_2
        {
            get 
            {
                if(_cont_have_2 == null){
                    _cont_have_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array/tog_array03/bg_background/cont_have");
                }
                return _cont_have_2;
            }
        }
        private UEGUI.UEContainer _cont_have_2;
        
        public UEGUI.UEImage img_image_4
        {
            get 
            {
                if(_img_image_4 == null){
                    _img_image_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array03/bg_background/cont_have/img_image");
                }
                return _img_image_4;
            }
        }
        private UEGUI.UEImage _img_image_4;
        
        public UEGUI.UEText txt_text_2
        {
            get 
            {
                if(_txt_text_2 == null){
                    _txt_text_2 = m_uiTrans.FindUEComponent<UEGUI.UEText>("fight_array/grid_array/tog_array03/bg_background/cont_have/txt_text");
                }
                return _txt_text_2;
            }
        }
        private UEGUI.UEText _txt_text_2;
        
        public UEGUI.UEContainer cont_mask_2
        {
            get 
            {
                if(_cont_mask_2 == null){
                    _cont_mask_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("fight_array/grid_array/tog_array03/bg_background/cont_have/mask");
                }
                return _cont_mask_2;
            }
        }
        private UEGUI.UEContainer _cont_mask_2;
        
        public UEGUI.UEImage img_herohead_2
        {
            get 
            {
                if(_img_herohead_2 == null){
                    _img_herohead_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array03/bg_background/cont_have/mask/img_herohead");
                }
                return _img_herohead_2;
            }
        }
        private UEGUI.UEImage _img_herohead_2;
        
        public UEGUI.UEImage img_p_2
        {
            get 
            {
                if(_img_p_2 == null){
                    _img_p_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array03/bg_background/p");
                }
                return _img_p_2;
            }
        }
        private UEGUI.UEImage _img_p_2;
        
        public UEGUI.UEImage img_select_2
        {
            get 
            {
                if(_img_select_2 == null){
                    _img_select_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("fight_array/grid_array/tog_array03/bg_background/img_select");
                }
                return _img_select_2;
            }
        }
        private UEGUI.UEImage _img_select_2;
        
        /// <summary>
        /// Parent container of the six toggles that follow; only the container itself is bound
        /// here, and each toggle is found by its own full path rather than through this property.
        /// </summary>
        public UEGUI.UEContainer cont_toggle_grid
        {
            get 
            {
                if(_cont_toggle_grid == null){
                    _cont_toggle_grid = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("toggle_grid");
                }
                return _cont_toggle_grid;
            }
        }
        private UEGUI.UEContainer _cont_toggle_grid;
        
        /// <summary>
        /// First of the six toggles under toggle_grid; OnCreate gives each one its own handler, and
        /// nothing in this class links their values or makes them exclusive.
        /// </summary>
        public UEGUI.UEToggle tog_all
        {
            get 
            {
                if(_tog_all == null){
                    _tog_all = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("toggle_grid/tog_all");
                }
                return _tog_all;
            }
        }
        private UEGUI.UEToggle _tog_all;
        
        public UEGUI.UEToggle tog_golden
        {
            get 
            {
                if(_tog_golden == null){
                    _tog_golden = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("toggle_grid/tog_golden");
                }
                return _tog_golden;
            }
        }
        private UEGUI.UEToggle _tog_golden;
        
        public UEGUI.UEToggle tog_wood
        {
            get 
            {
                if(_tog_wood == null){
                    _tog_wood = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("toggle_grid/tog_wood");
                }
                return _tog_wood;
            }
        }
        private UEGUI.UEToggle _tog_wood;
        
        public UEGUI.UEToggle tog_water
        {
            get 
            {
                if(_tog_water == null){
                    _tog_water = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("toggle_grid/tog_water");
                }
                return _tog_water;
            }
        }
        private UEGUI.UEToggle _tog_water;
        
        public UEGUI.UEToggle tog_fire
        {
            get 
            {
                if(_tog_fire == null){
                    _tog_fire = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("toggle_grid/tog_fire");
                }
                return _tog_fire;
            }
        }
        private UEGUI.UEToggle _tog_fire;
        
        public UEGUI.UEToggle tog_soil
        {
            get 
            {
                if(_tog_soil == null){
                    _tog_soil = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("toggle_grid/tog_soil");
                }
                return _tog_soil;
            }
        }
        private UEGUI.UEToggle _tog_soil;
        
        /// <summary>
        /// Loop scroll view; OnCreate attaches no handler to it, and neither content nor cont_p_3
        /// is read by OnCreate, so all three are resolved only when outside code reads them.
        /// </summary>
        public UEGUI.UELoopScrollView lscv_loopscrollview
        {
            get 
            {
                if(_lscv_loopscrollview == null){
                    _lscv_loopscrollview = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("loopscrollview");
                }
                return _lscv_loopscrollview;
            }
        }
        private UEGUI.UELoopScrollView _lscv_loopscrollview;
        
        /// <summary>
        /// Inner content container, found by a path that passes through a viewport child that is
        /// not bound.
        /// </summary>
        public UEGUI.UEContainer content
        {
            get 
            {
                if(_content == null){
                    _content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("loopscrollview/viewport/content");
                }
                return _content;
            }
        }
        private UEGUI.UEContainer _content;
        
        /// <summary>
        /// The suffix counts the name across types: the earlier img_p, img_p_1 and img_p_2 are
        /// images, so this fourth p, a container, becomes cont_p_3.
        /// </summary>
        public UEGUI.UEContainer cont_p_3
        {
            get 
            {
                if(_cont_p_3 == null){
                    _cont_p_3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("loopscrollview/p");
                }
                return _cont_p_3;
            }
        }
        private UEGUI.UEContainer _cont_p_3;
        
        /// <summary>
        /// One of the two buttons wired in OnCreate; its child images bg_select and icon_select are
        /// bound only for outside access and get no handlers.
        /// </summary>
        public UEGUI.UEButton btn_select
        {
            get 
            {
                if(_btn_select == null){
                    _btn_select = m_uiTrans.FindUEComponent<UEGUI.UEButton>("btn_select");
                }
                return _btn_select;
            }
        }
        private UEGUI.UEButton _btn_select;
        
        public UEGUI.UEImage img_bg_select
        {
            get 
            {
                if(_img_bg_select == null){
                    _img_bg_select = m_uiTrans.FindUEComponent<UEGUI.UEImage>("btn_select/bg_select");
                }
                return _img_bg_select;
            }
        }
        private UEGUI.UEImage _img_bg_select;
        
        public UEGUI.UEImage img_icon_select
        {
            get 
            {
                if(_img_icon_select == null){
                    _img_icon_select = m_uiTrans.FindUEComponent<UEGUI.UEImage>("btn_select/icon_select");
                }
                return _img_icon_select;
            }
        }
        private UEGUI.UEImage _img_icon_select;
        
        /// <summary>
        /// Second wired button, laid out like btn_select with a background and an icon child under
        /// it.
        /// </summary>
        public UEGUI.UEButton btn_filtrate
        {
            get 
            {
                if(_btn_filtrate == null){
                    _btn_filtrate = m_uiTrans.FindUEComponent<UEGUI.UEButton>("btn_filtrate");
                }
                return _btn_filtrate;
            }
        }
        private UEGUI.UEButton _btn_filtrate;
        
        public UEGUI.UEImage img_bg_filtrate
        {
            get 
            {
                if(_img_bg_filtrate == null){
                    _img_bg_filtrate = m_uiTrans.FindUEComponent<UEGUI.UEImage>("btn_filtrate/bg_filtrate");
                }
                return _img_bg_filtrate;
            }
        }
        private UEGUI.UEImage _img_bg_filtrate;
        
        public UEGUI.UEImage img_icon_filtrate
        {
            get 
            {
                if(_img_icon_filtrate == null){
                    _img_icon_filtrate = m_uiTrans.FindUEComponent<UEGUI.UEImage>("btn_filtrate/icon_filtrate");
                }
                return _img_icon_filtrate;
            }
        }
        private UEGUI.UEImage _img_icon_filtrate;
        
       
        /// <summary>
        /// Sets the root for all path lookups; virtual, so an override that does not call this base
        /// version must set m_objUI and m_uiTrans itself or every getter loses its starting point.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null input the call only logs an error and leaves any earlier m_objUI and
            // m_uiTrans in place, so lookups keep using the previous root, or none on a first
            // call.
            if (objUI != null)
            {
                m_objUI = objUI;
                // The transform is cached once here; the cached widget fields are not reset, so
                // widgets already looked up keep referring to the earlier hierarchy when the root
                // changes.
                m_uiTrans = m_objUI.transform;
            }
            else
                Debug.LogError("SetObjUI objUI == null");
        }
        
        /// <summary>
        /// Entry point for binding: stores the root, then wires handlers, and returns OnCreate's
        /// result; a false from an override of OnCreate reaches the caller unchanged.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even when SetObjUI was given null, because the return value of
            // SetObjUI is void and Create does no check of its own.
            return OnCreate();
        }
        
        /// <summary>
        /// Wires one handler per interactive widget; reading each property here also forces its
        /// path lookup, so a wrong path shows up at this point rather than at first use elsewhere.
        /// </summary>
        protected virtual bool OnCreate()
        {
            // The dropdown passes an int value to its handler, the toggles pass a bool and the
            // buttons pass a GameObject, matching the handler signatures below.
            drop_preparefight_array.AddValueChangedAction(On_drop_preparefight_array);
            tog_array01.AddToggleAction(On_tog_array01);
            tog_array02.AddToggleAction(On_tog_array02);
            tog_array03.AddToggleAction(On_tog_array03);
            // The six toggle_grid toggles are wired in the same order as their properties are
            // declared, each to its own method.
            tog_all.AddToggleAction(On_tog_all);
            tog_golden.AddToggleAction(On_tog_golden);
            tog_wood.AddToggleAction(On_tog_wood);
            tog_water.AddToggleAction(On_tog_water);
            tog_fire.AddToggleAction(On_tog_fire);
            tog_soil.AddToggleAction(On_tog_soil);
            // Buttons are registered through AddClickAction, the only registration kind here that
            // passes a GameObject to its handler.
            btn_select.AddClickAction(On_btn_select);
            btn_filtrate.AddClickAction(On_btn_filtrate);
            // This base version returns true on every run; it has no branch that returns false.
            return true;
        }
        
        /// <summary>
        /// Receives the dropdown's int value; empty here, so a change in the dropdown does nothing
        /// unless an override handles it.
        /// </summary>
        public virtual void On_drop_preparefight_array(int value)
        {
        }
        
        /// <summary>
        /// Slot handlers receive the new bool state of their toggle; each slot has its own method,
        /// so an override must handle each slot separately.
        /// </summary>
        public virtual void On_tog_array01(bool value)
        {
        }
        
        public virtual void On_tog_array02(bool value)
        {
        }
        
        public virtual void On_tog_array03(bool value)
        {
        }
        
        /// <summary>
        /// Each of the six toggle_grid handlers receives only its own toggle's bool state;
        /// comparing states between toggles would need the other properties read here.
        /// </summary>
        public virtual void On_tog_all(bool value)
        {
        }
        
        public virtual void On_tog_golden(bool value)
        {
        }
        
        public virtual void On_tog_wood(bool value)
        {
        }
        
        public virtual void On_tog_water(bool value)
        {
        }
        
        public virtual void On_tog_fire(bool value)
        {
        }
        
        public virtual void On_tog_soil(bool value)
        {
        }
        
        /// <summary>
        /// Click handlers receive a GameObject argument; the base body ignores it and does nothing.
        /// </summary>
        public virtual void On_btn_select(GameObject obj)
        {
        }
        
        /// <summary>
        /// Empty like every other handler in this class; overriding it is the only way to react to
        /// btn_filtrate.
        /// </summary>
        public virtual void On_btn_filtrate(GameObject obj)
        {
        }
    }
}
