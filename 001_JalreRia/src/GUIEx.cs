/*
 * Adds a click handler to a transform's Button that passes the transform itself back to the
 * callback; null transforms and transforms without a Button are ignored.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
    public static class GUIEx
    {
        public static void AddClickListener(this Transform trans, Action<Transform> callback)
        {
            if (trans == null)
            {
                return;
            }
            
            Button button = trans.GetComponent<Button>();

            if(button!=null)
            {
                button.onClick.AddListener(()=>
                { 
                    callback?.Invoke(trans);
                });
            }
        }
    }
}
