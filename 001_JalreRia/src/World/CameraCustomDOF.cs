using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The depth of field on a camera: the node it keeps sharp, and where and how wide the sharp
    /// range is. Nothing is drawn here; the settings are kept.
    /// </summary>
    public partial class CameraCustomDOF : MonoBehaviour
    {
        public Transform FocusOn;
        public float FocusDistance;
        public float FocusRange;
        public float BlurSpread;
        public int BlurIterations;
        public int BlurDownSample;
    }
}
