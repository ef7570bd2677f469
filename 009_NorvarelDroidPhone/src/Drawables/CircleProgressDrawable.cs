using Android.Graphics;
using Android.Graphics.Drawables;

namespace Norvarel.Droid.Phone.Drawables
{
    /// <summary>
    /// A filled circle with a track ring and the part of the ring Progress (0 to 1) covers.
    /// </summary>
    public class CircleProgressDrawable : Drawable
    {
        public float Progress { get; set; }
        public float Size { get; set; }
        public float StrokeWidth { get; set; }
        public Color BackgroundColor { get; set; }
        public Color TrackColor { get; set; }
        public Color ProgressColor { get; set; }
    }
}
