// Stand-in for Spine's SkeletonGraphic (a skeleton animation drawn in the UI); nothing is drawn.
using UnityEngine.UI;

namespace Spine.Unity
{
    public class SkeletonGraphic : MaskableGraphic
    {
    }
}
