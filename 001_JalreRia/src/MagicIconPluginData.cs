/*
 * Adds no behaviour to IconPluginData: both constructors only forward to it, and transformCount is
 * one static value shared by all instances.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	/// <summary>
	/// Magic图标的数据包装类
	/// </summary>
    public class MagicIconPluginData : IconPluginData 
    {
		public MagicIconPluginData()
		{
		}
		public MagicIconPluginData(object o)
			: base(o)
		{
		}

		public static int transformCount = 10;
	}
}
