using Global;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Class name matches the string UIMainPlayerInfoPanel broadcasts with Hide_UI; keep them in
    /// step.
    /// </summary>
    public partial class UIMainPlayerInfoCtrl : UGUIController
    {
    }
}
