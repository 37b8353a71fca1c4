/*
 * Binds three container groups, putongji, dazhao and beidong, each with one image child, under a
 * GameObject supplied to Create. Every property resolves on first read. Unlike the sibling section
 * classes it has no text, button or click handler, and OnCreate just returns true. Create must
 * run, or SetObjUI be called, before any property is read, because every lookup starts from
 * m_uiTrans.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    public class UE_Common_itemDetail_skillItem_base : IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        public UEGUI.UEContainer cont_putongji
        {
            get
            {
                if (_cont_putongji == null)
                {
                    _cont_putongji = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("putongji");
                }
                return _cont_putongji;
            }
        }
        public UEGUI.UEImage img_sk_wukong_jn01_size65
        {
            get
            {
                if (_img_sk_wukong_jn01_size65 == null)
                {
                    // Image paths repeat their container's name as the first segment, but the
                    // container and the image are looked up and cached separately.
                    _img_sk_wukong_jn01_size65 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("putongji/sk_wukong_jn01_size65");
                }
                return _img_sk_wukong_jn01_size65;
            }
        }
        public UEGUI.UEContainer cont_dazhao
        {
            get
            {
                if (_cont_dazhao == null)
                {
                    _cont_dazhao = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("dazhao");
                }
                return _cont_dazhao;
            }
        }
        public UEGUI.UEImage img_sk_wukong_jn04_size65
        {
            get
            {
                if (_img_sk_wukong_jn04_size65 == null)
                {
                    // Only the dazhao image has a jn04 leaf; the other two images share jn01.
                    _img_sk_wukong_jn04_size65 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("dazhao/sk_wukong_jn04_size65");
                }
                return _img_sk_wukong_jn04_size65;
            }
        }
        public UEGUI.UEContainer cont_beidong
        {
            get
            {
                if (_cont_beidong == null)
                {
                    _cont_beidong = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("beidong");
                }
                return _cont_beidong;
            }
        }
        public UEGUI.UEImage img_sk_wukong_jn01_size65_1
        {
            get
            {
                if (_img_sk_wukong_jn01_size65_1 == null)
                {
                    // Same leaf as img_sk_wukong_jn01_size65, distinguished by the beidong parent;
                    // the _1 suffix marks the second binding.
                    _img_sk_wukong_jn01_size65_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("beidong/sk_wukong_jn01_size65");
                }
                return _img_sk_wukong_jn01_size65_1;
            }
        }
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            if (objUI != null)
            {
                // Rebinding to another object replaces the transform, but backing fields already
                // filled stay bound to components of the earlier object.
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // Performs no lookups, so no node is resolved at creation time.
            return true;
        }
        UEGUI.UEContainer _cont_putongji;
        UEGUI.UEImage _img_sk_wukong_jn01_size65;
        UEGUI.UEContainer _cont_dazhao;
        UEGUI.UEImage _img_sk_wukong_jn04_size65;
        UEGUI.UEContainer _cont_beidong;
        UEGUI.UEImage _img_sk_wukong_jn01_size65_1;
    }
}
