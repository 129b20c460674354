namespace Peldevio.ApplicationFramework.Interfaces
{
    public class ScreenRotation : IScreenRotation
    {
        /// <summary>A panel orientation: 0, 90, 180 or 270 degrees, listed in that order (index 0 to 3).</summary>
        private const int c_Step = 90;
        private const int c_Count = 4;

        public ScreenRotation(int angle)
        {
            Angle = ((angle % 360) + 360) % 360;
        }

        public int Angle { get; }

        public int Index => Angle / c_Step;

        /// <summary>0 and 180 degrees keep the panel's landscape width and height; 90 and 270 swap them.</summary>
        public bool IsLandscape => Index % 2 == 0;

        /// <summary>The angle of an orientation index, or -1 when the index is no orientation (no selection).</summary>
        public static int IndexToAngle(int index)
        {
            return index >= 0 && index < c_Count ? index * c_Step : -1;
        }
    }
}
