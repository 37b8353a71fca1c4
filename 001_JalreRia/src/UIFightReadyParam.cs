using UnityEngine;

using UE = global::UEGUI;
using Global;
using GameData;

//auto generation
namespace JalreRia
{
	/// <summary>
	/// Settings handed to the pre-fight screen; plain fields with no defaults beyond zero and
	/// false.
	/// </summary>
	public class UIFightReadyParam
	{
		//类型
		public UIType uiType;
		//快速战斗
		public int preparetype;
		//bool  控制界面显示
		public bool bShowEnterBtn;
		//进入战斗上阵的英雄位置
		public int heroIndex;
		//bool 是否从主界面进入
		public bool bEnterFromMain;

	}

}
