namespace Player.Utils
{
    /// <summary>
    /// A window's saved position and size. Left and Top are in pixels at the saved scale.
    /// </summary>
    public class WindowLayout
    {
        public int Left;
        public int Top;
        public uint Width;
        public uint Height;
        public double ScaleX;
        public double ScaleY;
    }
}
