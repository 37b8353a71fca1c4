/*
 * Base class for a list item that binds to an existing GameObject instead of owning one. Create
 * stores the object and its transform through SetObjUI and then runs OnCreate, which registers the
 * click handler of the card button. Every widget property resolves its path relative to m_uiTrans,
 * so SetObjUI must run before any of them is read. Subclasses override the virtual click handler
 * to react to taps and may extend SetObjUI or OnCreate.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
namespace JalreRia
{
	public class UE_DS_buddyChooseItem_base :IMsgPipe
	{
		public       UnityEngine.GameObject   m_objUI;
    	protected    UnityEngine.Transform    m_uiTrans;
		private UEGUI.UETMPButton _btn_YX_ka_di03;
		private UEGUI.UEImage _img_drawing_chest__86nezha_size80;
		private UEGUI.UEImage _img_cmn_icon_huo;
		private UEGUI.UEScrollView_horizontal _cont_xingjiScrollView;
		private UEGUI.UEContainer _cont_shangzhen;
		private UEGUI.UETMPText _text_zhenwei_h28;
		private UEGUI.UEContainer _cont_roundItem_Node;
		private UEGUI.UEImage _img_teshu_xuanzhong;
		/// <summary>
		/// Fetched lazily and cached like the other widget properties. A null result is looked up
		/// again on each read.
		/// </summary>
		public UEGUI.UETMPButton btn_YX_ka_di03{
			get
			{
				if(_btn_YX_ka_di03 == null)
				{
					_btn_YX_ka_di03 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("jiaose_daojukuang/YX_ka_di03");
				}
				return _btn_YX_ka_di03;
			}
		}
		public UEGUI.UEImage img_drawing_chest__86nezha_size80{
			get
			{
				if(_img_drawing_chest__86nezha_size80 == null)
				{
					_img_drawing_chest__86nezha_size80 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaose/drawing_chest__86nezha_size80");
				}
				return _img_drawing_chest__86nezha_size80;
			}
		}
		public UEGUI.UEImage img_cmn_icon_huo{
			get
			{
				if(_img_cmn_icon_huo == null)
				{
					_img_cmn_icon_huo = m_uiTrans.FindUEComponent<UEGUI.UEImage>("cmn_icon_huo");
				}
				return _img_cmn_icon_huo;
			}
		}
		public UEGUI.UEScrollView_horizontal cont_xingjiScrollView{
			get
			{
				if(_cont_xingjiScrollView == null)
				{
					_cont_xingjiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("xingji.ScrollView");
				}
				return _cont_xingjiScrollView;
			}
		}
		public UEGUI.UEContainer cont_shangzhen{
			get
			{
				if(_cont_shangzhen == null)
				{
					_cont_shangzhen = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("shangzhen");
				}
				return _cont_shangzhen;
			}
		}
		public UEGUI.UETMPText text_zhenwei_h28{
			get
			{
				if(_text_zhenwei_h28 == null)
				{
					_text_zhenwei_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shangzhen/zhenwei_h28");
				}
				return _text_zhenwei_h28;
			}
		}
		public UEGUI.UEContainer cont_roundItem_Node{
			get
			{
				if(_cont_roundItem_Node == null)
				{
					_cont_roundItem_Node = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("roundItem_Node");
				}
				return _cont_roundItem_Node;
			}
		}
		public UEGUI.UEImage img_teshu_xuanzhong{
			get
			{
				if(_img_teshu_xuanzhong == null)
				{
					_img_teshu_xuanzhong = m_uiTrans.FindUEComponent<UEGUI.UEImage>("teshu_xuanzhong");
				}
				return _img_teshu_xuanzhong;
			}
		}
     
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            // With a null argument, the previous m_objUI and m_uiTrans stay in place and only an
            // error is logged.
            if(objUI != null)
            {
                m_objUI       = objUI;
                m_uiTrans     = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
    	public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            // Create does not check whether SetObjUI accepted the object. OnCreate runs either
            // way, and its result becomes Create's result.
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
		    // Reading btn_YX_ka_di03 here triggers the path lookup, so the button must exist at
		    // that path under the item root.
		    btn_YX_ka_di03.AddClickAction(On_ClickBtn_YX_ka_di03);
		    

            return true;
        }
		//交互元素
		#region
	    //---------------btn_YX_ka_di03 Start
		public virtual void On_ClickBtn_YX_ka_di03(GameObject btnGo){}
	    //---------------btn_YX_ka_di03 End

		#endregion

	}
}
