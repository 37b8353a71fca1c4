using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A row of tab buttons (the node's direct children) of which one is selected: selecting
    /// one turns its Toggle on and the others' off. Clicking a child selects it.
    /// </summary>
    public partial class UEButtonGroup : UEElement
    {
        [SerializeField] private int m_currentIndex = -1;
        private readonly List<Transform> m_hooked = new List<Transform>();

        /// <summary>Index of the selected child, -1 for none.</summary>
        public int currentIndex
        {
            get { return m_currentIndex; }
            set { Select(value); }
        }

        private void Select(int index)
        {
            HookChildren();
            if (index < -1 || index >= transform.childCount)
            {
                index = -1;
            }
            m_currentIndex = index;
            for (int i = 0; i < transform.childCount; i++)
            {
                Toggle[] toggles = transform.GetChild(i).GetComponents<Toggle>();
                if (toggles.Length > 0)
                {
                    toggles[0].SetIsOnWithoutNotify(i == index);
                }
            }
        }

        private void Start()
        {
            HookChildren();
        }

        /// <summary>Makes each child's click select it (once per child).</summary>
        private void HookChildren()
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                if (m_hooked.Contains(child))
                {
                    continue;
                }
                m_hooked.Add(child);
                UEClickHandler handler = UnityExtensions.GetOrAddComponent<UEClickHandler>(child.gameObject);
                Button[] buttons = child.GetComponents<Button>();
                if (buttons.Length > 0)
                {
                    handler.BindButton(buttons[0]);
                }
                Transform target = child;
                handler.clickEvent.AddListener(e => Select(target.GetSiblingIndex()));
            }
        }
    }
}
