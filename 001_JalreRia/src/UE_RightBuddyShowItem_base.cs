/*
 * Typed access to the parts of a buddy display item whose elements all sit under the posNode
 * child. SetObjUI records the root and its transform. Each property resolves its component from a
 * path under that transform on first read and then reuses the cached result. Create sets the root
 * and returns what OnCreate returns. OnCreate here wires nothing and returns true, leaving setup
 * to subclasses.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    /// <summary>
    ///  UE_RightBuddyShowItem 的简单描述(UE_RightBuddyShowItem_base.cs)
    /// </summary>
    public class UE_RightBuddyShowItem_base: IMsgPipe
    {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEContainer _con_posNode;
		public UEContainer con_posNode
		{
			get
			{
				if (_con_posNode == null)
				{
					// The path is relative to m_uiTrans, so SetObjUI must have received a non-null
					// object before any property is read.
					_con_posNode = m_uiTrans.FindUEComponent<UEContainer>("posNode");
				}
				return _con_posNode;
			}
		}
		private UETMPText _txt_name_h38;
		public UETMPText txt_name_h38
		{
			get
			{
				if (_txt_name_h38 == null)
				{
					_txt_name_h38 = m_uiTrans.FindUEComponent<UETMPText>("posNode/name_h38");
				}
				return _txt_name_h38;
			}
		}
		private UEImage _img_zhenwei_num01;
		public UEImage img_zhenwei_num01
		{
			get
			{
				if (_img_zhenwei_num01 == null)
				{
					_img_zhenwei_num01 = m_uiTrans.FindUEComponent<UEImage>("posNode/zhenwei_num/zhenwei_num01");
				}
				return _img_zhenwei_num01;
			}
		}
		private UEImage _img_common_daojukuang5;
		public UEImage img_common_daojukuang5
		{
			get
			{
				if (_img_common_daojukuang5 == null)
				{
					_img_common_daojukuang5 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiaosexinxi_size80/daojukuang/common_daojukuang5");
				}
				return _img_common_daojukuang5;
			}
		}
		private UEImage _img_wj_sunwukong_size80;
		public UEImage img_wj_sunwukong_size80
		{
			get
			{
				if (_img_wj_sunwukong_size80 == null)
				{
					_img_wj_sunwukong_size80 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiaosexinxi_size80/wj_sunwukong_size80");
				}
				return _img_wj_sunwukong_size80;
			}
		}
		private UEImage _img_huo_xiao01;
		public UEImage img_huo_xiao01
		{
			get
			{
				if (_img_huo_xiao01 == null)
				{
					_img_huo_xiao01 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiaosexinxi_size80/wuxing_xiao01/huo_xiao01");
				}
				return _img_huo_xiao01;
			}
		}
		private UEScrollView_horizontal _cont_StarScrollView;
		public UEScrollView_horizontal cont_StarScrollView
		{
            get
            {
				if(_cont_StarScrollView == null)
				{
					// Unlike the other properties, this uses Transform.Find and then GetComponent.
					// If the path is absent, Find returns null and the GetComponent call throws
					// NullReferenceException instead of returning null.
					_cont_StarScrollView = m_uiTrans.Find("posNode/jiaosexinxi_size80/xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
				}
				return _cont_StarScrollView;
			}
		}
        ///初始化赋值
        public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null) 
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}else{
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}

		///变量初始化
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			// The caller gets whatever OnCreate returns, so an override that returns false reports
			// failed setup.
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
						
			     return true;
		}
    }//endofcalss
}//endof namespace
