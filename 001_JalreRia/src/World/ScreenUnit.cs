namespace JalreRia
{
    /// <summary>
    /// The screen against the UI's design size (960 x 640): the device size, the scale from design
    /// to device, and the full UI size at the device's aspect (the design height kept, the width
    /// widened or narrowed).
    /// </summary>
    public partial class ScreenUnit
    {
        public const int DESIGN_WIDTH = 960;
        public const int DESIGN_HEIGHT = 640;

        /// <summary>the device's size in pixels</summary>
        public static int width
        {
            get { return UnityEngine.Screen.width > 0 ? UnityEngine.Screen.width : DESIGN_WIDTH; }
        }

        public static int height
        {
            get { return UnityEngine.Screen.height > 0 ? UnityEngine.Screen.height : DESIGN_HEIGHT; }
        }

        public float GetScaleX()
        {
            return (float)width / DESIGN_WIDTH;
        }

        public float GetScaleY()
        {
            return (float)height / DESIGN_HEIGHT;
        }

        /// <summary>the UI's width at the device's aspect, in design units</summary>
        public int GetFullWidth()
        {
            return (int)((float)width * DESIGN_HEIGHT / height);
        }

        public int GetFullHeigh()
        {
            return DESIGN_HEIGHT;
        }

        public int GetDeviceFullWidth()
        {
            return width;
        }
    
        /// <summary>the width of the UI root when the game started, in design units</summary>
        public static float fInitRootWidth
        {
            get { return (float)width * DESIGN_HEIGHT / height; }
        }

        /// <summary>a point on the screen (pixels, origin bottom left) in UI units from the centre</summary>
        public static UnityEngine.Vector2 ScreenPosToUGUIPos(float x, float y)
        {
            float scale = (float)DESIGN_HEIGHT / height;
            return new UnityEngine.Vector2((x - width * 0.5f) * scale, (y - height * 0.5f) * scale);
        }

        /// <summary>a point in UI units from the centre on the screen (pixels)</summary>
        public static UnityEngine.Vector2 UGUIPosToScreenPos(float x, float y)
        {
            float scale = (float)height / DESIGN_HEIGHT;
            return new UnityEngine.Vector2(x * scale + width * 0.5f, y * scale + height * 0.5f);
        }
    }
}
