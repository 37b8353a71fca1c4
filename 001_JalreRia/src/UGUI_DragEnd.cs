/*
 * Receives end-of-drag pointer events and keeps a role view reference given through SetParent; the
 * drag handler's body is empty, so neither is used yet.
 */
using GameData;
using UnityEngine;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_DragEnd : MonoBehaviour, IEndDragHandler
    {
        private UGUI_optimizedRoleView m_parent;

        public void OnEndDrag(PointerEventData eventData)
        {

        }

        public void SetParent(UGUI_optimizedRoleView _view)
        {
            m_parent = _view;
        }
    }
}
