/*
 * Binds one item's prefab instance to typed accessors and wires a click on the button at path
 * "jiaose". Create stores the GameObject and caches its transform, then OnCreate attaches
 * On_ClickBtn_jiaose. All other elements sit under "jiaose" and are found lazily by fixed path on
 * their first read. They include six parent images under jiaose/xingji, each with a nested child
 * image, plus pinzhi, zhenwei and xuanzhong images. SetObjUI with a non-null object must run
 * before any accessor, because every lookup searches from m_uiTrans.
 */
namespace JalreRia
{
#pragma warning disable 0219, 0618
    using UEGUI;
    using UnityEngine;

    public class UE_rolelayitem : IMsgPipe
    {
		#region setter && getter
				/// <summary>
				/// Root of the bound item. It is assigned only by a SetObjUI call that receives a
				/// non-null object.
				/// </summary>
				public UnityEngine.GameObject m_objUI;
		/// <summary>
		/// Shared search root for all lookups below. It is null until SetObjUI succeeds.
		/// </summary>
		protected Transform       m_uiTrans;

		private UEButton _btn_jiaose;
		public UEButton btn_jiaose
		{
			get
			{
				// Only a non-null result is cached. A missing element is searched for again on
				// each read, and a found one is returned directly afterward. The accessors below
				// all repeat this.
				if(_btn_jiaose == null)
				{
					_btn_jiaose = m_uiTrans.FindUEComponent<UEButton>("jiaose");
				}
				return _btn_jiaose;
			}
		}
		private UEImage _img_YX_pinzhi01;
		public UEImage img_YX_pinzhi01
		{
			get
			{
				if(_img_YX_pinzhi01 == null)
				{
					_img_YX_pinzhi01 = m_uiTrans.FindUEComponent<UEImage>("jiaose/pinzhidi/YX_pinzhi01");
				}
				return _img_YX_pinzhi01;
			}
		}
		private UEImage _img_jiaose_1;
		public UEImage img_jiaose_1
		{
			get
			{
				if(_img_jiaose_1 == null)
				{
					// The _1 suffix keeps this member apart from btn_jiaose. Its path ends in a
					// second "jiaose" nested under "jiaose/mask", not at the button itself.
					_img_jiaose_1 = m_uiTrans.FindUEComponent<UEImage>("jiaose/mask/jiaose");
				}
				return _img_jiaose_1;
			}
		}
		private UEImage _img_huo;
		public UEImage img_huo
		{
			get
			{
				if(_img_huo == null)
				{
					_img_huo = m_uiTrans.FindUEComponent<UEImage>("jiaose/wuxing/huo");
				}
				return _img_huo;
			}
		}
		private UEImage _img_xing1;
		public UEImage img_xing1
		{
			get
			{
				if(_img_xing1 == null)
				{
					// The parent images here are xing1 to xing6 and their children xing01 to
					// xing06 share the same index. In UE_juesezhenweixinxi1 the parents start at
					// xing0 instead.
					_img_xing1 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing1");
				}
				return _img_xing1;
			}
		}
		private UEImage _img_xing01;
		public UEImage img_xing01
		{
			get
			{
				if(_img_xing01 == null)
				{
					_img_xing01 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing1/xing01");
				}
				return _img_xing01;
			}
		}
		private UEImage _img_xing2;
		public UEImage img_xing2
		{
			get
			{
				if(_img_xing2 == null)
				{
					_img_xing2 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing2");
				}
				return _img_xing2;
			}
		}
		private UEImage _img_xing02;
		public UEImage img_xing02
		{
			get
			{
				if(_img_xing02 == null)
				{
					_img_xing02 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing2/xing02");
				}
				return _img_xing02;
			}
		}
		private UEImage _img_xing3;
		public UEImage img_xing3
		{
			get
			{
				if(_img_xing3 == null)
				{
					_img_xing3 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing3");
				}
				return _img_xing3;
			}
		}
		private UEImage _img_xing03;
		public UEImage img_xing03
		{
			get
			{
				if(_img_xing03 == null)
				{
					_img_xing03 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing3/xing03");
				}
				return _img_xing03;
			}
		}
		private UEImage _img_xing4;
		public UEImage img_xing4
		{
			get
			{
				if(_img_xing4 == null)
				{
					_img_xing4 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing4");
				}
				return _img_xing4;
			}
		}
		private UEImage _img_xing04;
		public UEImage img_xing04
		{
			get
			{
				if(_img_xing04 == null)
				{
					_img_xing04 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing4/xing04");
				}
				return _img_xing04;
			}
		}
		private UEImage _img_xing5;
		public UEImage img_xing5
		{
			get
			{
				if(_img_xing5 == null)
				{
					_img_xing5 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing5");
				}
				return _img_xing5;
			}
		}
		private UEImage _img_xing05;
		public UEImage img_xing05
		{
			get
			{
				if(_img_xing05 == null)
				{
					_img_xing05 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing5/xing05");
				}
				return _img_xing05;
			}
		}
		private UEImage _img_xing6;
		public UEImage img_xing6
		{
			get
			{
				if(_img_xing6 == null)
				{
					_img_xing6 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing6");
				}
				return _img_xing6;
			}
		}
		private UEImage _img_xing06;
		public UEImage img_xing06
		{
			get
			{
				if(_img_xing06 == null)
				{
					_img_xing06 = m_uiTrans.FindUEComponent<UEImage>("jiaose/xingji/xing6/xing06");
				}
				return _img_xing06;
			}
		}
		private UEImage _img_pinzhi01;
		public UEImage img_pinzhi01
		{
			get
			{
				if(_img_pinzhi01 == null)
				{
					_img_pinzhi01 = m_uiTrans.FindUEComponent<UEImage>("jiaose/pinzhi/pinzhi01");
				}
				return _img_pinzhi01;
			}
		}
		private UEImage _img_zhenweidi;
		public UEImage img_zhenweidi
		{
			get
			{
				if(_img_zhenweidi == null)
				{
					_img_zhenweidi = m_uiTrans.FindUEComponent<UEImage>("jiaose/zhenweidi");
				}
				return _img_zhenweidi;
			}
		}
		private UEImage _img_zhenwei_num01;
		public UEImage img_zhenwei_num01
		{
			get
			{
				if(_img_zhenwei_num01 == null)
				{
					// This is the deepest path in the class, three levels below zhenweidi, which
					// has its own accessor, img_zhenweidi.
					_img_zhenwei_num01 = m_uiTrans.FindUEComponent<UEImage>("jiaose/zhenweidi/zhenwei_num/zhenwei_num01");
				}
				return _img_zhenwei_num01;
			}
		}
		private UEImage _img_xuanzhong;
		public UEImage img_xuanzhong
		{
			get
			{
				if(_img_xuanzhong == null)
				{
					_img_xuanzhong = m_uiTrans.FindUEComponent<UEImage>("jiaose/xuanzhong");
				}
				return _img_xuanzhong;
			}
		}
#endregion
        
        public virtual void SetObjUI(GameObject objUI)
        {
			// A null object is logged and ignored, leaving any earlier binding unchanged rather
			// than clearing it.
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
        public virtual bool Create(GameObject objUI)
        {
            // Order matters: OnCreate reads btn_jiaose through m_uiTrans, so the bind must happen
            // first. Without a valid bind, that read fails.
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // The handler is added each time OnCreate runs, and the method reports success
            // unconditionally.
            btn_jiaose.AddClickAction(On_ClickBtn_jiaose);
            return true;
        }

        /// <summary>
        /// Empty body. A subclass overrides it to respond to clicks, and btnGo is the button's
        /// GameObject.
        /// </summary>
        public virtual void On_ClickBtn_jiaose(GameObject btnGo) {
        }
    }
}
