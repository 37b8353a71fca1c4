// Engine-side message dispatch by method name (Awake, Update, SendMessage, Invoke ...), as the engine does it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

        static MethodInfo Find(Type type, string name, int argCount)
        {
            var key = (type, name, argCount);
            if (s_Cache.TryGetValue(key, out MethodInfo mi)) return mi;
            mi = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    int n = m.GetParameters().Length;
                    if (n == argCount || (argCount == 1 && n == 0)) { mi = m; break; }
                }
                if (mi != null) break;
            }
            s_Cache[key] = mi;
            return mi;
        }

        // a lifecycle message without arguments; exceptions are logged as the engine does
        internal static object Send(MonoBehaviour target, string name)
        {
            MethodInfo mi = Find(target.GetType(), name, 0);
            if (mi == null) return null;
            return Invoke(target, mi, Array.Empty<object>());
        }

        // a message to a non-component object (ScriptableObject Awake/OnEnable)
        internal static void SendPlain(object target, string name)
        {
            for (Type t = target.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                try { m.Invoke(target, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
                return;
            }
        }

        // SendMessage / StartCoroutine(string): one optional argument
        internal static object Call(MonoBehaviour target, string name, object arg)
        {
            MethodInfo mi = Find(target.GetType(), name, 1);
            if (mi == null) return null;
            object[] args = mi.GetParameters().Length == 1 ? new[] { arg } : Array.Empty<object>();
            return Invoke(target, mi, args);
        }

        static object Invoke(MonoBehaviour target, MethodInfo mi, object[] args)
        {
            try { return mi.Invoke(target, args); }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e, target);
                return null;
            }
        }
    }
}
