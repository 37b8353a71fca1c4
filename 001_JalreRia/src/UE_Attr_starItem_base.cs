/*
 * Binds a star-attribute row UI object and hands out three text components and one effect
 * Transform through getters that find each child once and keep the reference. SetObjUI or Create
 * has to set m_uiTrans before any getter is read. Create binds first and then calls the
 * overridable OnCreate, whose base version only reports success.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_Attr_starItem_base : IMsgPipe
    {
        /// <summary> UIGameObject </summary>
        public GameObject m_objUI;
        /// <summary> UITransform </summary>
        protected Transform m_uiTrans;


        /// <summary> 文本框 </summary>
        private UETMPText _txt_gongjili01_h34_t2;
        /// <summary> 文本框 </summary>
        public UETMPText txt_gongjili01_h34_t2
        {
            get 
            {
                // Each getter caches its own reference, so the first read costs a search and later
                // reads return the stored field.
                if (_txt_gongjili01_h34_t2 == null) _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("gongjili01_h34_t2");

                return _txt_gongjili01_h34_t2;
            }
        }


        /// <summary> 文本框 </summary>
        private UETMPText _txt_gongji_h30_t2;
        /// <summary> 文本框 </summary>
        public UETMPText txt_gongji_h30_t2
        {
            get 
            {
                if (_txt_gongji_h30_t2 == null) _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("gongji_h30_t2");

                return _txt_gongji_h30_t2;
            }
        }


        /// <summary> 文本框 </summary>
        private UETMPText _txt_shuoming_h30_t2;
        /// <summary> 文本框 </summary>
        public UETMPText txt_shuoming_h30_t2
        {
            get 
            {
                if (_txt_shuoming_h30_t2 == null) _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h30_t2");

                return _txt_shuoming_h30_t2;
            }
        }


        /// <summary> Transform </summary>
        private Transform _eff_spell_levelUp_03;
        /// <summary> Transform </summary>
        public Transform eff_spell_levelUp_03
        {
            get 
            {
                // Uses plain Transform.Find, which returns null for a missing child. Unity's
                // overloaded == also treats a destroyed Transform as null, so in either case the
                // next read searches again.
                if (_eff_spell_levelUp_03 == null) _eff_spell_levelUp_03 = m_uiTrans.Find("eff_spell_levelUp_03");

                return _eff_spell_levelUp_03;
            }
        }


		/// <summary> 设置可用的模型体 </summary>
        public virtual void SetObjUI(GameObject objUI)
		{
			// On null, the previous binding stays and only an error is logged; cached children are
			// not reset when a new object is bound.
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

			// Returns OnCreate's result without checking whether binding succeeded.
			return OnCreate();
		}

		/// <summary> 自定义创建 </summary>
		protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
