//this file is generate by UIGen. don't modify it!

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    /// <summary>
    /// Wraps one store item cell around a GameObject. SetObjUI binds the root object and its
    /// transform, and nineteen properties find child components by path under that transform and
    /// cache them. Either SetObjUI or Create must run before any property is read, because every
    /// lookup starts from m_uiTrans. Rebinding to a different object drops all cached components,
    /// so later reads resolve against the new hierarchy. OnCreate registers three overridable click
    /// handlers and uses bCreate to remove earlier registrations before adding them again.
    /// </summary>
    public class UE_goldStoreBaseItem : IMsgPipe
    {
        /// <summary>
        /// This is the root object of the cell. SetObjUI keeps this field and m_uiTrans in step,
        /// and compares a new object against it to decide whether the cached nodes are stale.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// This transform belongs to m_objUI and is the base of every path lookup below. It stays
        /// null until SetObjUI receives a non-null object.
        /// </summary>
        protected Transform m_uiTrans;

        #region UI节点声明
		/// <summary>
		/// These cache fields stay null until their property is first read. ClearNodes sets them
		/// back to null when the cell is bound to another object.
		/// </summary>
		private UEGUI.UETMPButton _btn_shangpin_di; 
		private UEGUI.UEImage _img_DJK_yuan_xiao3; 
		private UEGUI.UEImage _img_126_size90; 
		private UEGUI.UEImage _img_wj_sunwukong_size90; 
		private UEGUI.UEImage _img_suipian_size80; 
		private UEGUI.UETMPText _txt_shuliang_h24; 
		private UEGUI.UETMPText _txt_jiage_h34; 
		private UEGUI.UEImage _img_7_size40; 
		private UEGUI.UETMPText _txt_daojuming_h30; 
		private UEGUI.UEImage _img_daojuzhezhao; 
		private UEGUI.UEContainer _con_biaoqian_xuanzhuan10; 
		private UEGUI.UEImage _img_biaoqian_di; 
		private UEGUI.UETMPText _txt_dazhe_h34; 
		private UEGUI.UEImage _img_keduihuan_di; 
		/// <summary>
		/// This is the second node named shuliang_h24, the one under keduihuan. The _1 suffix keeps
		/// it apart from the node of the same name under jiaose.
		/// </summary>
		private UEGUI.UETMPText _txt_shuliang_h24_1; 
		private UEGUI.UETMPButton _btn_shouqin; 
		private UEGUI.UETMPButton _btn_weijiesuo_di_img; 
		private UEGUI.UETMPText _txt_shuoming_h22; 
		private UEGUI.UEImage _img_biaoqianzhezhao; 
		/// <summary>
		/// The lookup runs on first read and the result is kept. A null result is not kept, so a
		/// missing node is searched for again on every read.
		/// </summary>
		public UEGUI.UETMPButton btn_shangpin_di
        {
            get
            {
                if (_btn_shangpin_di == null)
                {
    				_btn_shangpin_di = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "shangpin_neirong/shangpin_di");
                }
                return _btn_shangpin_di;
            }
        } 
		public UEGUI.UEImage img_DJK_yuan_xiao3
        {
            get
            {
                if (_img_DJK_yuan_xiao3 == null)
                {
    				_img_DJK_yuan_xiao3 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/daojukuang/DJK_yuan_xiao3");
                }
                return _img_DJK_yuan_xiao3;
            }
        } 
		public UEGUI.UEImage img_126_size90
        {
            get
            {
                if (_img_126_size90 == null)
                {
    				_img_126_size90 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/126_size90");
                }
                return _img_126_size90;
            }
        } 
		public UEGUI.UEImage img_wj_sunwukong_size90
        {
            get
            {
                if (_img_wj_sunwukong_size90 == null)
                {
    				_img_wj_sunwukong_size90 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/jiaose/jiaose_background/wj_sunwukong_size90");
                }
                return _img_wj_sunwukong_size90;
            }
        } 
		public UEGUI.UEImage img_suipian_size80
        {
            get
            {
                if (_img_suipian_size80 == null)
                {
    				_img_suipian_size80 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/jiaose/suipian_size80");
                }
                return _img_suipian_size80;
            }
        } 
		public UEGUI.UETMPText txt_shuliang_h24
        {
            get
            {
                if (_txt_shuliang_h24 == null)
                {
    				_txt_shuliang_h24 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shangpin_neirong/jiaose/shuliang_h24");
                }
                return _txt_shuliang_h24;
            }
        } 
		public UEGUI.UETMPText txt_jiage_h34
        {
            get
            {
                if (_txt_jiage_h34 == null)
                {
    				_txt_jiage_h34 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shangpin_neirong/jiage/jiage_h34");
                }
                return _txt_jiage_h34;
            }
        } 
		public UEGUI.UEImage img_7_size40
        {
            get
            {
                if (_img_7_size40 == null)
                {
    				_img_7_size40 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/jiage/7_size40");
                }
                return _img_7_size40;
            }
        } 
		public UEGUI.UETMPText txt_daojuming_h30
        {
            get
            {
                if (_txt_daojuming_h30 == null)
                {
    				_txt_daojuming_h30 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shangpin_neirong/daojuming_h30");
                }
                return _txt_daojuming_h30;
            }
        } 
		public UEGUI.UEImage img_daojuzhezhao
        {
            get
            {
                if (_img_daojuzhezhao == null)
                {
    				_img_daojuzhezhao = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/daojuzhezhao");
                }
                return _img_daojuzhezhao;
            }
        } 
		/// <summary>
		/// This property is backed by _con_biaoqian_xuanzhuan10 and returns a UEContainer. The
		/// biaoqian_di and dazhe_h34 nodes below are found under this container's path.
		/// </summary>
		public UEGUI.UEContainer txt_biaoqian_xuanzhuan10
        {
            get
            {
                if (_con_biaoqian_xuanzhuan10 == null)
                {
    				_con_biaoqian_xuanzhuan10 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "shangpin_neirong/biaoqian_xuanzhuan10");
                }
                return _con_biaoqian_xuanzhuan10;
            }
        } 
		public UEGUI.UEImage img_biaoqian_di
        {
            get
            {
                if (_img_biaoqian_di == null)
                {
    				_img_biaoqian_di = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/biaoqian_xuanzhuan10/biaoqian_di");
                }
                return _img_biaoqian_di;
            }
        } 
		public UEGUI.UETMPText txt_dazhe_h34
        {
            get
            {
                if (_txt_dazhe_h34 == null)
                {
    				_txt_dazhe_h34 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shangpin_neirong/biaoqian_xuanzhuan10/dazhe_h34");
                }
                return _txt_dazhe_h34;
            }
        } 
		public UEGUI.UEImage img_keduihuan_di
        {
            get
            {
                if (_img_keduihuan_di == null)
                {
    				_img_keduihuan_di = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/keduihuan/keduihuan_di");
                }
                return _img_keduihuan_di;
            }
        } 
		public UEGUI.UETMPText txt_shuliang_h24_1
        {
            get
            {
                if (_txt_shuliang_h24_1 == null)
                {
    				_txt_shuliang_h24_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shangpin_neirong/keduihuan/shuliang_h24");
                }
                return _txt_shuliang_h24_1;
            }
        } 
		public UEGUI.UETMPButton btn_shouqin
        {
            get
            {
                if (_btn_shouqin == null)
                {
    				// The path repeats the shouqin segment. The button is therefore the child
    				// named shouqin inside the node of the same name.
    				_btn_shouqin = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "shangpin_neirong/shouqin/shouqin");
                }
                return _btn_shouqin;
            }
        } 
		public UEGUI.UETMPButton btn_weijiesuo_di_img
        {
            get
            {
                if (_btn_weijiesuo_di_img == null)
                {
    				_btn_weijiesuo_di_img = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "shangpin_neirong/weijiesuo/weijiesuo_di_img");
                }
                return _btn_weijiesuo_di_img;
            }
        } 
		public UEGUI.UETMPText txt_shuoming_h22
        {
            get
            {
                if (_txt_shuoming_h22 == null)
                {
    				_txt_shuoming_h22 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shangpin_neirong/weijiesuo/shuoming_h22");
                }
                return _txt_shuoming_h22;
            }
        } 
		public UEGUI.UEImage img_biaoqianzhezhao
        {
            get
            {
                if (_img_biaoqianzhezhao == null)
                {
    				_img_biaoqianzhezhao = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shangpin_neirong/weijiesuo/biaoqianzhezhao");
                }
                return _img_biaoqianzhezhao;
            }
        } 
 
        #endregion

        #region OnCreate & OnDestroy & OnUpdate

        /// <summary>
        /// A null objUI is only logged. In that case the previous binding and every cached
        /// component stay as they were.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null )
            {
                // Rebinding the same object keeps the caches, since they still point into its
                // hierarchy. For example, a cell moved from object A to object B runs ClearNodes
                // first, so the next btn_shouqin read finds B's button and not A's.
                if (objUI != m_objUI)
                {
                    ClearNodes();
                }
                m_objUI = objUI;
                // This is assigned on every valid call, even for the same object, so m_uiTrans
                // always matches m_objUI.
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// This method resets all nineteen cache fields. Any cache field added above must also be
        /// reset here, or it will keep returning a component from the previously bound object.
        /// </summary>
        private void ClearNodes()
        {
            _btn_shangpin_di = null;
            _img_DJK_yuan_xiao3 = null;
            _img_126_size90 = null;
            _img_wj_sunwukong_size90 = null;
            _img_suipian_size80 = null;
            _txt_shuliang_h24 = null;
            _txt_jiage_h34 = null;
            _img_7_size40 = null;
            _txt_daojuming_h30 = null;
            _img_daojuzhezhao = null;
            _con_biaoqian_xuanzhuan10 = null;
            _img_biaoqian_di = null;
            _txt_dazhe_h34 = null;
            _img_keduihuan_di = null;
            _txt_shuliang_h24_1 = null;
            _btn_shouqin = null;
            _btn_weijiesuo_di_img = null;
            _txt_shuoming_h22 = null;
            _img_biaoqianzhezhao = null;
        }

        /// <summary>
        /// The result is whatever OnCreate returns. If objUI is null, SetObjUI only logs, and
        /// OnCreate then works against the earlier binding, if there is one.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI); // ui三大件
            return OnCreate();
        }

        /// <summary>
        /// The first OnCreate sets this flag and nothing clears it. Every later OnCreate therefore
        /// takes the remove-then-add path.
        /// </summary>
        bool bCreate = false;
        protected virtual bool OnCreate()
        {
            // Removing before re-adding keeps each button from firing a handler twice after
            // repeated Create calls. SetObjUI clears the cached components on a rebind to a new
            // objUI, so the removal then targets the new cell's buttons.
            if(bCreate)
            {
			btn_shangpin_di.RemoveClickAction(On_ClickBtn_shangpin_di); 
			btn_shouqin.RemoveClickAction(On_ClickBtn_shouqin); 
			btn_weijiesuo_di_img.RemoveClickAction(On_ClickBtn_weijiesuo_di_img); 
			}
            bCreate = true;
			// Each handler is a delegate to a virtual method, so subclass overrides receive the
			// clicks without registering again. Because the flag is set before these adds, only
			// the adds from the previous OnCreate call are removed.
			btn_shangpin_di.AddClickAction(On_ClickBtn_shangpin_di); 
			btn_shouqin.AddClickAction(On_ClickBtn_shouqin); 
			btn_weijiesuo_di_img.AddClickAction(On_ClickBtn_weijiesuo_di_img); 
			return true;
        }

        /// <summary>
        /// This is an empty hook, and nothing in this class calls it.
        /// </summary>
        public virtual void OnUpdate()
        {
                }

    
        #endregion

        #region 事件响应

        /// <summary>
        /// This handles clicks on the shangpin_di button and is empty here. OnCreate registers it,
        /// so a subclass overrides it to act on the click.
        /// </summary>
        public virtual void On_ClickBtn_shangpin_di(UnityEngine.GameObject btnGo) 
        {
            
        } 
		 
		/// <summary>
		/// This handles clicks on the shouqin button found under shouqin/shouqin. It is empty here
		/// and meant to be overridden.
		/// </summary>
		public virtual void On_ClickBtn_shouqin(UnityEngine.GameObject btnGo) 
        {
            
        } 
		 
		/// <summary>
		/// This handles clicks on the weijiesuo_di_img button. It is empty here and meant to be
		/// overridden.
		/// </summary>
		public virtual void On_ClickBtn_weijiesuo_di_img(UnityEngine.GameObject btnGo) 
        {
            
        } 
		 

        #endregion

    }
}
