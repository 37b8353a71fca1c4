using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// Plays a view's named animation states (entrances and the like) on the node's Animator.
    /// </summary>
    public partial class UEController : MonoBehaviour
    {
        public void Play(string stateName)
        {
            if (string.IsNullOrEmpty(stateName))
            {
                return;
            }
            Animator animator = GetComponent<Animator>();
            if (animator != null)
            {
                animator.Play(stateName);
            }
        }
    }
}
