using System;
using System.Collections.Generic;
using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// The cells of a scroll list: copies of a template, one per item, kept as the first children
    /// of the list's content in item order. The template (the content's first child at first
    /// use, unless one is given) and the cells not in use wait hidden on the list's own node.
    /// Other nodes found under the content are hidden and moved out with them.
    /// </summary>
    internal sealed class UECells
    {
        private GameObject m_template;
        private readonly List<GameObject> m_cells = new List<GameObject>();
        private readonly List<GameObject> m_free = new List<GameObject>();

        /// <summary>Makes node the template (hidden, on holder), unless it already is.</summary>
        public void SetTemplate(Transform node, Transform holder)
        {
            if (node == null || (m_template != null && ReferenceEquals(m_template.transform, node)))
            {
                return;
            }
            m_template = node.gameObject;
            m_template.SetActive(false);
            m_template.transform.SetParent(holder, false);
        }

        private GameObject Template(Transform holder, Transform content)
        {
            if (m_template == null)
            {
                Transform node = content.childCount > 0 ? content.GetChild(0) : content.Find("item");
                if (node == null)
                {
                    GameObject go = new GameObject("item", typeof(RectTransform));
                    go.transform.SetParent(content, false);
                    node = go.transform;
                }
                SetTemplate(node, holder);
            }
            return m_template;
        }

        /// <summary>Makes content hold exactly count active cells, in item order.</summary>
        public void Build(Transform holder, Transform content, int count)
        {
            GameObject tpl = Template(holder, content);
            m_cells.RemoveAll(c => c == null);
            m_free.RemoveAll(c => c == null);

            for (int i = content.childCount - 1; i >= 0; i--)
            {
                GameObject child = content.GetChild(i).gameObject;
                if (!m_cells.Contains(child))
                {
                    child.SetActive(false);
                    child.transform.SetParent(holder, false);
                }
            }

            while (m_cells.Count > count)
            {
                GameObject cell = m_cells[m_cells.Count - 1];
                m_cells.RemoveAt(m_cells.Count - 1);
                cell.SetActive(false);
                cell.transform.SetParent(holder, false);
                m_free.Add(cell);
            }

            while (m_cells.Count < count)
            {
                GameObject cell;
                if (m_free.Count > 0)
                {
                    cell = m_free[m_free.Count - 1];
                    m_free.RemoveAt(m_free.Count - 1);
                    cell.transform.SetParent(content, false);
                }
                else
                {
                    cell = UnityEngine.Object.Instantiate(tpl, content, false);
                    cell.name = tpl.name + m_cells.Count;
                }
                m_cells.Add(cell);
            }

            for (int i = 0; i < m_cells.Count; i++)
            {
                m_cells[i].transform.SetSiblingIndex(i);
                if (!m_cells[i].activeSelf)
                {
                    m_cells[i].SetActive(true);
                }
            }
        }

        /// <summary>Hands each cell and its item index to call.</summary>
        public void Fill(Action<GameObject, int> call)
        {
            if (call == null)
            {
                return;
            }
            GameObject[] cells = m_cells.ToArray();
            for (int i = 0; i < cells.Length; i++)
            {
                call(cells[i], i);
            }
        }
    }
}
