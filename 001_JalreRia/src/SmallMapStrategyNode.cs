/*
 * Computes a right-angled path between two points in the x-y plane. GetLinePos classifies startDir
 * against endDir as parallel, opposite or neither, and startDir as along +x, -x or +y, each within
 * 5 degrees. It then inserts one corner (an L shape) or two corners through a midpoint (a Z
 * shape). The returned list begins with startPos and ends with endPos, holding three or four
 * points, and corner points have z of 0.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public class SmallMapStrategyNode
	{
		public SmallMapStrategyNode(Transform parent, GameObject strategyObj)
		{
		}

		/// <summary>
		/// Each corner shares one coordinate with the point on each side of it, so every segment is
		/// horizontal or vertical in x and y.
		/// </summary>
		public static List<Vector3> GetLinePos(Vector3 startPos, Vector3 startDir, Vector3 endPos, Vector3 endDir)
		{
			List<Vector3> list = new List<Vector3>();
			list.Add(startPos);
			// These midpoints are used only by the opposite-direction branch, where the path turns
			// twice.
			float num = (startPos.x + endPos.x) * 0.5f;
			float num2 = (startPos.y + endPos.y) * 0.5f;
			// Vector3.Angle gives an unsigned angle, so a direction near -y matches none of the
			// +x, -x or +y tests and falls to the last else of each branch.
			float num3 = Mathf.Abs(Vector3.Angle(startDir, endDir));
			float num4 = Mathf.Abs(Vector3.Angle(startDir, new Vector3(1f, 0f, 0f)));
			float num5 = Mathf.Abs(Vector3.Angle(startDir, new Vector3(0f, 1f, 0f)));
			// Parallel directions use one corner: a start (0,0) and end (10,5) both facing +x take
			// the else case and add corner (10,0), going right and then up.
			if (num3 < 5f)
			{
				if (num4 < 5f)
				{
					if (startPos.x > endPos.x)
					{
						list.Add(new Vector3(startPos.x, endPos.y));
					}
					else
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
				}
				else if (Mathf.Abs(num4 - 180f) < 5f)
				{
					if (startPos.x > endPos.x)
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
					else
					{
						list.Add(new Vector3(startPos.x, endPos.y));
					}
				}
				else if (num5 < 5f)
				{
					if (startPos.y > endPos.y)
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
					else
					{
						list.Add(new Vector3(startPos.x, endPos.y));
					}
				}
				else if (startPos.y > endPos.y)
				{
					list.Add(new Vector3(startPos.x, endPos.y));
				}
				else
				{
					list.Add(new Vector3(endPos.x, startPos.y));
				}
			}
			else if (Mathf.Abs(num3 - 180f) < 5f)
			{
				if (num4 < 5f)
				{
					if (startPos.x > endPos.x)
					{
						list.Add(new Vector3(startPos.x, num2));
						list.Add(new Vector3(endPos.x, num2));
					}
					else
					{
						list.Add(new Vector3(num, startPos.y));
						list.Add(new Vector3(num, endPos.y));
					}
				}
				else if (Mathf.Abs(num4 - 180f) < 5f)
				{
					if (startPos.x > endPos.x)
					{
						list.Add(new Vector3(num, startPos.y));
						list.Add(new Vector3(num, endPos.y));
					}
					else
					{
						list.Add(new Vector3(startPos.x, num2));
						list.Add(new Vector3(endPos.x, num2));
					}
				}
				else if (num5 < 5f)
				{
					if (startPos.y > endPos.y)
					{
						list.Add(new Vector3(num, startPos.y));
						list.Add(new Vector3(num, endPos.y));
					}
					else
					{
						list.Add(new Vector3(startPos.x, num2));
						list.Add(new Vector3(endPos.x, num2));
					}
				}
				else if (startPos.y > endPos.y)
				{
					list.Add(new Vector3(startPos.x, num2));
					list.Add(new Vector3(endPos.x, num2));
				}
				else
				{
					list.Add(new Vector3(num, startPos.y));
					list.Add(new Vector3(num, endPos.y));
				}
			}
			else
			{
				// End-direction angles are needed only here, where the two directions are neither
				// parallel nor opposite.
				float num6 = Mathf.Abs(Vector3.Angle(endDir, new Vector3(1f, 0f, 0f)));
				float num7 = Mathf.Abs(Vector3.Angle(endDir, new Vector3(0f, 1f, 0f)));
				if (num4 < 5f)
				{
					if (num7 < 5f)
					{
						if (startPos.x > endPos.x || startPos.y < endPos.y)
						{
							list.Add(new Vector3(startPos.x, endPos.y));
						}
						else
						{
							list.Add(new Vector3(endPos.x, startPos.y));
						}
					}
					else if (startPos.x > endPos.x || startPos.y > endPos.y)
					{
						list.Add(new Vector3(startPos.x, endPos.y));
					}
					else
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
				}
				else if (Mathf.Abs(num4 - 180f) < 5f)
				{
					if (num7 < 5f)
					{
						if (startPos.x < endPos.x || startPos.y < endPos.y)
						{
							list.Add(new Vector3(startPos.x, endPos.y));
						}
						else
						{
							list.Add(new Vector3(endPos.x, startPos.y));
						}
					}
					else if (startPos.x < endPos.x || startPos.y > endPos.y)
					{
						list.Add(new Vector3(startPos.x, endPos.y));
					}
					else
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
				}
				else if (num5 < 5f)
				{
					if (num6 < 5f)
					{
						if (startPos.x > endPos.x)
						{
							list.Add(new Vector3(endPos.x, startPos.y));
						}
						else if (startPos.y > endPos.y)
						{
							list.Add(new Vector3(endPos.x, startPos.y));
						}
						else
						{
							list.Add(new Vector3(startPos.x, endPos.y));
						}
					}
					else if (startPos.x > endPos.x)
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
					else if (startPos.y > endPos.y)
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
					else
					{
						list.Add(new Vector3(startPos.x, endPos.y));
					}
				}
				else if (num6 < 5f)
				{
					if (startPos.x > endPos.x)
					{
						if (startPos.y > endPos.y)
						{
							list.Add(new Vector3(startPos.x, endPos.y));
						}
						else
						{
							list.Add(new Vector3(endPos.x, startPos.y));
						}
					}
					else
					{
						list.Add(new Vector3(endPos.x, startPos.y));
					}
				}
				else if (startPos.x > endPos.x)
				{
					list.Add(new Vector3(endPos.x, startPos.y));
				}
				else if (startPos.y > endPos.y)
				{
					list.Add(new Vector3(startPos.x, endPos.y));
				}
				else
				{
					list.Add(new Vector3(endPos.x, startPos.y));
				}
			}
			// The end point is added last, after the one or two corners.
			list.Add(endPos);
			return list;
		}
	}
}
