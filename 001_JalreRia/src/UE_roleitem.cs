/*
 * Wraps one UI prefab instance and gives property access to its child images and one container,
 * each found by path under the root transform and cached after the first successful lookup. Create
 * stores the root through SetObjUI and then calls OnCreate. Here OnCreate wires nothing, so the
 * class only supplies lookups for subclasses or callers to use.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;
using Spine.Unity;
/*
This file is auto-generated.
Any handwritten touch-ups/modifications in this file will be overwritten on next auto-generation.
*/
namespace JalreRia
{ 
    // 该文件为自动生成的UI组件扩展脚本，不能手动修改其中代码
    public class UE_roleitem : IMsgPipe
	{ 
	
		// UI预设主节点
		public GameObject		m_objUI;
		/// <summary>
		/// Assigned only in SetObjUI. All control paths are resolved from it, so reading a property
		/// before that point searches from an unset transform.
		/// </summary>
		protected Transform		m_uiTrans;

        // 声明控件
        public UEImage img_YX_pinzhi01 
		{ get { if (_img_YX_pinzhi01 == null) { _img_YX_pinzhi01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "YX_pinzhi01"); } return _img_YX_pinzhi01; } } private UEImage _img_YX_pinzhi01;
		public UEImage img_icon 
		{ get { if (_img_icon == null) { _img_icon = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "jiaose/icon"); } return _img_icon; } } private UEImage _img_icon;
		/// <summary>
		/// Despite its prefix, this returns a UEImage, and no click handler is attached to it
		/// anywhere in this class.
		/// </summary>
		public UEImage btn_YX_kuang 
		{ get { if (_btn_YX_kuang == null) { _btn_YX_kuang = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "YX_kuang"); } return _btn_YX_kuang; } } private UEImage _btn_YX_kuang;
		/// <summary>
		/// This returns the "pinzhi" node as a container. The three images below it are reachable
		/// both through this container's hierarchy and directly through their own properties.
		/// </summary>
		public UEContainer cont_pinzhi 
		{ get { if (_cont_pinzhi == null) { _cont_pinzhi = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "pinzhi"); } return _cont_pinzhi; } } private UEContainer _cont_pinzhi;
		public UEImage img_pinzhi01 
		{ get { if (_img_pinzhi01 == null) { _img_pinzhi01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "pinzhi/pinzhi01"); } return _img_pinzhi01; } } private UEImage _img_pinzhi01;
		public UEImage img_pinzhi02 
		{ get { if (_img_pinzhi02 == null) { _img_pinzhi02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "pinzhi/pinzhi02"); } return _img_pinzhi02; } } private UEImage _img_pinzhi02;
		public UEImage img_pinzhi03 
		{ get { if (_img_pinzhi03 == null) { _img_pinzhi03 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "pinzhi/pinzhi03"); } return _img_pinzhi03; } } private UEImage _img_pinzhi03;
		/// <summary>
		/// The five images under "wuxing" are siblings with separate cached properties.
		/// </summary>
		public UEImage img_tu 
		{ get { if (_img_tu == null) { _img_tu = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "wuxing/tu"); } return _img_tu; } } private UEImage _img_tu;
		public UEImage img_huo 
		{ get { if (_img_huo == null) { _img_huo = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "wuxing/huo"); } return _img_huo; } } private UEImage _img_huo;
		public UEImage img_shui 
		{ get { if (_img_shui == null) { _img_shui = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "wuxing/shui"); } return _img_shui; } } private UEImage _img_shui;
		public UEImage img_mu 
		{ get { if (_img_mu == null) { _img_mu = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "wuxing/mu"); } return _img_mu; } } private UEImage _img_mu;
		public UEImage img_jin 
		{ get { if (_img_jin == null) { _img_jin = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "wuxing/jin"); } return _img_jin; } } private UEImage _img_jin;
		public UEImage img_xuanzhong 
		{ get { if (_img_xuanzhong == null) { _img_xuanzhong = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "xuanzhong"); } return _img_xuanzhong; } } private UEImage _img_xuanzhong;
		public UEImage img_hongdian 
		{ get { if (_img_hongdian == null) { _img_hongdian = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "hongdian"); } return _img_hongdian; } } private UEImage _img_hongdian;


		// 赋值一个UI预设，其预设名称必须和UI生成工具导出的完全一致(只能在OnCreat前赋值，否则无效)
        public virtual void SetObjUI(GameObject objUI)
		{ 
	          // A null argument only logs an error. Earlier root and transform values, and any
	          // cached controls, stay as they were.
	          if(objUI!= null)
	          {
		        m_objUI				= objUI;
		        m_uiTrans 			= m_objUI.transform;
	          }
	          else
	          {
		         Debug.LogError( "SetObjUI objUI == null" );
	          }
        }


		// 手动创建（动态创建UI在这里：传入一个预设clone的GameObject）
		public virtual bool	Create( GameObject objUI )
		{ 
			// The root must be set before OnCreate so that any lookups an override makes have a
			// transform to search.
			SetObjUI(objUI);
			return OnCreate();
		}

		// 请忽略这个函数，这个函数只是为了声明时好看
		protected virtual bool OnCreate()
        { 		
		    // The base initialisation registers nothing and always succeeds. An override that
		    // returns false makes Create return false.
		    return true;
        }

        // 请忽略这个函数，这个函数只是为了声明时好看
        public   UE_roleitem()
        {
        }
   } // class UE_roleitem
} // namespace JalreRia
