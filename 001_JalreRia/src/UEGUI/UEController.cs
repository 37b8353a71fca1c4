using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// Plays a view's named animation states (entrances and the like) on the node's Animator.
    /// </summary>
    public partial class UEController : MonoBehaviour
    {
        private string m_state = "";

        /// <summary>The state last played.</summary>
        public string currentState
        {
            get { return m_state; }
        }

        public void Play(string stateName)
        {
            if (string.IsNullOrEmpty(stateName))
            {
                return;
            }
            m_state = stateName;
            Animator animator = GetComponent<Animator>();
            if (animator != null)
            {
                animator.Play(stateName);
            }
        }
    }
}
