using UnityEngine;

namespace JalreRia
{
    public partial class CameraManager
    {
        /// <summary>The camera follows the speaker a plot dialog holds (a node; anything else: none).</summary>
        public void SetCameraTarget(object target)
        {
            SetCameraTarget(target as GameObject);
        }
    }
}
