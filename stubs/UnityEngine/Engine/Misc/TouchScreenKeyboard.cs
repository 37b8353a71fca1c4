// Stand-in for UnityEngine.TouchScreenKeyboard: there is no on-screen keyboard; an opened one is at once done with its initial text.
namespace UnityEngine
{
    public class TouchScreenKeyboard
    {
        public enum Status { Visible = 0, Done = 1, Canceled = 2, LostFocus = 3 }

        TouchScreenKeyboard(string text) { this.text = text ?? ""; }

        public static bool isSupported { get { return false; } }
        public static bool visible { get { return false; } }

        public string text { get; set; }
        public bool active { get; set; }
        public Status status { get { return Status.Done; } }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
        {
            return new TouchScreenKeyboard(text);
        }
    }
}
