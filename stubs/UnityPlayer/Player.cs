// The player's commands: frames, click, type, show, quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityPlayer
{
    public sealed class Player
    {
        readonly TextWriter m_Out;

        public Player(TextWriter output) { m_Out = output; }

        /// <summary>Runs one command line; false on quit. What the game throws is logged, as the engine does.</summary>
        public bool Run(string line)
        {
            try { return Execute(line); }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
                return true;
            }
        }

        // The frames run at the frame rate in real time, as the engine's player runs them: what
        // comes from outside (the network's answers) arrives between frames as it would.
        void RunFrames(int n)
        {
            System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
            for (int i = 0; i < n && !Application.quitRequested; i++)
            {
                FrameLoop.RunFrame();
                long wait = (long)((i + 1) * Time.frameStep * 1000) - clock.ElapsedMilliseconds;
                if (wait > 0) System.Threading.Thread.Sleep((int)wait);
            }
        }

        bool Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return true;
            string cmd = line, rest = "";
            int sp = line.IndexOf(' ');
            if (sp > 0) { cmd = line.Substring(0, sp); rest = line.Substring(sp + 1).Trim(); }
            switch (cmd)
            {
                case "frames":
                    int n;
                    if (!int.TryParse(rest, out n) || n < 0) { m_Out.WriteLine("usage: frames N"); return true; }
                    RunFrames(n);
                    return !Application.quitRequested;
                case "click":
                    Click(SplitPath(rest, out _));
                    return true;
                case "type":
                    string path = SplitPath(rest, out string text);
                    TypeText(path, text);
                    return true;
                case "show":
                    Show();
                    return true;
                case "quit":
                    return false;
                default:
                    m_Out.WriteLine("unknown command: " + cmd + " (frames N, click PATH, type PATH TEXT, show, quit; a PATH with spaces goes in double quotes)");
                    return true;
            }
        }

        // ---- finding nodes ----

        // a path up to the first space, or in double quotes when its names hold spaces; the rest after it
        static string SplitPath(string args, out string rest)
        {
            args = args.Trim();
            if (args.StartsWith("\""))
            {
                int end = args.IndexOf('"', 1);
                if (end > 0)
                {
                    rest = args.Substring(end + 1).TrimStart();
                    return args.Substring(1, end - 1);
                }
            }
            int sp = args.IndexOf(' ');
            rest = sp < 0 ? "" : args.Substring(sp + 1);
            return sp < 0 ? args : args.Substring(0, sp);
        }

        // child by name, without creating placeholder children
        static Transform Child(Transform t, string name)
        {
            Transform inactive = null;
            for (int i = 0; i < t.childCount; i++)
            {
                Transform c = t.GetChild(i);
                if (c.name != name) continue;
                if (c.gameObject.activeSelf) return c;
                if (inactive == null) inactive = c;
            }
            return inactive;
        }

        static Transform Walk(Transform from, string[] parts, int start)
        {
            Transform cur = from;
            for (int i = start; i < parts.Length && cur != null; i++) cur = Child(cur, parts[i]);
            return cur;
        }

        /// <summary>A node by path: from a root object's name, or below any root (the UI root included).</summary>
        public static GameObject Find(string path)
        {
            string[] parts = path.Trim('/').Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            List<GameObject> roots = FrameLoop.SceneRoots();
            GameObject found = null;
            foreach (GameObject root in roots)
            {
                if (root.name != parts[0]) continue;
                Transform t = Walk(root.transform, parts, 1);
                if (t != null && (found == null || t.gameObject.activeInHierarchy)) found = t.gameObject;
                if (found != null && found.activeInHierarchy) return found;
            }
            if (found != null) return found;
            // below any node of the scene whose name starts the path
            foreach (GameObject root in roots)
                foreach (Transform t in root.GetComponentsInChildren<Transform>(true))
                {
                    if (t.name != parts[0]) continue;
                    Transform r = Walk(t, parts, 1);
                    if (r != null && r.gameObject.activeInHierarchy) return r.gameObject;
                    if (r != null && found == null) found = r.gameObject;
                }
            return found;
        }

        // ---- click ----

        void Click(string path)
        {
            GameObject go = Find(path);
            if (go == null) { m_Out.WriteLine("no node at " + path); return; }
            if (!go.activeInHierarchy) { m_Out.WriteLine("node is not active: " + path); return; }

            // A new event for each click keeps clickCount at 1, while Unity's input module raises
            // clickCount for a press that comes within 0.3 s of the last one.
            PointerEventData data = new PointerEventData(EventSystem.current)
            {
                button = PointerEventData.InputButton.Left,
                clickCount = 1,
                clickTime = Time.unscaledTime,
                eligibleForClick = true,
                pointerEnter = go,
                rawPointerPress = go,
            };
            data.position = ScreenPoint(go);
            data.pressPosition = data.position;

            // ExecuteHierarchy stops at the first object up the chain that has a handler. Unity's
            // input module sends enter and exit to each object between the target and the common
            // parent and records them in hovered.
            ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerEnterHandler);
            // On a press, Unity's module also moves the EventSystem's selection and sends
            // initializePotentialDrag. This click does neither, so no Selectable becomes selected
            // by it.
            GameObject press = ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerDownHandler);
            if (press == null) press = ExecuteEvents.GetEventHandler<IPointerClickHandler>(go);
            data.pointerPress = press;
            if (press != null) ExecuteEvents.Execute(press, data, ExecuteEvents.pointerUpHandler);
            GameObject clickHandler = ExecuteEvents.GetEventHandler<IPointerClickHandler>(go);
            if (clickHandler != null && (press == null || press == clickHandler))
                ExecuteEvents.Execute(clickHandler, data, ExecuteEvents.pointerClickHandler);
            ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerExitHandler);
            Input.Tap();
            if (press == null && clickHandler == null) m_Out.WriteLine("nothing handles a tap at " + path);
        }

        static Vector2 ScreenPoint(GameObject go)
        {
            Canvas canvas = go.GetComponentInParent<Canvas>();
            Camera cam = canvas != null && canvas.renderMode != RenderMode.ScreenSpaceOverlay ? canvas.worldCamera : null;
            return RectTransformUtility.WorldToScreenPoint(cam, go.transform.position);
        }

        // ---- type ----

        void TypeText(string path, string text)
        {
            GameObject go = Find(path);
            if (go == null) { m_Out.WriteLine("no node at " + path); return; }
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is InputField input)
                {
                    if (!input.isActiveAndEnabled) continue;
                    input.SubmitText(text);
                    return;
                }
                // any other input field (a plugin's): a writable text with onEndEdit
                PropertyInfo textProp = c.GetType().GetProperty("text", BindingFlags.Public | BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null);
                object endEdit = Member(c, "onEndEdit");
                if (textProp == null || !textProp.CanWrite || endEdit == null) continue;
                if (c is Behaviour b && !b.isActiveAndEnabled) continue;
                textProp.SetValue(c, text);
                Invoke(endEdit, textProp.GetValue(c));
                object submit = Member(c, "onSubmit");
                if (submit != null) Invoke(submit, textProp.GetValue(c));
                return;
            }
            m_Out.WriteLine("no input field at " + path);
        }

        static object Member(object o, string name)
        {
            Type t = o.GetType();
            PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(o);
            FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            return f != null ? f.GetValue(o) : null;
        }

        static void Invoke(object evt, object arg)
        {
            MethodInfo m = evt.GetType().GetMethod("Invoke", new[] { typeof(string) });
            if (m == null) return;
            try { m.Invoke(evt, new[] { arg }); }
            catch (TargetInvocationException e) { UnityEngine.Debug.LogException(e.InnerException ?? e); }
        }

        // ---- show ----

        void Show()
        {
            foreach (GameObject root in FrameLoop.SceneRoots())
                if (root.activeInHierarchy) Print(root.transform, 0);
        }

        void Print(Transform t, int depth)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(' ', depth * 2).Append(t.name);
            Describe(t.gameObject, sb);
            m_Out.WriteLine(sb.ToString());
            for (int i = 0; i < t.childCount; i++)
            {
                Transform c = t.GetChild(i);
                if (c.gameObject.activeSelf) Print(c, depth + 1);
            }
        }

        static readonly Dictionary<System.Type, PropertyInfo> s_TextProps = new Dictionary<System.Type, PropertyInfo>();

        // a component's shown text: any public string "text" property (Text, TMP text, labels ...)
        static PropertyInfo TextProp(System.Type type)
        {
            PropertyInfo p;
            if (s_TextProps.TryGetValue(type, out p)) return p;
            p = type.GetProperty("text", BindingFlags.Public | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null);
            if (p != null && !p.CanRead) p = null;
            s_TextProps[type] = p;
            return p;
        }

        static void Describe(GameObject go, StringBuilder sb)
        {
            // a widget that repeats its node's text component shows that text once
            var shown = new HashSet<string>();
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is Behaviour b && !b.enabled) continue;
                if (c is InputField input) { sb.Append(" <input \"").Append(input.text).Append("\">"); continue; }
                PropertyInfo tp = TextProp(c.GetType());
                if (tp != null)
                {
                    string s = null;
                    try { s = tp.GetValue(c) as string; } catch (TargetInvocationException) { }
                    if (!string.IsNullOrEmpty(s) && shown.Add(s)) sb.Append(" \"").Append(s.Replace("\n", "\\n")).Append('"');
                }
                if (c is Image img && img.sprite != null) sb.Append(" [").Append(img.sprite.name).Append(']');
                else if (c is RawImage raw && raw.texture != null) sb.Append(" [").Append(raw.texture.name).Append(']');
                else if (!(c is Image))
                {
                    // a plugin sprite: a "spriteName" string or a "sprite" object with a name
                    object sprite = Value(c, "spriteName") ?? Value(c, "sprite");
                    string spriteName = sprite as string ?? (sprite as UnityEngine.Object)?.name;
                    if (!string.IsNullOrEmpty(spriteName)) sb.Append(" [").Append(spriteName).Append(']');
                }
                if (c is Button btn) sb.Append(btn.IsInteractable() ? " <button>" : " <button disabled>");
                else if (c is Toggle tg) sb.Append(tg.isOn ? " <on>" : " <off>");
                else if (c is Slider sl) sb.Append(" <").Append(sl.value.ToString("0.##")).Append('>');
            }
        }

        static object Value(object o, string name)
        {
            PropertyInfo p = o.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p == null || p.GetIndexParameters().Length != 0 || !p.CanRead) return null;
            try { return p.GetValue(o); } catch (TargetInvocationException) { return null; }
        }
    }
}
