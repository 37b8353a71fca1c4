/*
 * Shows a text tip at a world position and hides it after a duration, 1.5 s by default. Any timer
 * still running is stopped before a new one starts, so the newest tip gets its full time.
 */
using UnityEngine;
using System.Collections;

namespace JalreRia
{
    public class UIDurationTips
    {
        protected HDLabel m_tipLabel;
        protected Coroutine m_labelCor;
        public GameObject gameObject;


        public UIDurationTips(GameObject go)
        {
            gameObject = go;
            m_tipLabel = UIExtention.FindChildLabel(go.transform, "biaoti");
        }
        
        public void Show(string tipStr, Vector2 worldPos, float duration = 1.5f)
        {
            if (m_tipLabel == null)
            {
                return;
            }

            gameObject.transform.position = worldPos;
            gameObject.Visible(true);

            gameObject.transform.localScale = Vector3.one;//缩放

            // Unity cannot start a coroutine on an inactive object; in that case the tip is shown
            // with no timer to hide it.
            if(m_tipLabel.gameObject.activeInHierarchy)
            {
                if (m_labelCor != null)
                    m_tipLabel.StopCoroutine(m_labelCor);
                m_labelCor = m_tipLabel.StartCoroutine(IEShowTip(tipStr, duration));
            }
        }

        protected IEnumerator IEShowTip(string str,float duration)
        {
            m_tipLabel.text = str;
            yield return new WaitForSeconds(duration);

            // Clears the text and hides the tip once the wait ends.
            Hide();
        }

        public void Hide()
        {
            m_tipLabel.text = "";
            gameObject.Visible(false);
        }
    }
}
