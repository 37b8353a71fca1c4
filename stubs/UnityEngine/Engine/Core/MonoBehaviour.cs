// Stand-in for UnityEngine.MonoBehaviour: messages, coroutines and Invoke, run by the frame loop.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // lifecycle state kept by the frame loop
        [NonSerialized] internal bool m_Awoken;
        [NonSerialized] internal bool m_Started;
        [NonSerialized] internal bool m_OnEnableCalled;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!isActiveAndEnabled && gameObject != null && !gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return FrameLoop.StartCoroutine(this, routine);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            IEnumerator e = Messages.Call(this, methodName, value) as IEnumerator;
            return e != null ? StartCoroutine(e) : null;
        }

        public void StopCoroutine(IEnumerator routine) { FrameLoop.StopCoroutine(this, routine); }
        public void StopCoroutine(Coroutine routine) { FrameLoop.StopCoroutine(routine); }
        /// <summary>
        /// Coroutines are matched by the routine's type name, so this also stops coroutines started
        /// from an IEnumerator. Unity's StopCoroutine(string) stops only those started by name.
        /// </summary>
        public void StopCoroutine(string methodName) { FrameLoop.StopCoroutineByName(this, methodName); }
        public void StopAllCoroutines() { FrameLoop.StopAllCoroutines(this); }

        public void Invoke(string methodName, float time) { FrameLoop.AddInvoke(this, methodName, time, -1f); }
        public void CancelInvoke() { FrameLoop.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { FrameLoop.CancelInvoke(this, methodName); }
        public bool IsInvoking() { return FrameLoop.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return FrameLoop.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
