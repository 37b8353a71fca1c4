using UnityEngine;

namespace JalreRia
{
    public partial class UGUIBase
    {
        /// <summary>A copy of an object (a template node of the screen), as the engine makes it.</summary>
        protected static Object Instantiate(Object original)
        {
            return Object.Instantiate(original);
        }
    }
}
