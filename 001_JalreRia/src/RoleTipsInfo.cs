/*
 * Plain holder grouping a template ID, a tips type, an untyped payload and a Vector3.
 */
using UnityEngine;

namespace JalreRia
{
	public class RoleTipsInfo
	{
		public int iTemplateID;

		public TipsType TipsType;

		public object tipsInfo;

		public Vector3 v;
	}
}
