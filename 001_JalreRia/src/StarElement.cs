/*
 * Holds a star GameObject together with the UISprite component read from it when constructed.
 */
using GFramework;
using UnityEngine;

namespace JalreRia
{
	public class StarElement
	{
		public GameObject starObj;
		public UISprite starSpr;
		public StarElement(GameObject obj)
		{
			starObj = obj;
			starSpr = obj.GetComponent<UISprite>();
		} 
	}
}
