/*
 * Holds the settings for a circle overlay: a timeout value with its callback, tip text, and two
 * flags.
 */
using UnityEngine;

namespace JalreRia
{
    public class UICircleParam
    {
        public float timeoutTime = 0;
        public Callback timeoutAction = null;
        public string circleTip;
        public bool networkException = false;
        public bool hide_bg_mask = false;
    }
}
