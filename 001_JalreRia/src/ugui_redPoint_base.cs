/*
 * Wraps a red-point badge GameObject and exposes its child images and number text, each found by
 * relative path on first access and cached. Create stores the object and its transform, then runs
 * OnCreate, so the lookups work only once a non-null object is set. Subclasses override OnCreate,
 * Hide and Destroy, which do nothing here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UEGUI;
namespace JalreRia
{
    public class ugui_redPoint_base : IMsgPipe
    {
        public GameObject m_objUI = null;
        /// <summary>
        /// Root for every child lookup; it stays null until SetObjUI receives a non-null object.
        /// </summary>
        protected Transform m_uiTrans;
        UEImage _img_normal;
        public UEImage img_normal
        {
            get
            {
                // Cached after the first successful find; a failed lookup leaves it null, so the
                // search repeats on each access.
                if (_img_normal == null)
                {
                    _img_normal = m_uiTrans.FindUEComponent<UEImage>($"redPoint_normal");
                }

                return _img_normal;
            }
        }
        UEImage _img_text;
        public UEImage img_text
        {
            get
            {
                if (_img_text == null)
                {
                    _img_text = m_uiTrans.FindUEComponent<UEImage>($"redPoint_text");
                }

                return _img_text;
            }
        }
        UETMPText _text_textNum;
        public UETMPText text_textNum
        {
            get
            {
                if (_text_textNum == null)
                {
                    // This path nests under redPoint_num, the object behind img_Num.
                    _text_textNum = m_uiTrans.FindUEComponent<UETMPText>($"redPoint_num/textNum");
                }

                return _text_textNum;
            }
        }
        UEImage _img_Num;
        public UEImage img_Num
        {
            get
            {
                if (_img_Num == null)
                {
                    _img_Num = m_uiTrans.FindUEComponent<UEImage>($"redPoint_num");
                }

                return _img_Num;
            }
        }
        UEImage _img_box;
        public UEImage img_box
        {
            get
            {
                if (_img_box == null)
                {
                    _img_box = m_uiTrans.FindUEComponent<UEImage>($"redPoint_box");
                }

                return _img_box;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // A null object leaves any earlier m_objUI and m_uiTrans unchanged; only an error
                // is logged.
                Debug.LogError("SetObjUI objUI == null");
            }
        }



        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // Runs even when SetObjUI rejected the object, so OnCreate overrides cannot assume
            // m_uiTrans is set.
            return this.OnCreate();
        }

        protected virtual bool OnCreate()
        {
            return true;
        }

        public virtual void Hide()
        {

        }

        public override void Destroy()
        {
        }
    }
}
