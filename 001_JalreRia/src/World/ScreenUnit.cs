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

        /// <summary>the device's size in pixels, set when the screen is known or changes</summary>
        public static int width = DESIGN_WIDTH;
        public static int height = DESIGN_HEIGHT;

        public void SetDeviceSize(int w, int h)
        {
            if (w > 0 && h > 0)
            {
                width = w;
                height = h;
            }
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
    }
}
