/*
 * Binds an attribute-row UI object and exposes its child text, image and container components
 * through getters that look each child up once and keep it in a backing field. Create or SetObjUI
 * must run first, because every getter searches below m_uiTrans by a path relative to the bound
 * object. Once a lookup returns a non-null component, later reads reuse it; a null result is
 * searched again on the next read. Subclasses add their own setup by overriding OnCreate, which
 * Create calls right after binding.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_Attr_AddItem_base : IMsgPipe
    {
        /// <summary> UIGameObject </summary>
        public GameObject m_objUI;
        /// <summary> UITransform </summary>
        protected Transform m_uiTrans;


        /// <summary> 文本框 </summary>
        private UETMPText _txt_gongji_h30_t2;
        /// <summary> 文本框 </summary>
        public UETMPText txt_gongji_h30_t2
        {
            get 
            {
                // Needs m_uiTrans to be set already, so reading any getter before SetObjUI or
                // Create has bound an object cannot find anything.
                if (_txt_gongji_h30_t2 == null) _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("gongji_h30_t2");

                return _txt_gongji_h30_t2;
            }
        }


        /// <summary> 文本框 </summary>
        private UETMPText _txt_gongjili01_left;
        /// <summary> 文本框 </summary>
        public UETMPText txt_gongjili01_left
        {
            get 
            {
                if (_txt_gongjili01_left == null) _txt_gongjili01_left = m_uiTrans.FindUEComponent<UETMPText>("gongjili01_left");

                return _txt_gongjili01_left;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_cmn_icon_shuxing_gongji;
        /// <summary> 图片 </summary>
        public UEImage img_cmn_icon_shuxing_gongji
        {
            get 
            {
                if (_img_cmn_icon_shuxing_gongji == null) _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("cmn_icon_shuxing_gongji");

                return _img_cmn_icon_shuxing_gongji;
            }
        }


        /// <summary> 容器 </summary>
        private UEContainer _cont_AddNode;
        /// <summary> 容器 </summary>
        public UEContainer cont_AddNode
        {
            get 
            {
                if (_cont_AddNode == null) _cont_AddNode = m_uiTrans.FindUEComponent<UEContainer>("AddNode");

                return _cont_AddNode;
            }
        }


        /// <summary> 文本框 </summary>
        private UETMPText _txt_gongjili01_right;
        /// <summary> 文本框 </summary>
        public UETMPText txt_gongjili01_right
        {
            get 
            {
                // The path is relative to the bound object, so this text lives inside the AddNode
                // child, and deactivating cont_AddNode's GameObject also hides it.
                if (_txt_gongjili01_right == null) _txt_gongjili01_right = m_uiTrans.FindUEComponent<UETMPText>("AddNode/gongjili01_right");

                return _txt_gongjili01_right;
            }
        }


		/// <summary> 设置可用的模型体 </summary>
        public virtual void SetObjUI(GameObject objUI)
		{
			// A null argument only logs an error and keeps any earlier m_objUI and m_uiTrans.
			// Cached components are never cleared, so after binding a different object, getters
			// already read still return the old children.
			if (objUI != null) 
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else Debug.LogError("SetObjUI objUI == null");
		}
		
		/// <summary> 创建处理 </summary>
        public virtual bool Create(GameObject objUI)
		{
            SetObjUI(objUI);

			// OnCreate runs even when SetObjUI rejected a null object, so the base Create still
			// returns true in that case.
			return OnCreate();
		}

		/// <summary> 自定义创建 </summary>
		protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
