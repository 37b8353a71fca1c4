using System;
using System.Collections.Generic;
using UnityEngine;

// In the global namespace: the item views name it global::IMsgPipe.
/// <summary>
/// A node of the message pipes: layers, controllers, views and item views. Pipes plugged into
/// one another form a tree; a message given to a pipe goes to the handlers it registered and
/// then on through the tree in the direction it is sent.
/// </summary>
public partial class IMsgPipe
{
    /// <summary>Shows or hides a node of the view.</summary>
    protected static void Visible(Component node, bool bVisible)
    {
        if (node != null)
            node.gameObject.SetActive(bVisible);
    }

    protected static void Visible(GameObject node, bool bVisible)
    {
        if (node != null)
            node.SetActive(bVisible);
    }

    private IMsgPipe m_parentPipe;
    private List<IMsgPipe> m_listChildPipe;
    // message id -> handler
    private Dictionary<int, Delegate> m_dictMsgHandler;

    /// <summary>Plugs a child pipe into this one; a pipe has one parent at a time.</summary>
    public void PlugInMsgPipe(IMsgPipe pipe)
    {
        if (pipe == null || pipe == this)
            return;
        if (pipe.m_parentPipe != null)
            pipe.m_parentPipe.PlugOutMsgPipe(pipe);
        if (m_listChildPipe == null)
            m_listChildPipe = new List<IMsgPipe>();
        m_listChildPipe.Add(pipe);
        pipe.m_parentPipe = this;
    }

    public void PlugOutMsgPipe(IMsgPipe pipe)
    {
        if (pipe == null || m_listChildPipe == null)
            return;
        if (m_listChildPipe.Remove(pipe))
            pipe.m_parentPipe = null;
    }

    /// <summary>Takes the pipe out of the tree and drops its handlers.</summary>
    public virtual void Destroy()
    {
        if (m_parentPipe != null)
            m_parentPipe.PlugOutMsgPipe(this);
        if (m_dictMsgHandler != null)
            m_dictMsgHandler.Clear();
    }

    protected void RegisterMsg(int msgId, Callback handler)
    {
        AddHandler(msgId, handler);
    }

    protected void RegisterMsg<T>(int msgId, Callback<T> handler)
    {
        AddHandler(msgId, handler);
    }

    protected void RegisterMsg<T, U>(int msgId, Callback<T, U> handler)
    {
        AddHandler(msgId, handler);
    }

    private void AddHandler(int msgId, Delegate handler)
    {
        if (handler == null)
            return;
        if (m_dictMsgHandler == null)
            m_dictMsgHandler = new Dictionary<int, Delegate>();
        Delegate old;
        m_dictMsgHandler.TryGetValue(msgId, out old);
        m_dictMsgHandler[msgId] = old != null && old.GetType() == handler.GetType() ? Delegate.Combine(old, handler) : handler;
    }

    /// <summary>
    /// Gives a message to this pipe. The arguments before the first MsgDispatchDir are the
    /// message's data; that MsgDispatchDir (local when there is none) says where it goes on to.
    /// Returns true when some pipe handled it.
    /// </summary>
    public bool ProcessMsg(int msgId, params object[] args)
    {
        MsgDispatchDir dir = MsgDispatchDir.local;
        List<object> data = new List<object>();
        if (args != null)
        {
            foreach (object arg in args)
            {
                if (arg is MsgDispatchDir)
                {
                    dir = (MsgDispatchDir)arg;
                    break;
                }
                data.Add(arg);
            }
        }
        return Route(msgId, data.ToArray(), dir);
    }

    /// <summary>
    /// Sends a two-argument message from this pipe in the given direction. nDelay is kept for
    /// the callers' form; the message is delivered at once.
    /// </summary>
    public bool DispatchMsg<T, U>(int msgId, T arg1, U arg2, MsgDispatchDir dir, int nDelay)
    {
        return Route(msgId, new object[] { arg1, arg2 }, dir);
    }

    private bool Route(int msgId, object[] data, MsgDispatchDir dir)
    {
        bool handled = Deliver(msgId, data);
        switch (dir)
        {
            case MsgDispatchDir.DirTypeDown:
            case MsgDispatchDir.MChild:
                if (m_listChildPipe != null)
                {
                    foreach (IMsgPipe child in m_listChildPipe.ToArray())
                        handled |= child.Route(msgId, data, dir);
                }
                break;
            case MsgDispatchDir.BACK:
                if (m_parentPipe != null)
                    handled |= m_parentPipe.Route(msgId, data, dir);
                break;
        }
        return handled;
    }

    // Calls this pipe's handler for the id when its arguments fit the data.
    private bool Deliver(int msgId, object[] data)
    {
        Delegate handler;
        if (m_dictMsgHandler == null || !m_dictMsgHandler.TryGetValue(msgId, out handler))
            return false;
        Type[] types = handler.GetType().IsGenericType ? handler.GetType().GetGenericArguments() : Type.EmptyTypes;
        object[] callArgs = new object[types.Length];
        for (int i = 0; i < types.Length; i++)
        {
            object value = i < data.Length ? data[i] : null;
            if (value == null)
            {
                if (types[i].IsValueType)
                    value = Activator.CreateInstance(types[i]);
            }
            else if (!types[i].IsInstanceOfType(value))
            {
                return false;
            }
            callArgs[i] = value;
        }
        handler.DynamicInvoke(callArgs);
        return true;
    }
}

/// <summary>
/// Direction of a message through the message pipes.
/// </summary>
public enum MsgDispatchDir
{
    /// <summary>Only the pipe it is given to.</summary>
    local = 0,
    /// <summary>The pipe and every pipe plugged into it, down the tree.</summary>
    DirTypeDown,
    /// <summary>The pipe and its children, as DirTypeDown.</summary>
    MChild,
    /// <summary>The pipe and then its parents, back up to the root.</summary>
    BACK,
}
