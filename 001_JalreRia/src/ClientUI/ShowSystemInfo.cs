/*
 * Builds a list of labelled device and graphics readings when the component is enabled, clears it
 * on disable, and draws each entry as a large bold label inside one scroll view on every OnGUI
 * pass. The list is filled once per enable, so the values are snapshots, not live readings. The
 * last entry reports a graphics score and tags which of two QualityLevelCheck calculations
 * produced it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ClientUI
{
	public class ShowSystemInfo : MonoBehaviour
	{
		private Vector2 m_scrollPos;
		private List<string> infos = new List<string>();

		static class Styles 
		{
			public static GUIStyle labelStyle = new GUIStyle("CenteredLabel")
			{
				fontSize = 32,
				fontStyle = FontStyle.Bold,
				padding = new RectOffset(20, 10, 5, 5),
				margin = new RectOffset(20, 10, 5, 5),
			};
		}

		private void OnEnable()
		{
			InitShownSystemInfos();
		}

		private void OnDisable()
		{
			infos.Clear();
		}

		private void OnGUI()
		{
			if (infos.Count > 0)
			{
				// The position is kept in a field and fed back each pass, so a scroll made by
				// dragging persists between OnGUI calls.
				m_scrollPos = GUILayout.BeginScrollView(m_scrollPos);

				for (int i = 0; i < infos.Count; ++i)
				{
					GUILayout.Label(infos[i], Styles.labelStyle);
				}

				GUILayout.EndScrollView();
			}
        }


		void InitShownSystemInfos()
		{
			infos.Clear();

			infos.Add("设备型号：" + SystemInfo.deviceModel);
			infos.Add("内存大小：" + SystemInfo.systemMemorySize.ToString());

			infos.Add("CPU Info:" + GetJavaSystemCpuName());

			infos.Add("处理器名称：" + SystemInfo.processorType);
			infos.Add("处理器数量：" + SystemInfo.processorCount.ToString());
			infos.Add("处理器频率：" + SystemInfo.processorFrequency.ToString());
			infos.Add("显卡名称：" + SystemInfo.graphicsDeviceName);
			infos.Add("显卡版本：" + SystemInfo.graphicsDeviceVersion);
			infos.Add("显存：" + SystemInfo.graphicsMemorySize.ToString());
			infos.Add("显卡供应商：" + SystemInfo.graphicsDeviceVendor);

			infos.Add("总评分：" + GetGraphicScore());
		}


		public string GetJavaSystemCpuName()
		{
			return GFramework.AndroidUtils.GetCPUInfo();
        }


		public string GetGraphicScore()
		{
			string str = string.Empty;
			float graphicScore = JalreRia.QualityLevelCheck.Instance.CalculateScoreMapBySocMap();
			// A zero from the SoC-map calculation counts as no result and falls back to
			// CalculateScore. For example, 0 yields CalculateScore's value tagged "(Use Plan 1)",
			// while 3.5 yields "3.5(Use Plan 2)".
			if (graphicScore == 0)
			{

				graphicScore = JalreRia.QualityLevelCheck.Instance.CalculateScore();
				str = graphicScore.ToString() + "(Use Plan 1)";
			}
			else
			{
				str = graphicScore.ToString() + "(Use Plan 2)";
			}

			return str;
		}
	}
}
