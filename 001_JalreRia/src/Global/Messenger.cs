/*
 * Routes messages from senders to listeners through one static table keyed first by message id and
 * then by the listener's exact delegate type. AddListener combines a handler into the entry for
 * its type, RemoveListener takes it out and prunes empty entries, and Broadcast looks up the
 * delegate type built from its own type arguments and invokes it. When nothing matches, the two-
 * to five-argument numeric broadcasts and every string broadcast hand their arguments to
 * OnUnheardId or OnUnheard instead. All state is static, so a listener stays registered until it
 * is removed.
 */
using System;
using System.Collections.Generic;

namespace Global
{
    /// <summary>
    /// Message hub: listeners are kept by message id and by signature, and Broadcast calls the
    /// listeners of its id whose signature matches the arguments it carries.
    /// An enum id and its int value are the same message (DgMsgID.X and (int)DgMsgID.X meet);
    /// a string id is a message of its own.
    /// </summary>
    public static partial class Messenger
    {
        // id -> (callback type -> combined delegate)
        private static readonly Dictionary<object, Dictionary<Type, Delegate>> m_eventTable =
            new Dictionary<object, Dictionary<Type, Delegate>>();

        /// <summary>
        /// Enum ids become boxed longs, the same form Key(int) gives, so the Dictionary's Equals
        /// lookup matches them: an enum member of value 5 and the int 5 both give 5L. Members of
        /// different enum types with the same value therefore share one message.
        /// </summary>
        private static object Key(Enum eventType)
        {
            // Convert.ToInt64 throws OverflowException for a ulong-based enum value above
            // long.MaxValue.
            return Convert.ToInt64(eventType);
        }

        private static object Key(int eventType)
        {
            // Widened to long rather than kept as int, because a boxed int never equals a boxed
            // long.
            return (long)eventType;
        }

        private static object Key(string eventType)
        {
            // Dictionary rejects null keys, so a null string id is stored as the empty string;
            // null and "" are one message, and neither ever meets a numeric id.
            return eventType ?? string.Empty;
        }

        /// <summary>
        /// Registers handler under key, creating the inner table on first use; handlers of
        /// different delegate types on one id live side by side, e.g. a Callback&lt;int&gt; and a
        /// Callback&lt;string&gt; on the same id.
        /// </summary>
        private static void Add(object key, Delegate handler)
        {
            // A null handler is ignored, so GetType below is never called on null.
            if (handler == null)
                return;
            Dictionary<Type, Delegate> bySig;
            if (!m_eventTable.TryGetValue(key, out bySig))
            {
                bySig = new Dictionary<Type, Delegate>();
                m_eventTable[key] = bySig;
            }
            Delegate old;
            // Filed under the handler's runtime delegate type; old stays null when nothing is
            // stored yet, and Delegate.Combine(null, handler) returns handler itself.
            bySig.TryGetValue(handler.GetType(), out old);
            // Adding the same handler twice keeps two entries, so it runs twice per broadcast
            // until it is removed twice.
            bySig[handler.GetType()] = Delegate.Combine(old, handler);
        }

        /// <summary>
        /// Undoes one Add for the same key and delegate type; an unknown key or type returns with
        /// nothing changed.
        /// </summary>
        private static void Remove(object key, Delegate handler)
        {
            if (handler == null)
                return;
            Dictionary<Type, Delegate> bySig;
            if (!m_eventTable.TryGetValue(key, out bySig))
                return;
            Delegate old;
            if (!bySig.TryGetValue(handler.GetType(), out old))
                return;
            // Delegate.Remove takes out only the last matching occurrence, and returns old
            // unchanged if handler was never added.
            Delegate rest = Delegate.Remove(old, handler);
            // Null means this signature has no listeners left; its entry is deleted, and then the
            // id entry once it is empty, so the table never keeps empty entries.
            if (rest == null)
            {
                bySig.Remove(handler.GetType());
                if (bySig.Count == 0)
                    m_eventTable.Remove(key);
            }
            else
            {
                bySig[handler.GetType()] = rest;
            }
        }

        /// <summary>
        /// Returns the combined delegate stored for exactly type D under key, or null; no variance
        /// applies, so Broadcast&lt;string&gt; never finds a Callback&lt;object&gt;.
        /// </summary>
        private static D Find<D>(object key) where D : class
        {
            Dictionary<Type, Delegate> bySig;
            if (!m_eventTable.TryGetValue(key, out bySig))
                return null;
            Delegate d;
            if (!bySig.TryGetValue(typeof(D), out d))
                return null;
            // The stored value was filed under its own GetType, which equals typeof(D) on a hit,
            // so this cast does not turn a found entry into null.
            return d as D;
        }


        /// <summary>
        /// Hears a message of a numeric id sent with two or more arguments that no listener of
        /// their signature hears: its id and its arguments in order. The UI system sets it, so that
        /// a show message whose arguments are typed otherwise than its listeners' still opens the
        /// screen it names.
        /// </summary>
        public static Callback<long, object[]> OnUnheardId;

        /// <summary>
        /// Only the numeric broadcasts call this, and their keys are always boxed longs from Key,
        /// so the unbox to long holds.
        /// </summary>
        private static void UnheardId(object key, object[] args)
        {
            if (OnUnheardId != null)
                OnUnheardId((long)key, args);
        }

        #region Enum ids

        public static void AddListener(Enum eventType, Callback handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener(Enum eventType, Callback handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// Zero- and one-argument broadcasts on numeric ids do nothing when no listener matches;
        /// only two or more arguments reach OnUnheardId.
        /// </summary>
        public static void Broadcast(Enum eventType)
        {
            // The delegate is fetched before it is invoked, and delegates are immutable, so a
            // listener that removes itself or others during the call changes only later
            // broadcasts.
            Callback callback = Find<Callback>(Key(eventType));
            if (callback != null)
                callback();
        }

        public static void AddListener<T>(Enum eventType, Callback<T> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T>(Enum eventType, Callback<T> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// T comes from the argument's compile-time type: Broadcast(id, 5) looks up
        /// Callback&lt;int&gt;, so a Callback&lt;long&gt; listener on the same id is not called.
        /// </summary>
        public static void Broadcast<T>(Enum eventType, T arg1)
        {
            Callback<T> callback = Find<Callback<T>>(Key(eventType));
            if (callback != null)
                callback(arg1);
        }

        public static void AddListener<T, U>(Enum eventType, Callback<T, U> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U>(Enum eventType, Callback<T, U> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// The arguments are boxed into a new object[] in order only when no Callback&lt;T, U&gt;
        /// is found, e.g. (3, "a") becomes { 3, "a" }.
        /// </summary>
        public static void Broadcast<T, U>(Enum eventType, T arg1, U arg2)
        {
            Callback<T, U> callback = Find<Callback<T, U>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2 });
        }

        public static void AddListener<T, U, V>(Enum eventType, Callback<T, U, V> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V>(Enum eventType, Callback<T, U, V> handler)
        {
            Remove(Key(eventType), handler);
        }

        public static void Broadcast<T, U, V>(Enum eventType, T arg1, U arg2, V arg3)
        {
            Callback<T, U, V> callback = Find<Callback<T, U, V>>(Key(eventType));
            // An exception thrown by one listener propagates out of Broadcast and skips the
            // listeners combined after it.
            if (callback != null)
                callback(arg1, arg2, arg3);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2, arg3 });
        }

        public static void AddListener<T, U, V, X>(Enum eventType, Callback<T, U, V, X> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V, X>(Enum eventType, Callback<T, U, V, X> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// Same lookup-then-fallback as the three-argument form, with four arguments packed in
        /// order.
        /// </summary>
        public static void Broadcast<T, U, V, X>(Enum eventType, T arg1, U arg2, V arg3, X arg4)
        {
            Callback<T, U, V, X> callback = Find<Callback<T, U, V, X>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3, arg4);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2, arg3, arg4 });
        }


        public static void AddListener<T, U, V, X, Y>(Enum eventType, Callback<T, U, V, X, Y> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V, X, Y>(Enum eventType, Callback<T, U, V, X, Y> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// Five arguments is the most any overload takes.
        /// </summary>
        public static void Broadcast<T, U, V, X, Y>(Enum eventType, T arg1, U arg2, V arg3, X arg4, Y arg5)
        {
            Callback<T, U, V, X, Y> callback = Find<Callback<T, U, V, X, Y>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3, arg4, arg5);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2, arg3, arg4, arg5 });
        }
        #endregion

        #region int ids

        /// <summary>
        /// These int overloads mirror the enum ones case for case; with equal values, either form
        /// of AddListener pairs with either form of RemoveListener.
        /// </summary>
        public static void AddListener(int eventType, Callback handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener(int eventType, Callback handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// As with the enum form, a zero-argument broadcast that nobody hears is dropped silently.
        /// </summary>
        public static void Broadcast(int eventType)
        {
            Callback callback = Find<Callback>(Key(eventType));
            if (callback != null)
                callback();
        }

        public static void AddListener<T>(int eventType, Callback<T> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T>(int eventType, Callback<T> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// One argument with no listener is dropped, unlike the string form, which forwards it to
        /// OnUnheard.
        /// </summary>
        public static void Broadcast<T>(int eventType, T arg1)
        {
            Callback<T> callback = Find<Callback<T>>(Key(eventType));
            if (callback != null)
                callback(arg1);
        }

        public static void AddListener<T, U>(int eventType, Callback<T, U> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U>(int eventType, Callback<T, U> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// With no matching Callback&lt;T, U&gt;, the id reaches UnheardId as the boxed long from
        /// Key, which is what lets that method unbox it.
        /// </summary>
        public static void Broadcast<T, U>(int eventType, T arg1, U arg2)
        {
            Callback<T, U> callback = Find<Callback<T, U>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2 });
        }

        public static void AddListener<T, U, V>(int eventType, Callback<T, U, V> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V>(int eventType, Callback<T, U, V> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// Three arguments, falling back to OnUnheardId exactly as the enum form does.
        /// </summary>
        public static void Broadcast<T, U, V>(int eventType, T arg1, U arg2, V arg3)
        {
            Callback<T, U, V> callback = Find<Callback<T, U, V>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2, arg3 });
        }

        public static void AddListener<T, U, V, X>(int eventType, Callback<T, U, V, X> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V, X>(int eventType, Callback<T, U, V, X> handler)
        {
            Remove(Key(eventType), handler);
        }

        public static void Broadcast<T, U, V, X>(int eventType, T arg1, U arg2, V arg3, X arg4)
        {
            Callback<T, U, V, X> callback = Find<Callback<T, U, V, X>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3, arg4);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2, arg3, arg4 });
        }


        public static void AddListener<T, U, V, X, Y>(int eventType, Callback<T, U, V, X, Y> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V, X, Y>(int eventType, Callback<T, U, V, X, Y> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// The widest int-id broadcast; the fallback array holds all five arguments in order.
        /// </summary>
        public static void Broadcast<T, U, V, X, Y>(int eventType, T arg1, U arg2, V arg3, X arg4, Y arg5)
        {
            Callback<T, U, V, X, Y> callback = Find<Callback<T, U, V, X, Y>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3, arg4, arg5);
            else
                UnheardId(Key(eventType), new object[] { arg1, arg2, arg3, arg4, arg5 });
        }
        #endregion

        #region string ids

        /// <summary>
        /// Hears a string message that no listener of its signature hears, with what it carries:
        /// null, its one argument, or its arguments in order as object[]. The UI system sets it, so
        /// that a screen's controller name sent as a message opens that screen.
        /// </summary>
        public static Callback<string, object> OnUnheard;

        /// <summary>
        /// Unlike UnheardId, this passes the caller's own string, so a null id reaches OnUnheard as
        /// null even though it was looked up as the empty string.
        /// </summary>
        private static void Unheard(string eventType, object arg)
        {
            if (OnUnheard != null)
                OnUnheard(eventType, arg);
        }

        /// <summary>
        /// String ids are compared with string equality through the Dictionary, which is ordinal
        /// and case-sensitive, so "Open" and "open" are different messages.
        /// </summary>
        public static void AddListener(string eventType, Callback handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener(string eventType, Callback handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// String ids fall back at every arity, including zero.
        /// </summary>
        public static void Broadcast(string eventType)
        {
            Callback callback = Find<Callback>(Key(eventType));
            if (callback != null)
                callback();
            else
                Unheard(eventType, null);
        }

        public static void AddListener<T>(string eventType, Callback<T> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T>(string eventType, Callback<T> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// A single argument is forwarded as is, not wrapped, so an OnUnheard handler cannot tell
        /// Broadcast(id, someObjectArray) from a multi-argument send.
        /// </summary>
        public static void Broadcast<T>(string eventType, T arg1)
        {
            Callback<T> callback = Find<Callback<T>>(Key(eventType));
            if (callback != null)
                callback(arg1);
            else
                Unheard(eventType, arg1);
        }

        public static void AddListener<T, U>(string eventType, Callback<T, U> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U>(string eventType, Callback<T, U> handler)
        {
            Remove(Key(eventType), handler);
        }

        /// <summary>
        /// Packs its two arguments in order into a new object[] each time the fallback runs.
        /// </summary>
        public static void Broadcast<T, U>(string eventType, T arg1, U arg2)
        {
            Callback<T, U> callback = Find<Callback<T, U>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2);
            else
                Unheard(eventType, new object[] { arg1, arg2 });
        }

        public static void AddListener<T, U, V>(string eventType, Callback<T, U, V> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V>(string eventType, Callback<T, U, V> handler)
        {
            Remove(Key(eventType), handler);
        }

        public static void Broadcast<T, U, V>(string eventType, T arg1, U arg2, V arg3)
        {
            // Three-argument string fallback, packed the same way.
            Callback<T, U, V> callback = Find<Callback<T, U, V>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3);
            else
                Unheard(eventType, new object[] { arg1, arg2, arg3 });
        }

        public static void AddListener<T, U, V, X>(string eventType, Callback<T, U, V, X> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V, X>(string eventType, Callback<T, U, V, X> handler)
        {
            Remove(Key(eventType), handler);
        }

        public static void Broadcast<T, U, V, X>(string eventType, T arg1, U arg2, V arg3, X arg4)
        {
            Callback<T, U, V, X> callback = Find<Callback<T, U, V, X>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3, arg4);
            else
                Unheard(eventType, new object[] { arg1, arg2, arg3, arg4 });
        }


        public static void AddListener<T, U, V, X, Y>(string eventType, Callback<T, U, V, X, Y> handler)
        {
            Add(Key(eventType), handler);
        }

        public static void RemoveListener<T, U, V, X, Y>(string eventType, Callback<T, U, V, X, Y> handler)
        {
            Remove(Key(eventType), handler);
        }

        public static void Broadcast<T, U, V, X, Y>(string eventType, T arg1, U arg2, V arg3, X arg4, Y arg5)
        {
            // The widest string broadcast; OnUnheard receives all five arguments as one object[].
            Callback<T, U, V, X, Y> callback = Find<Callback<T, U, V, X, Y>>(Key(eventType));
            if (callback != null)
                callback(arg1, arg2, arg3, arg4, arg5);
            else
                Unheard(eventType, new object[] { arg1, arg2, arg3, arg4, arg5 });
        }
        #endregion

    }
}
