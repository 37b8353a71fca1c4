using UnityEngine;
using DG.Tweening;
using Global;
using UnityEngine.UI;    // Added by Unity Tools.

namespace JalreRia
{
    //屏幕提示
    class UIScreenPromptCtrl : UGUIController 
    {
    }
}
