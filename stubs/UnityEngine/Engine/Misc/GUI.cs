// Stand-in for the engine's immediate-mode GUI (GUIStyle, GUILayout, GUIUtility): layout calls do nothing, nothing is drawn.
namespace UnityEngine
{
    public class GUIStyle
    {
        public GUIStyle() { }
        // a built-in style by name
        public GUIStyle(string styleName) { name = styleName; }

        public string name { get; set; } = "";
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
    }

    public sealed class GUILayoutOption { }

    public static class GUILayout
    {
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(string text, params GUILayoutOption[] options) { }
    }

    public static class GUIUtility
    {
        // the clipboard of this process
        public static string systemCopyBuffer { get; set; } = "";
    }
}
