/*
 * Resolves four nested containers of a UI prefab, from safetyarea down to topright, rootGrid and
 * resourceItem, each found by its full path under m_uiTrans on first read and then cached. A read
 * searches again while the cached value is null. OnCreate only runs the base setup and reports
 * success; it registers no listeners.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
namespace JalreRia
{
	public class UE_ugui_resource : UGUIBase
	{
		private UEContainer _cont_safetyarea;
		private UEContainer _cont_topright;
		private UEContainer _cont_rootGrid;
		private UEContainer _cont_resourceItem;
		public UEContainer cont_safetyarea
		{
			get
			{
				if( _cont_safetyarea == null )
				{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}
		public UEContainer cont_topright
		{
			get
			{
				if( _cont_topright == null )
				{
					_cont_topright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright");
				}
				return _cont_topright;
			}
		}
		public UEContainer cont_rootGrid
		{
			get
			{
				if( _cont_rootGrid == null )
				{
					_cont_rootGrid = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/rootGrid");
				}
				return _cont_rootGrid;
			}
		}
		public UEContainer cont_resourceItem
		{
			get
			{
				if( _cont_resourceItem == null )
				{
					// resourceItem is the deepest node, a child of rootGrid, and it is found by
					// its full path rather than through the cached parent.
					_cont_resourceItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/rootGrid/resourceItem");
				}
				return _cont_resourceItem;
			}
		}
		protected override bool OnCreate()
		{
			base.OnCreate();
			return true;
		}
	}
}
