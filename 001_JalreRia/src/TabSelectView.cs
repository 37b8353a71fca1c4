/*
 * Drives a tab strip whose label, row and highlight lists are matched by index. OnCreate forwards
 * each tab row's click to tabSelectViewDel. Refresh fills the title and tab names from the
 * attached TabSelectData and marks the row at its selectIndex.
 */
using UnityEngine;
using Global;
using GameData;
using Tableload;
using System.Collections.Generic;

namespace JalreRia
{
	public class TabSelectItemData
	{
		public int selectIndex;
		public List<string> stringList;

		public TabSelectItemData(int selectIndex, List<string> stringList)
		{
			this.selectIndex = selectIndex;
			this.stringList = stringList;
		}
	}

	public class TabSelectView : PluginBaseView
	{
		public List<HDLabel> lineLabs;
        public List<HDLabel> line2Labs;//天斗士特制
        public List<GameObject> lineGos;
		public List<GameObject> lineSelectGos;
        public HDLabel titleLab;
        public TabSelectViewDel tabSelectViewDel;

		public TabSelectView()
		{
			lineLabs = new List<HDLabel>();
            line2Labs = new List<HDLabel>();//天斗士特制
            lineGos = new List<GameObject>();
			lineSelectGos = new List<GameObject>();
		}

		public override void OnCreate()
		{
			base.OnCreate();

			// The loop is bounded by lineLabs.Count but indexes lineGos, so lineGos needs at least
			// as many entries.
			for (int i = 0; i < lineLabs.Count; i++)
			{
				// The delegate is read at click time, so it may be assigned after OnCreate; it
				// receives the clicked GameObject, not an index.
				UIEventListener.Get(lineGos[i]).onClick = (GameObject go) =>
				{
					if (this.tabSelectViewDel != null)
					{
						tabSelectViewDel(go);
					}
				};
			}
		}

		public override void Refresh()
		{
			if (titleLab != null)
			{
				this.titleLab.text = GetPluginData().GetTitleName();
			}

			for (int i = 0; i < lineLabs.Count; i++)
			{
				string tabName = GetPluginData().GetTabName(i);
				this.lineLabs[i].text = tabName;
				// A tab whose name is empty has its row hidden.
				this.lineGos[i].SetActive(tabName != "");
                // When any second-line labels exist, there must be one for each entry in lineLabs.
                if (line2Labs.Count > 0)
                { 
                    this.line2Labs[i].text = tabName;
                }
			}

			if (lineSelectGos != null)
			{
				int selectIndex = GetPluginData().GetData().selectIndex;
				for (int i = 0;i < lineSelectGos.Count; i++)
				{
					lineSelectGos[i].SetActive(selectIndex == i);
				}
			}
		}

		/// <summary>
		/// Returns null when no plugin data is attached; Refresh does not check for null, so data
		/// must be set before it runs.
		/// </summary>
		public TabSelectData GetPluginData()
		{
			if (this.pluginData == null)
			{
				return null;
			}
			return (TabSelectData)this.pluginData;
		}
	}
}
