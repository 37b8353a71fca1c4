/*
 * Binds a UI object hierarchy to typed widget accessors and wires three input callbacks to
 * handlers that a subclass can override. Create stores the root through SetObjUI and then runs
 * OnCreate, which reads btn_scalmap, drop_sort and btn_scal and attaches On_btn_scalmap,
 * On_drop_sort and On_btn_scal to them. Each accessor finds its widget by a slash-separated path
 * under m_uiTrans and caches it in a private field. Because of this, m_uiTrans must be set before
 * any accessor is read. The handler bodies are empty, so the behaviour comes from overrides.
 */
using UnityEngine;
using UEGUI;

#pragma warning disable 0414
#pragma warning disable 0169
#pragma warning disable 0109
#pragma warning disable 1591
#pragma warning disable 3008
#pragma warning disable 1998

namespace JalreRia
{
    /// <summary>
    /// A mini - map of the city
    /// </summary>
    public class UE_ugui_smallmap_city : IMsgPipe
    {
        public GameObject m_objUI; //UI_ugui_smallmap_city
		/// <summary>
		/// Every accessor searches from this root. It is assigned only by a SetObjUI call with a
		/// non-null object, so accessors must not be read before Create or SetObjUI has run.
		/// </summary>
		protected Transform m_uiTrans;
		public UEContainer cont_Container
		{
			get
			{
				// The lookup runs only while the cache is null. If it returns null, the next read
				// searches the path again instead of keeping a result.
				if (_cont_Container == null)
				{
					_cont_Container = m_uiTrans.FindUEComponent<UEContainer>("Container");
				}
				return _cont_Container;
			}
		}
		private UEContainer _cont_Container;
		public UEButton btn_scalmap
		{
			get
			{
				if (_btn_scalmap == null)
				{
					_btn_scalmap = m_uiTrans.FindUEComponent<UEButton>("Container/btn_scalmap");
				}
				return _btn_scalmap;
			}
		}
		private UEButton _btn_scalmap;
		public UEImage img_image
		{
			get
			{
				if (_img_image == null)
				{
					// Shares the leaf name img_image with img_image_1 and img_image_2. Only the
					// full path, here under btn_scalmap/remark, tells the three apart.
					_img_image = m_uiTrans.FindUEComponent<UEImage>("Container/btn_scalmap/remark/img_image");
				}
				return _img_image;
			}
		}
		private UEImage _img_image;
		public UEContainer cont_mapnode
		{
			get
			{
				if (_cont_mapnode == null)
				{
					_cont_mapnode = m_uiTrans.FindUEComponent<UEContainer>("Container/mapnode");
				}
				return _cont_mapnode;
			}
		}
		private UEContainer _cont_mapnode;
		public UEImage img_mask
		{
			get
			{
				if (_img_mask == null)
				{
					_img_mask = m_uiTrans.FindUEComponent<UEImage>("Container/mapnode/mask");
				}
				return _img_mask;
			}
		}
		private UEImage _img_mask;
		public UEImage img_map
		{
			get
			{
				if (_img_map == null)
				{
					_img_map = m_uiTrans.FindUEComponent<UEImage>("Container/mapnode/mask/map");
				}
				return _img_map;
			}
		}
		private UEImage _img_map;
		public UEContainer cont_small_citymap_item
		{
			get
			{
				if (_cont_small_citymap_item == null)
				{
					_cont_small_citymap_item = m_uiTrans.FindUEComponent<UEContainer>("Container/mapnode/mask/map/small_citymap_item");
				}
				return _cont_small_citymap_item;
			}
		}
		private UEContainer _cont_small_citymap_item;
		public UEImage img_maskframe
		{
			get
			{
				if (_img_maskframe == null)
				{
					_img_maskframe = m_uiTrans.FindUEComponent<UEImage>("Container/mapnode/mask/maskframe");
				}
				return _img_maskframe;
			}
		}
		private UEImage _img_maskframe;
		public UEImage img_image_1
		{
			get
			{
				if (_img_image_1 == null)
				{
					// Same child name as img_image but under mapnode instead of
					// btn_scalmap/remark, which is why the accessor carries the _1 suffix.
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("Container/mapnode/img_image");
				}
				return _img_image_1;
			}
		}
		private UEImage _img_image_1;
		public UEText txt_cityname
		{
			get
			{
				if (_txt_cityname == null)
				{
					_txt_cityname = m_uiTrans.FindUEComponent<UEText>("Container/mapnode/img_image/txt_cityname");
				}
				return _txt_cityname;
			}
		}
		private UEText _txt_cityname;
		public UEText txt_gps
		{
			get
			{
				if (_txt_gps == null)
				{
					_txt_gps = m_uiTrans.FindUEComponent<UEText>("Container/mapnode/txt_gps");
				}
				return _txt_gps;
			}
		}
		private UEText _txt_gps;
		public UEContainer cont_channel
		{
			get
			{
				if (_cont_channel == null)
				{
					// The path segment is "channel " with a trailing space. The child object must
					// carry that exact name, and the path of drop_sort repeats it.
					_cont_channel = m_uiTrans.FindUEComponent<UEContainer>("Container/mapnode/channel ");
				}
				return _cont_channel;
			}
		}
		private UEContainer _cont_channel;
		public UEDropdown drop_sort
		{
			get
			{
				if (_drop_sort == null)
				{
					_drop_sort = m_uiTrans.FindUEComponent<UEDropdown>("Container/mapnode/channel /sort");
				}
				return _drop_sort;
			}
		}
		private UEDropdown _drop_sort;
		public UEButton btn_scal
		{
			get
			{
				if (_btn_scal == null)
				{
					_btn_scal = m_uiTrans.FindUEComponent<UEButton>("Container/mapnode/btn_scal");
				}
				return _btn_scal;
			}
		}
		private UEButton _btn_scal;
		public UEImage img_image_2
		{
			get
			{
				if (_img_image_2 == null)
				{
					_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("Container/mapnode/btn_scal/background/img_image");
				}
				return _img_image_2;
			}
		}
		private UEImage _img_image_2;

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                // Cached widget fields are not reset here. After a second call, any accessor that
                // was already read still returns the widget found under the earlier root.
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On null the previous root is kept. Create still goes on to OnCreate, which then
                // resolves widgets from whatever root was set before, if any.
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            // SetObjUI has to set m_uiTrans before OnCreate reads the accessors.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
			// Reading each accessor here performs and caches its lookup. Widgets not used here
			// stay unresolved until they are first read.
			btn_scalmap.AddClickAction(On_btn_scalmap);
			drop_sort.AddValueChangedAction(On_drop_sort);
			btn_scal.AddClickAction(On_btn_scal);
            // Returns true whatever the lookups found.
            return true;
        }
        /// <summary>
        /// Empty hook for a subclass to override. The three handlers are called only through the
        /// registrations made in OnCreate.
        /// </summary>
        public virtual void On_btn_scalmap(GameObject obj)
        {}
        public virtual void On_drop_sort(int value)
        {}
        public virtual void On_btn_scal(GameObject obj)
        {}
    }
}
