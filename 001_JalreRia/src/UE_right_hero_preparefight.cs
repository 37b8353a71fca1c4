/*
 * Resolves a large set of controls under one root transform by fixed relative paths, and caches
 * each component the first time its property is read. The controls are a background and a sprite
 * image, a dropdown, three slot toggles that share one child layout, six toggles under
 * toggle_grid, and a loop scroll view. Create stores the root through SetObjUI, and then OnCreate
 * reads ten of the properties to attach their callbacks. Every callback is an empty virtual, so
 * any behaviour comes from overrides. Properties that OnCreate does not read look up their
 * component only when first accessed.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_right_hero_preparefight : IMsgPipe
    {
        /// <summary>
        /// This field is public and writable. Assigning it directly leaves m_uiTrans unchanged, so
        /// lookups keep resolving against the old root; use SetObjUI to change both.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Every path string below is resolved relative to this transform, so it must be set before
        /// any property is read.
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Each backing field starts as null, and null means "not found yet". The getter keeps only
        /// a non-null result, so a lookup that comes back null is repeated on every later read.
        /// </summary>
        private UEImage _img_bg_spr=null;
        public UEImage img_bg_spr
        {
            get
            {
                if (_img_bg_spr == null)
                {
                    // The child node is named bg_spr. The img_ prefix exists only in the property
                    // name, so if the node is renamed, this string must change to match it.
                    _img_bg_spr = m_uiTrans.FindUEComponent<UEImage>("bg_spr");
                }
                return _img_bg_spr;
            }
        }
        private UEImage _img_spr=null;
        public UEImage img_spr
        {
            get
            {
                if (_img_spr == null)
                {
                    _img_spr = m_uiTrans.FindUEComponent<UEImage>("img_spr");
                }
                return _img_spr;
            }
        }
        private UEContainer _cont_hero_show=null;
        public UEContainer cont_hero_show
        {
            get
            {
                if (_cont_hero_show == null)
                {
                    // Path hero_show: the cont_ prefix appears only on the C# side.
                    _cont_hero_show = m_uiTrans.FindUEComponent<UEContainer>("hero_show");
                }
                return _cont_hero_show;
            }
        }
        private UEDropdown _drop_preparefight_array=null;
        public UEDropdown drop_preparefight_array
        {
            get
            {
                if (_drop_preparefight_array == null)
                {
                    // Path preparefight_array, without the drop_ prefix. OnCreate reads this
                    // property to attach its value-changed callback.
                    _drop_preparefight_array = m_uiTrans.FindUEComponent<UEDropdown>("preparefight_array");
                }
                return _drop_preparefight_array;
            }
        }
        private UEContainer _cont_grid_array=null;
        public UEContainer cont_grid_array
        {
            get
            {
                if (_cont_grid_array == null)
                {
                    // grid_array sits under fight_array. No property exposes fight_array itself;
                    // it appears only as a step in the paths.
                    _cont_grid_array = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array");
                }
                return _cont_grid_array;
            }
        }
        /// <summary>
        /// This is the first of three slot toggles. Each has the same subtree under bg_background:
        /// cont_have holds an image, a text and a mask with a head image, and p and img_select are
        /// siblings of cont_have.
        /// </summary>
        private UEToggle _tog_array01=null;
        public UEToggle tog_array01
        {
            get
            {
                if (_tog_array01 == null)
                {
                    _tog_array01 = m_uiTrans.FindUEComponent<UEToggle>("fight_array/grid_array/tog_array01");
                }
                return _tog_array01;
            }
        }
        private UEImage _img_icon_add=null;
        public UEImage img_icon_add
        {
            get
            {
                if (_img_icon_add == null)
                {
                    // Slot one has icon_add under bg_background. Slots two and three expose an
                    // img_image at that level instead.
                    _img_icon_add = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array01/bg_background/icon_add");
                }
                return _img_icon_add;
            }
        }
        private UEContainer _cont_have=null;
        public UEContainer cont_have
        {
            get
            {
                if (_cont_have == null)
                {
                    // Slot one's cont_have. The unsuffixed name belongs to slot one, and later
                    // slots get _1 and _2.
                    _cont_have = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array/tog_array01/bg_background/cont_have");
                }
                return _cont_have;
            }
        }
        private UEImage _img_image=null;
        public UEImage img_image
        {
            get
            {
                if (_img_image == null)
                {
                    // The image inside slot one's cont_have. Suffixes count repeated names in
                    // declaration order, not slot numbers. Slot two's background image becomes
                    // img_image_1, its cont_have image img_image_2, and slot three's two images
                    // img_image_3 and img_image_4.
                    _img_image = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array01/bg_background/cont_have/img_image");
                }
                return _img_image;
            }
        }
        private UEText _txt_text=null;
        public UEText txt_text
        {
            get
            {
                if (_txt_text == null)
                {
                    _txt_text = m_uiTrans.FindUEComponent<UEText>("fight_array/grid_array/tog_array01/bg_background/cont_have/txt_text");
                }
                return _txt_text;
            }
        }
        private UEContainer _cont_mask=null;
        public UEContainer cont_mask
        {
            get
            {
                if (_cont_mask == null)
                {
                    // The mask container wraps img_herohead, which is read through the next
                    // property.
                    _cont_mask = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array/tog_array01/bg_background/cont_have/mask");
                }
                return _cont_mask;
            }
        }
        private UEImage _img_herohead=null;
        public UEImage img_herohead
        {
            get
            {
                if (_img_herohead == null)
                {
                    // This is the deepest path in slot one, five levels below grid_array. Every
                    // intermediate node must keep its name for the lookup to succeed.
                    _img_herohead = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array01/bg_background/cont_have/mask/img_herohead");
                }
                return _img_herohead;
            }
        }
        private UEImage _img_p=null;
        public UEImage img_p
        {
            get
            {
                if (_img_p == null)
                {
                    // Node p sits directly under bg_background, beside cont_have, not inside it.
                    _img_p = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array01/bg_background/p");
                }
                return _img_p;
            }
        }
        private UEImage _img_select=null;
        public UEImage img_select
        {
            get
            {
                if (_img_select == null)
                {
                    // Slot one's img_select is a sibling of cont_have. Nothing in this class shows
                    // or hides it.
                    _img_select = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array01/bg_background/img_select");
                }
                return _img_select;
            }
        }
        /// <summary>
        /// Slot two starts here. Its properties use the suffix that follows the last one used for
        /// the same name, which for most names is _1.
        /// </summary>
        private UEToggle _tog_array02=null;
        public UEToggle tog_array02
        {
            get
            {
                if (_tog_array02 == null)
                {
                    _tog_array02 = m_uiTrans.FindUEComponent<UEToggle>("fight_array/grid_array/tog_array02");
                }
                return _tog_array02;
            }
        }
        private UEImage _img_image_1=null;
        public UEImage img_image_1
        {
            get
            {
                if (_img_image_1 == null)
                {
                    // This image is bg_background/img_image in slot two, the position that holds
                    // icon_add in slot one. It does not belong to slot one.
                    _img_image_1 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array02/bg_background/img_image");
                }
                return _img_image_1;
            }
        }
        private UEContainer _cont_have_1=null;
        public UEContainer cont_have_1
        {
            get
            {
                if (_cont_have_1 == null)
                {
                    // Slot two's cont_have takes suffix _1 because slot one took the bare name.
                    _cont_have_1 = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array/tog_array02/bg_background/cont_have");
                }
                return _cont_have_1;
            }
        }
        private UEImage _img_image_2=null;
        public UEImage img_image_2
        {
            get
            {
                if (_img_image_2 == null)
                {
                    // This is _2, not _1, because img_image_1 was already used one level up in
                    // this same slot.
                    _img_image_2 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array02/bg_background/cont_have/img_image");
                }
                return _img_image_2;
            }
        }
        private UEText _txt_text_1=null;
        public UEText txt_text_1
        {
            get
            {
                if (_txt_text_1 == null)
                {
                    // Slot two's text, with suffix _1, parallel to txt_text in slot one.
                    _txt_text_1 = m_uiTrans.FindUEComponent<UEText>("fight_array/grid_array/tog_array02/bg_background/cont_have/txt_text");
                }
                return _txt_text_1;
            }
        }
        private UEContainer _cont_mask_1=null;
        public UEContainer cont_mask_1
        {
            get
            {
                if (_cont_mask_1 == null)
                {
                    // Slot two's mask container, the parent of img_herohead_1.
                    _cont_mask_1 = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array/tog_array02/bg_background/cont_have/mask");
                }
                return _cont_mask_1;
            }
        }
        private UEImage _img_herohead_1=null;
        public UEImage img_herohead_1
        {
            get
            {
                if (_img_herohead_1 == null)
                {
                    _img_herohead_1 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array02/bg_background/cont_have/mask/img_herohead");
                }
                return _img_herohead_1;
            }
        }
        private UEImage _img_p_1=null;
        public UEImage img_p_1
        {
            get
            {
                if (_img_p_1 == null)
                {
                    // p under slot two's bg_background. The suffix count for p continues to
                    // img_p_2 and then cont_p_3.
                    _img_p_1 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array02/bg_background/p");
                }
                return _img_p_1;
            }
        }
        private UEImage _img_select_1=null;
        public UEImage img_select_1
        {
            get
            {
                if (_img_select_1 == null)
                {
                    // Slot two's selection image, the sibling of cont_have_1.
                    _img_select_1 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array02/bg_background/img_select");
                }
                return _img_select_1;
            }
        }
        /// <summary>
        /// Slot three mirrors slot two's layout. Its names carry _2, except img_image, whose count
        /// has reached _3 and _4.
        /// </summary>
        private UEToggle _tog_array03=null;
        public UEToggle tog_array03
        {
            get
            {
                if (_tog_array03 == null)
                {
                    _tog_array03 = m_uiTrans.FindUEComponent<UEToggle>("fight_array/grid_array/tog_array03");
                }
                return _tog_array03;
            }
        }
        private UEImage _img_image_3=null;
        public UEImage img_image_3
        {
            get
            {
                if (_img_image_3 == null)
                {
                    // This is the background-level image of slot three, and takes _3 as the next
                    // free suffix.
                    _img_image_3 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array03/bg_background/img_image");
                }
                return _img_image_3;
            }
        }
        private UEContainer _cont_have_2=null;
        public UEContainer cont_have_2
        {
            get
            {
                if (_cont_have_2 == null)
                {
                    // Slot three's cont_have, suffix _2 after slot two's _1.
                    _cont_have_2 = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array/tog_array03/bg_background/cont_have");
                }
                return _cont_have_2;
            }
        }
        private UEImage _img_image_4=null;
        public UEImage img_image_4
        {
            get
            {
                if (_img_image_4 == null)
                {
                    // The image inside slot three's cont_have, and the last img_image suffix in
                    // use.
                    _img_image_4 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array03/bg_background/cont_have/img_image");
                }
                return _img_image_4;
            }
        }
        private UEText _txt_text_2=null;
        public UEText txt_text_2
        {
            get
            {
                if (_txt_text_2 == null)
                {
                    _txt_text_2 = m_uiTrans.FindUEComponent<UEText>("fight_array/grid_array/tog_array03/bg_background/cont_have/txt_text");
                }
                return _txt_text_2;
            }
        }
        private UEContainer _cont_mask_2=null;
        public UEContainer cont_mask_2
        {
            get
            {
                if (_cont_mask_2 == null)
                {
                    // Slot three's mask, which parents img_herohead_2.
                    _cont_mask_2 = m_uiTrans.FindUEComponent<UEContainer>("fight_array/grid_array/tog_array03/bg_background/cont_have/mask");
                }
                return _cont_mask_2;
            }
        }
        private UEImage _img_herohead_2=null;
        public UEImage img_herohead_2
        {
            get
            {
                if (_img_herohead_2 == null)
                {
                    // Slot three's head image, nested through cont_have and mask like the other
                    // two slots.
                    _img_herohead_2 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array03/bg_background/cont_have/mask/img_herohead");
                }
                return _img_herohead_2;
            }
        }
        private UEImage _img_p_2=null;
        public UEImage img_p_2
        {
            get
            {
                if (_img_p_2 == null)
                {
                    _img_p_2 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array03/bg_background/p");
                }
                return _img_p_2;
            }
        }
        private UEImage _img_select_2=null;
        public UEImage img_select_2
        {
            get
            {
                if (_img_select_2 == null)
                {
                    // Slot three's selection image, the last property under grid_array.
                    _img_select_2 = m_uiTrans.FindUEComponent<UEImage>("fight_array/grid_array/tog_array03/bg_background/img_select");
                }
                return _img_select_2;
            }
        }
        private UEContainer _cont_toggle_grid=null;
        public UEContainer cont_toggle_grid
        {
            get
            {
                if (_cont_toggle_grid == null)
                {
                    // This container parents the six toggles that follow. Each is wired to its own
                    // handler in OnCreate, and nothing here links them to one another.
                    _cont_toggle_grid = m_uiTrans.FindUEComponent<UEContainer>("toggle_grid");
                }
                return _cont_toggle_grid;
            }
        }
        private UEToggle _tog_all=null;
        public UEToggle tog_all
        {
            get
            {
                if (_tog_all == null)
                {
                    // tog_all is registered separately from the five named toggles after it. No
                    // shown code makes it change their state.
                    _tog_all = m_uiTrans.FindUEComponent<UEToggle>("toggle_grid/tog_all");
                }
                return _tog_all;
            }
        }
        private UEToggle _tog_golden=null;
        public UEToggle tog_golden
        {
            get
            {
                if (_tog_golden == null)
                {
                    _tog_golden = m_uiTrans.FindUEComponent<UEToggle>("toggle_grid/tog_golden");
                }
                return _tog_golden;
            }
        }
        private UEToggle _tog_wood=null;
        public UEToggle tog_wood
        {
            get
            {
                if (_tog_wood == null)
                {
                    _tog_wood = m_uiTrans.FindUEComponent<UEToggle>("toggle_grid/tog_wood");
                }
                return _tog_wood;
            }
        }
        private UEToggle _tog_water=null;
        public UEToggle tog_water
        {
            get
            {
                if (_tog_water == null)
                {
                    _tog_water = m_uiTrans.FindUEComponent<UEToggle>("toggle_grid/tog_water");
                }
                return _tog_water;
            }
        }
        private UEToggle _tog_fire=null;
        public UEToggle tog_fire
        {
            get
            {
                if (_tog_fire == null)
                {
                    _tog_fire = m_uiTrans.FindUEComponent<UEToggle>("toggle_grid/tog_fire");
                }
                return _tog_fire;
            }
        }
        private UEToggle _tog_soil=null;
        public UEToggle tog_soil
        {
            get
            {
                if (_tog_soil == null)
                {
                    _tog_soil = m_uiTrans.FindUEComponent<UEToggle>("toggle_grid/tog_soil");
                }
                return _tog_soil;
            }
        }
        /// <summary>
        /// This view is only located, never configured or given a callback, in this class.
        /// </summary>
        private UELoopScrollView _lscv_loopscrollview=null;
        public UELoopScrollView lscv_loopscrollview
        {
            get
            {
                if (_lscv_loopscrollview == null)
                {
                    _lscv_loopscrollview = m_uiTrans.FindUEComponent<UELoopScrollView>("loopscrollview");
                }
                return _lscv_loopscrollview;
            }
        }
        private UEContainer _content=null;
        public UEContainer content
        {
            get
            {
                if (_content == null)
                {
                    // content is the only property without a type prefix, and it maps to
                    // loopscrollview/viewport/content.
                    _content = m_uiTrans.FindUEComponent<UEContainer>("loopscrollview/viewport/content");
                }
                return _content;
            }
        }
        private UEContainer _cont_p_3=null;
        public UEContainer cont_p_3
        {
            get
            {
                if (_cont_p_3 == null)
                {
                    // The name cont_p_3 follows img_p, img_p_1 and img_p_2. The suffix counts
                    // every property named after p, whatever its component type, and this p is a
                    // direct child of loopscrollview.
                    _cont_p_3 = m_uiTrans.FindUEComponent<UEContainer>("loopscrollview/p");
                }
                return _cont_p_3;
            }
        }
        /// <summary>
        /// Assigns both fields together. A later call with a different object does not clear the
        /// cached components, so properties already read still point into the earlier hierarchy.
        /// </summary>
        virtual public void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On null, only an error is logged. Both fields keep their previous values, and
                // the caller is not told through a return value.
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// SetObjUI must run before OnCreate, because OnCreate reads properties that dereference
        /// m_uiTrans. Create returns OnCreate's result.
        /// </summary>
        virtual public bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// Each property read here performs and caches its lookup, so these ten components are
        /// resolved at creation time while the rest stay deferred.
        /// </summary>
        protected virtual bool OnCreate()
        {
            // The dropdown reports its change as an int, which is passed to
            // On_drop_preparefight_array.
            drop_preparefight_array.AddValueChangedAction(On_drop_preparefight_array);
            // The three slot toggles each get their own handler, rather than one handler shared
            // across the slots.
            tog_array01.AddToggleAction(On_tog_array01);
            tog_array02.AddToggleAction(On_tog_array02);
            tog_array03.AddToggleAction(On_tog_array03);
            // The six toggles under toggle_grid are registered in declaration order.
            tog_all.AddToggleAction(On_tog_all);
            tog_golden.AddToggleAction(On_tog_golden);
            tog_wood.AddToggleAction(On_tog_wood);
            tog_water.AddToggleAction(On_tog_water);
            tog_fire.AddToggleAction(On_tog_fire);
            tog_soil.AddToggleAction(On_tog_soil);
            // This class never returns false here. Only an override can make Create report
            // failure.
            return true;
        }
        /// <summary>
        /// Empty unless overridden. It receives the int supplied by the dropdown's value-changed
        /// action.
        /// </summary>
        virtual public void On_drop_preparefight_array(int value)
        {
        }
        /// <summary>
        /// Empty unless overridden. It receives the bool supplied by slot one's toggle action.
        /// </summary>
        virtual public void On_tog_array01(bool value)
        {
        }
        virtual public void On_tog_array02(bool value)
        {
        }
        virtual public void On_tog_array03(bool value)
        {
        }
        /// <summary>
        /// Empty unless overridden, like each of the five handlers after it for the toggle_grid
        /// toggles.
        /// </summary>
        virtual public void On_tog_all(bool value)
        {
        }
        virtual public void On_tog_golden(bool value)
        {
        }
        virtual public void On_tog_wood(bool value)
        {
        }
        virtual public void On_tog_water(bool value)
        {
        }
        virtual public void On_tog_fire(bool value)
        {
        }
        /// <summary>
        /// This is the last of the six toggle_grid handlers, and it is empty like the others.
        /// </summary>
        virtual public void On_tog_soil(bool value)
        {
        }
    }
}
